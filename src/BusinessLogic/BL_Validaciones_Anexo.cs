using System.Data;

namespace Taldatra.BusinessLogic
{
    public class BL_Validaciones_Anexo
    {
        public DataTable GetAll()
        {
            return Conexion.Consultar("SELECT * FROM validaciones_anexo ORDER BY \"Validacion_Anexo_id\"");
        }
    }
}
