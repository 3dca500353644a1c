using System.Data;

namespace Taldatra.BusinessLogic
{
    public class BL_Codigos_Error
    {
        public DataTable GetAll()
        {
            return Conexion.Consultar("SELECT * FROM codigos_error");
        }
    }
}
