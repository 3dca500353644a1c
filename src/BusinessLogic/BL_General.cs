using System.Data;
using Taldatra.Entity;

namespace Taldatra.BusinessLogic
{
    public class BL_General
    {
        public E_General GetAll()
        {
            DataRow r = Conexion.Consultar("SELECT * FROM general ORDER BY \"ID\" LIMIT 1").Rows[0];
            return Conexion.Entidad<E_General>(r);
        }

        public void Update(E_General obj)
        {
            Conexion.Ejecutar("UPDATE general SET \"CamposPlano\"=@campos, \"Delimitador\"=@delimitador, \"RutaPlano\"=@ruta, \"CodigoEPS\"=@codigo, " +
                "\"NombreEPS\"=@nombre, \"NitEPS\"=@nit, \"Validar_DocumentoNV\"=@nv WHERE \"ID\"=@id",
                "@campos", obj.CamposPlano, "@delimitador", obj.Delimitador, "@ruta", obj.RutaPlano, "@codigo", obj.CodigoEPS,
                "@nombre", obj.NombreEPS, "@nit", obj.NitEPS, "@nv", obj.Validar_DocumentoNV, "@id", obj.ID);
        }
    }
}
