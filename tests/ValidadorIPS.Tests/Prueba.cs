using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ValidadorIPS.Tests
{
    /// <summary>
    /// Utilidades de las pruebas: sesión del usuario sembrado, miembros privados de los formularios
    /// y respuesta automática a los MessageBox y diálogos de archivo que abren.
    /// </summary>
    internal static class Prueba
    {
        private const BindingFlags Todos = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Visores de reportes que Responder cerró, para revisar lo que mostraron.
        /// </summary>
        public static readonly List<Form> Ventanas = new List<Form>();

        public static void Sesion(string login = "ips", string clave = "ips123")
        {
            Assert.Equal("", Program.IniciarSesion(login, clave));
        }

        public static object Invocar(object obj, string metodo, params object[] args)
        {
            return obj.GetType().GetMethod(metodo, Todos).Invoke(obj, args);
        }

        public static T Campo<T>(object obj, string nombre)
        {
            return (T)obj.GetType().GetField(nombre, Todos).GetValue(obj);
        }

        /// <summary>
        /// Meses entre el periodo de las muestras (noviembre de 2026) y el mes anterior al actual,
        /// que la regla del año en curso siempre acepta (en enero no se aplica).
        /// </summary>
        private static readonly int Meses = (DateTime.Today.Year - 2026) * 12 + DateTime.Today.Month - 12;

        /// <summary>
        /// Corre la fecha los Meses; un fin de mes queda en el fin del mes nuevo.
        /// </summary>
        public static DateTime Correr(DateTime fecha)
        {
            return fecha.AddDays(1).Day == 1 ? fecha.AddDays(1).AddMonths(Meses).AddDays(-1) : fecha.AddMonths(Meses);
        }

        /// <summary>
        /// Copia de la muestra en la carpeta temporal, con todas sus fechas reales (no los comodines
        /// 18xx) y la fecha de corte del nombre corridas al mes anterior al actual.
        /// </summary>
        public static string Muestra(string nombre)
        {
            string origen = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Prueba).Assembly.Location), "../../../../../samples", nombre));
            string archivo = Path.Combine(Path.GetTempPath(), nombre.Replace("20261130", Correr(new DateTime(2026, 11, 30)).ToString("yyyyMMdd")));
            File.WriteAllText(archivo, Regex.Replace(File.ReadAllText(origen), @"(19|20)\d\d-\d\d-\d\d",
                m => Correr(DateTime.ParseExact(m.Value, "yyyy-MM-dd", CultureInfo.InvariantCulture)).ToString("yyyy-MM-dd")));
            return archivo;
        }

        /// <summary>
        /// Ejecuta la acción contestando cada MessageBox con respuesta y cada diálogo de archivo con
        /// archivo (Cancelar si es null), y cerrando los visores de reportes. Devuelve los textos de los MessageBox mostrados.
        /// </summary>
        public static List<string> Responder(Action accion, DialogResult respuesta = DialogResult.Yes, string archivo = null)
        {
            List<string> textos = new List<string>();
            HashSet<Form> atendidos = new HashSet<Form>();
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        textos.Add((string)f.GetType().GetField("msgbox_text", Todos).GetValue(f));
                        f.DialogResult = respuesta;
                    }
                    else if (f is frmCertificadoVisor || f is frmVisorReportes)
                    {
                        Ventanas.Add(f);
                        f.Close();
                    }
                    else if (f.GetType().Name == "DialogForm" && archivo == null)
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                    else if (f.GetType().Name == "DialogForm" && atendidos.Add(f))
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = archivo;
                        f.BeginInvoke((Action)((Button)f.AcceptButton).PerformClick);
                    }
                }
            };
            t.Start();
            try
            {
                accion();
            }
            finally
            {
                t.Stop();
            }
            return textos;
        }

        /// <summary>
        /// El validador abierto por el usuario IPS, con el plano dado cargado por btnCargarPlano.
        /// </summary>
        public static frmValidador Validador(string plano = null)
        {
            Sesion();
            frmValidador f = new frmValidador();
            f.Show();
            if (plano != null)
            {
                Responder(() => Invocar(f, "btnCargarPlano_Click", f, EventArgs.Empty), DialogResult.OK, Muestra(plano));
            }
            return f;
        }
    }
}
