using System.Data;

namespace Taldatra.BusinessLogic
{
    public class BL_REPS
    {
        public DataTable GetAll()
        {
            return Conexion.Consultar("SELECT * FROM reps ORDER BY \"Codigo_Habilitacion\"");
        }
    }
}
