using System.Data;

namespace Taldatra.BusinessLogic
{
    public class BL_Campos_4505_FilaControl
    {
        public DataTable GetAll()
        {
            return Conexion.Consultar("SELECT * FROM campos_4505_filacontrol ORDER BY \"CodigoCampo\"");
        }
    }
}
