using System.Data;

namespace Taldatra.BusinessLogic
{
    public class BL_Campos_4505
    {
        public DataTable GetAll()
        {
            return Conexion.Consultar("SELECT * FROM campos_4505 ORDER BY \"CodigoCampo\"");
        }
    }
}
