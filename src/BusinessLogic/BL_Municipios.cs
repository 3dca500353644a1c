using System.Data;

namespace Taldatra.BusinessLogic
{
    public class BL_Municipios
    {
        public DataTable GetAll()
        {
            return Conexion.Consultar("SELECT * FROM municipios ORDER BY \"Departamento_Descripcion\", \"Municipio_Descripcion\"");
        }
    }
}
