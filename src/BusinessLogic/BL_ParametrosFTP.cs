using System.Data;
using Taldatra.Entity;

namespace Taldatra.BusinessLogic
{
    public class BL_ParametrosFTP
    {
        public E_ParametrosFTP GetAll()
        {
            DataRow r = Conexion.Consultar("SELECT * FROM parametrosftp ORDER BY \"ParametrosFTP_id\" LIMIT 1").Rows[0];
            return Conexion.Entidad<E_ParametrosFTP>(r);
        }
    }
}
