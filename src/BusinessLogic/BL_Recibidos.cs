using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using Taldatra.Entity;

namespace Taldatra.BusinessLogic
{
    public class BL_Recibidos
    {
        /// <summary>
        /// Registra el envío y devuelve su id. El código de seguridad se deriva de los datos del registro.
        /// </summary>
        public int Insert(E_Recibidos obj)
        {
            int id = (int)Conexion.Escalar("INSERT INTO recibidos (\"FechaHora\", \"Usuario_id\", \"NombrePlano\", \"IP\", \"PeriodoDesde\", \"PeriodoHasta\", " +
                "\"Registros\", \"CodigoSeguridad\") VALUES (@fecha, @usuario, @nombre, @ip, @desde, @hasta, @registros, '') RETURNING \"Recibido_id\"",
                "@fecha", obj.FechaHora, "@usuario", obj.Usuario_id, "@nombre", obj.NombrePlano, "@ip", obj.IP,
                "@desde", obj.PeriodoDesde, "@hasta", obj.PeriodoHasta, "@registros", obj.Registros);
            string datos = id + "|" + obj.Usuario_id + "|" + obj.NombrePlano + "|" + obj.FechaHora.ToString("yyyyMMddHHmmss") + "|" + obj.Registros;
            using (SHA256 sha = SHA256.Create())
            {
                string codigo = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(datos))).Replace("-", "").Substring(0, 16);
                Conexion.Ejecutar("UPDATE recibidos SET \"CodigoSeguridad\"=@codigo WHERE \"Recibido_id\"=@id", "@codigo", codigo, "@id", id);
            }
            return id;
        }

        /// <summary>
        /// Envío anterior del usuario con el mismo nombre de plano; Recibido_id 0 si no hay ninguno.
        /// </summary>
        public E_Recibidos GetBuscarEnvio(int usuario_id, string nombrePlano)
        {
            return Buscar("SELECT * FROM recibidos WHERE \"Usuario_id\"=@usuario AND \"NombrePlano\"=@nombre ORDER BY \"Recibido_id\" LIMIT 1",
                "@usuario", usuario_id, "@nombre", nombrePlano);
        }

        public E_Recibidos GetCertificadoxRecibidoID(int recibido_id)
        {
            return Buscar("SELECT * FROM recibidos WHERE \"Recibido_id\"=@id", "@id", recibido_id);
        }

        public DateTime GetFechaHoraActual()
        {
            return (DateTime)Conexion.Escalar("SELECT LOCALTIMESTAMP(0)");
        }

        public void Delete(int recibido_id)
        {
            Conexion.Ejecutar("DELETE FROM recibidos WHERE \"Recibido_id\"=@id", "@id", recibido_id);
        }

        private static E_Recibidos Buscar(string sql, params object[] parametros)
        {
            DataTable dt = Conexion.Consultar(sql, parametros);
            return dt.Rows.Count == 0 ? new E_Recibidos() : Conexion.Entidad<E_Recibidos>(dt.Rows[0]);
        }
    }
}
