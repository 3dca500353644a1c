/*
 * Checks that llamarValidaciones, run on a sample flat file, fills dtErrores and dtWarnings with
 * the expected row:code pairs. It also checks that the Errores and Warnings tab titles show the
 * matching counts.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValidadorIPS.Tests
{
    public class AnexoTests
    {
        /// <summary>
        /// Turns each row into "FilaError:CodigoError" and sorts the strings, so the expected lists
        /// in the test data must be written in that sorted order, for example "1:Error_V11
        /// 2:Error_V30".
        /// </summary>
        private static string[] Codigos(frmValidador f, string tabla)
        {
            return Prueba.Campo<DataTable>(f, tabla).AsEnumerable().Select(r => r["FilaError"] + ":" + r["CodigoError"]).OrderBy(c => c).ToArray();
        }

        [Theory]
        [InlineData("SGD280RPED20261130NI000900123456C01.TXT", "", "")]
        [InlineData("SGD280RPED20261130NI000900123456C03.TXT", "1:Error_V11 2:Error_V30 3:Error_V4 4:Error_F02 5:Error_679", "1:W_F04")]
        public void ValidaLasReglasDelAnexo(string plano, string errores, string advertencias)
        {
            frmValidador f = Prueba.Validador(plano);
            Prueba.Responder(() => Prueba.Invocar(f, "llamarValidaciones", Prueba.Campo<DataTable>(f, "dtDatosParaValidar")));
            Assert.Equal(errores, string.Join(" ", Codigos(f, "dtErrores")));
            Assert.Equal(advertencias, string.Join(" ", Codigos(f, "dtWarnings")));
            // An empty expected list splits into one empty string, which the filter drops, so ""
            // must produce the tab title "Errores (0)".
            Assert.Equal("Errores (" + errores.Split(' ').Count(a => a != "") + ")", Prueba.Campo<TabControl>(f, "tc").TabPages["tpErrores"].Text);
            Assert.Equal("Warnings (" + advertencias.Split(' ').Count(a => a != "") + ")", Prueba.Campo<TabControl>(f, "tc").TabPages["tpWarnings"].Text);
            f.Close();
        }
    }
}
