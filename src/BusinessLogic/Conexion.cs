using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace Taldatra.BusinessLogic
{
    /// <summary>
    /// Acceso a la base de datos PostgreSQL. Los parámetros se pasan en pares nombre, valor.
    /// </summary>
    internal static class Conexion
    {
        private static NpgsqlCommand Comando(NpgsqlConnection cn, string sql, object[] parametros)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, cn);
            for (int i = 0; i < parametros.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)parametros[i], parametros[i + 1] ?? DBNull.Value);
            }
            return cmd;
        }

        private static NpgsqlConnection Abrir()
        {
            // Se lee el archivo de configuración del programa también cuando otro proceso lo carga (pruebas).
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(Conexion).Assembly.Location);
            NpgsqlConnection cn = new NpgsqlConnection(config.ConnectionStrings.ConnectionStrings["ValidadorIPS"].ConnectionString);
            cn.Open();
            return cn;
        }

        /// <summary>
        /// Copia en una entidad las columnas de la fila que tienen el nombre de sus propiedades.
        /// </summary>
        internal static T Entidad<T>(DataRow r) where T : new()
        {
            T obj = new T();
            foreach (System.Reflection.PropertyInfo p in typeof(T).GetProperties())
            {
                if (r.Table.Columns.Contains(p.Name) && r[p.Name] != DBNull.Value) p.SetValue(obj, r[p.Name]);
            }
            return obj;
        }

        internal static DataTable Consultar(string sql, params object[] parametros)
        {
            using (NpgsqlConnection cn = Abrir())
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(Comando(cn, sql, parametros)))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        internal static object Escalar(string sql, params object[] parametros)
        {
            using (NpgsqlConnection cn = Abrir())
            {
                return Comando(cn, sql, parametros).ExecuteScalar();
            }
        }

        internal static int Ejecutar(string sql, params object[] parametros)
        {
            using (NpgsqlConnection cn = Abrir())
            {
                return Comando(cn, sql, parametros).ExecuteNonQuery();
            }
        }
    }
}
