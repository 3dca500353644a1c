using System.Data;
using Taldatra.Entity;

namespace Taldatra.BusinessLogic
{
    public class BL_Aplicacion
    {
        public E_Aplicacion GetAll()
        {
            DataRow r = Conexion.Consultar("SELECT * FROM aplicacion ORDER BY \"Aplicacion_id\" LIMIT 1").Rows[0];
            return Conexion.Entidad<E_Aplicacion>(r);
        }

        public void Update(E_Aplicacion obj)
        {
            Conexion.Ejecutar("UPDATE aplicacion SET \"Online\"=@online, \"PermitirErrores\"=@errores, \"Version\"=@version, \"MailFrom\"=@mail, " +
                "\"SmtpHostMail\"=@smtp, \"PuertoHostMail\"=@puerto WHERE \"Aplicacion_id\"=@id",
                "@online", obj.Online, "@errores", obj.PermitirErrores, "@version", obj.Version, "@mail", obj.MailFrom,
                "@smtp", obj.SmtpHostMail, "@puerto", obj.PuertoHostMail, "@id", obj.Aplicacion_id);
        }
    }
}
