using System;
using System.Data;
using Npgsql;
using Taldatra.Entity;

namespace Taldatra.BusinessLogic
{
    public class BL_Usuarios
    {
        private const string Campos = "\"Usuario_Login\"=@login, \"Codigo_Habilitacion\"=@codigo, \"Razon_Social\"=@razon, \"NIT\"=@nit, \"DV\"=@dv, " +
            "\"Usuario_Activo\"=@activo, \"Administrador\"=@admin, \"Departamento_Codigo\"=@dpto, \"Municipio_Codigo\"=@mpio, \"Email\"=@email, " +
            "\"Celular\"=@celular, \"Representante_Legal\"=@repleg, \"Representante_Documento\"=@repdoc, \"Responsable\"=@responsable, " +
            "\"PermitirInicioSesion\"=@permitir, \"Valida_TodosLosPeriodos\"=@todos";

        private static object[] Parametros(E_Usuarios obj)
        {
            return new object[] { "@id", obj.Usuario_id, "@login", obj.Usuario_Login, "@pass", obj.Usuario_Pass, "@codigo", obj.Codigo_Habilitacion,
                "@razon", obj.Razon_Social, "@nit", obj.NIT, "@dv", obj.DV ?? "", "@activo", obj.Usuario_Activo, "@admin", obj.Administrador,
                "@dpto", obj.Departamento_Codigo, "@mpio", obj.Municipio_Codigo, "@email", obj.Email ?? "", "@celular", obj.Celular ?? "",
                "@repleg", obj.Representante_Legal ?? "", "@repdoc", obj.Representante_Documento ?? "", "@responsable", obj.Responsable ?? "",
                "@permitir", obj.PermitirInicioSesion, "@todos", obj.Valida_TodosLosPeriodos };
        }

        /// <summary>
        /// Lista de usuarios con el nombre del municipio, sin la contraseña.
        /// </summary>
        public DataTable GetAll()
        {
            return Conexion.Consultar("SELECT u.\"Usuario_id\", u.\"Usuario_Login\", u.\"Codigo_Habilitacion\", u.\"Razon_Social\", u.\"NIT\", u.\"DV\", " +
                "u.\"Usuario_Activo\", u.\"Administrador\", u.\"Departamento_Codigo\", u.\"Municipio_Codigo\", " +
                "COALESCE(m.\"Departamento_Descripcion\" || ' - ' || m.\"Municipio_Descripcion\", '') AS \"Nombre_Municipio\", u.\"Email\", u.\"Celular\", " +
                "u.\"Representante_Legal\", u.\"Representante_Documento\", u.\"Responsable\", u.\"PermitirInicioSesion\", u.\"Valida_TodosLosPeriodos\" " +
                "FROM usuarios u LEFT JOIN municipios m ON m.\"Departamento_Codigo\" = u.\"Departamento_Codigo\" AND m.\"Municipio_Codigo\" = u.\"Municipio_Codigo\" " +
                "ORDER BY u.\"Razon_Social\"");
        }

        /// <summary>
        /// Usuario activo cuyo login y contraseña coinciden; null si no hay ninguno.
        /// </summary>
        public E_Usuarios GetUsuarioxLogin(string login, string clave)
        {
            DataTable dt = Conexion.Consultar("SELECT * FROM usuarios WHERE \"Usuario_Login\"=@login AND \"Usuario_Pass\"=@pass AND \"Usuario_Activo\"",
                "@login", login, "@pass", clave);
            if (dt.Rows.Count == 0) return null;
            DataRow r = dt.Rows[0];
            return Conexion.Entidad<E_Usuarios>(r);
        }

        public int Insert(E_Usuarios obj)
        {
            try
            {
                return (int)Conexion.Escalar("INSERT INTO usuarios (\"Usuario_Login\", \"Usuario_Pass\", \"Codigo_Habilitacion\", \"Razon_Social\", \"NIT\", \"DV\", " +
                    "\"Usuario_Activo\", \"Administrador\", \"Departamento_Codigo\", \"Municipio_Codigo\", \"Email\", \"Celular\", \"Representante_Legal\", " +
                    "\"Representante_Documento\", \"Responsable\", \"PermitirInicioSesion\", \"Valida_TodosLosPeriodos\") VALUES (@login, @pass, @codigo, " +
                    "@razon, @nit, @dv, @activo, @admin, @dpto, @mpio, @email, @celular, @repleg, @repdoc, @responsable, @permitir, @todos) RETURNING \"Usuario_id\"",
                    Parametros(obj));
            }
            catch (PostgresException)
            {
                return -1;
            }
        }

        public void Update(E_Usuarios obj)
        {
            Conexion.Ejecutar("UPDATE usuarios SET " + Campos + " WHERE \"Usuario_id\"=@id", Parametros(obj));
        }

        public void Update_Clave(E_Usuarios obj)
        {
            Conexion.Ejecutar("UPDATE usuarios SET " + Campos + ", \"Usuario_Pass\"=@pass WHERE \"Usuario_id\"=@id", Parametros(obj));
        }
    }
}
