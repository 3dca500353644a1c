using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

using Taldatra.Entity;
using Taldatra.BusinessLogic;

namespace ValidadorIPS
{
    /// <summary>
    /// Estado compartido de la sesión, parámetros cargados de la base de datos y utilidades comunes.
    /// </summary>
    internal static class clsGeneral
    {
        #region Sesión y parámetros

        public static E_Usuarios objE_Sesion;
        public static bool permisos;
        public static bool Valida_TodosLosPeriodos;

        public static E_Aplicacion ObjE_Aplicacion;
        public static E_ParametrosFTP ObjE_ParametrosFTP;

        public static string RutaPlano;
        public static int CamposPlano;
        public static string CodigoEPS;
        public static string CodigoContributivo;
        public static char Delimitador;
        public static string NombreEPS;
        public static string NitEPS;
        public static bool Validar_DocumentoNV;
        public static bool SoloAfiliadosBDUA;

        public static string ippublica = string.Empty;

        public static void GetParametrosApp()
        {
            ObjE_Aplicacion = new BL_Aplicacion().GetAll();
        }

        /// <summary>
        /// Vuelve a leer los parámetros de la aplicación: falso mientras el validador está fuera de
        /// línea, salvo que el usuario tenga permitido ingresar en ese estado.
        /// </summary>
        public static bool InicioSesion_OffLine()
        {
            GetParametrosApp();
            return ObjE_Aplicacion.Online || objE_Sesion.PermitirInicioSesion;
        }

        #endregion

        #region Tablas de consulta

        public static DataView dvUsuarios;
        public static DataView dvUsuariosCruce;
        public static DataView dvMunicipios;
        public static DataView dvPrestadores;
        public static DataTable dtREPS;
        public static DataTable dtAfilSub = new DataTable("dtAfilSub");

        public static void GetUsuariosAll()
        {
            DataTable dt = new BL_Usuarios().GetAll();
            dvUsuarios = new DataView(dt);
            dvUsuariosCruce = new DataView(dt);
        }

        public static string GetMunicipioByCodigo(string departamento, string municipio)
        {
            DataRow r = dvMunicipios.Table.AsEnumerable().FirstOrDefault(x => x["Departamento_Codigo"].ToString() == departamento && x["Municipio_Codigo"].ToString() == municipio);
            return r == null ? string.Empty : r["Departamento_Descripcion"] + " - " + r["Municipio_Descripcion"];
        }

        #endregion

        #region Archivos planos

        /// <summary>
        /// Lee el plano (Windows-1252) en una tabla de columnas C0..C(CamposPlano-1). Una línea de
        /// detalle con otro número de campos se registra en dtErrores. Devuelve null si la lectura falla.
        /// </summary>
        public static DataTable ImportarPlano(string archivo, DataTable dtValidaciones, TabControl tc, TabPage tpErrores, DataGridView dgPlano, DataTable dtErrores)
        {
            try
            {
                DataTable dt = new DataTable("Datos");
                for (int i = 0; i < CamposPlano; i++)
                {
                    dt.Columns.Add("C" + i.ToString(), typeof(string));
                }

                string[] lineas = File.ReadAllLines(archivo, Encoding.GetEncoding(1252));
                for (int fila = 0; fila < lineas.Length; fila++)
                {
                    string[] campos = lineas[fila].Split(Delimitador);
                    if (fila > 0 && campos.Length != CamposPlano)
                    {
                        DataRow error = dtErrores.NewRow();
                        error["CodigoError"] = "E005";
                        error["FilaError"] = fila;
                        error["Columna"] = "";
                        error["DescripcionError"] = "El número de campos del registro no es válido -> [Esperados: " + CamposPlano + ", Encontrados: " + campos.Length + "]";
                        error["DescripcionErrorAnexo"] = "";
                        error["DescripcionPermitidos"] = "El registro de detalle debe tener " + CamposPlano + " campos";
                        dtErrores.Rows.Add(error);
                        tc.SelectedTab = tpErrores;
                    }
                    dt.Rows.Add(campos.Take(CamposPlano).ToArray());
                }
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static void WriteDataTable(DataTable dt, TextWriter writer, bool incluirtitulos)
        {
            if (incluirtitulos)
            {
                writer.WriteLine(string.Join(Delimitador.ToString(), dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            }
            foreach (DataRow r in dt.Rows)
            {
                // La línea de control no tiene valores en los campos que no usa.
                writer.WriteLine(string.Join(Delimitador.ToString(), r.ItemArray.Where(v => v != DBNull.Value)));
            }
        }

        public static string ImageToBase64(Image imagen, ImageFormat formato)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                imagen.Save(ms, formato);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        #endregion

        #region Envío

        /// <summary>
        /// Sube el archivo por FTP a servidor:puerto[/carpeta]. Devuelve "ok" o el texto del error.
        /// </summary>
        public static string UploadFile(string servidor, string usuario, string password, string dominio, string archivo)
        {
            try
            {
                string uri = (servidor.StartsWith("ftp://") ? "" : "ftp://") + servidor + "/" + Path.GetFileName(archivo);
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(usuario, password, dominio);
                request.UseBinary = true;
                byte[] datos = File.ReadAllBytes(archivo);
                using (Stream s = request.GetRequestStream())
                {
                    s.Write(datos, 0, datos.Length);
                }
                using (request.GetResponse())
                {
                }
                return "ok";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Dirección IP con la que el equipo sale a la red, según el servicio configurado en ServicioIP.
        /// </summary>
        public static string GetExternalIPAddress()
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    return wc.DownloadString(Properties.Settings.Default.ServicioIP).Trim();
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #endregion
    }
}
