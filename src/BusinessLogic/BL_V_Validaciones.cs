using System.Data;

namespace Taldatra.BusinessLogic
{
    public class BL_V_Validaciones
    {
        public DataTable GetAll()
        {
            return Conexion.Consultar("SELECT * FROM v_validaciones ORDER BY \"VALIDACION_ID\"");
        }
    }
}
