/*
 * Exercises frmValidador end to end: loading samples through the file dialog, and refusing files
 * of another IPS or with bad names. It then validates and lists error codes, jumps from an error
 * to its plan row, and saves, upper-cases and exports. Samples come from Prueba.Muestra, so their
 * dates sit in the month before the current one, and Copia makes variants by editing the correct
 * sample's lines. It ends with the regular-expression tester and the municipality search.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValidadorIPS.Tests
{
    public class ValidadorTests
    {
        private const string Correcto = "SGD280RPED20261130NI000900123456C01.TXT";
        private const string ConErrores = "SGD280RPED20261130NI000900123456C02.TXT";

        /// <summary>
        /// Returns each distinct error code once, sorted, so tests compare sets without regard to
        /// row order or repeats.
        /// </summary>
        private static string[] Codigos(frmValidador f, string tabla = "dtErrores")
        {
            return Prueba.Campo<DataTable>(f, tabla).AsEnumerable().Select(r => r["CodigoError"].ToString()).Distinct().OrderBy(c => c).ToArray();
        }

        /// <summary>
        /// The edit runs on the shifted lines of the correct sample, and the result is written
        /// under the given name, which the loader also checks.
        /// </summary>
        private static string Copia(string nombre, Func<string[], string[]> cambio)
        {
            string archivo = Path.Combine(Path.GetTempPath(), nombre);
            File.WriteAllLines(archivo, cambio(File.ReadAllLines(Prueba.Muestra(Correcto))));
            return archivo;
        }

        [Fact]
        public void CargaElPlanoConSuPeriodo()
        {
            frmValidador f = Prueba.Validador(Correcto);
            Assert.Equal("EPS DEMO S.A. - Validador Res. 202", f.Text);
            // The grid holds five rows while the status counts four details, so one line is not
            // counted as a detail.
            Assert.Equal(5, Prueba.Campo<DataGridView>(f, "dgPlano").RowCount);
            Assert.Equal("Registros de detalles: 4", Prueba.Campo<ToolStripStatusLabel>(f, "slMensaje").Text);
            // The period start is the first day of the shifted sample month.
            Assert.Equal(Prueba.Correr(new DateTime(2026, 11, 1)), Prueba.Campo<DateTimePicker>(f, "dtpDesde").Value.Date);
            Assert.True(Prueba.Campo<RadioButton>(f, "optC").Checked);
            Assert.True(Prueba.Campo<ToolStripButton>(f, "btnValidar").Enabled);
            f.Close();
        }

        [Fact]
        public void RechazaPlanosDeOtraIpsOMalNombradosYRegistraLineasIncompletas()
        {
            frmValidador f = Prueba.Validador();
            Func<string, string[]> cargar = archivo => Prueba.Responder(() => Prueba.Invocar(f, "btnCargarPlano_Click", f, EventArgs.Empty), DialogResult.OK, archivo).ToArray();
            // A name with a different number is refused as another IPS's file; a name off the
            // pattern gets the invalid-name message.
            Assert.Equal(new[] { "El Archivo plano no corresponde a la IPS..." }, cargar(Copia("SGD280RPED20261130NI000900999999C01.TXT", l => l)));
            Assert.Equal(new[] { "El Nombre del archivo plano no es válido..." }, cargar(Copia("PLANO900123456.TXT", l => l)));

            // Cutting the third line to three fields loads with no message box. It still records
            // E005 at FilaError 2, disables Validar and opens the errors tab.
            Assert.Empty(cargar(Copia(ConErrores.Replace("C02", "C09"), l => { l[2] = "2,2,050010000101"; return l; })));
            Assert.Equal(new[] { "E005" }, Codigos(f));
            Assert.Equal("2", Prueba.Campo<DataTable>(f, "dtErrores").Rows[0]["FilaError"].ToString());
            Assert.False(Prueba.Campo<ToolStripButton>(f, "btnValidar").Enabled);
            Assert.Equal("tpErrores", Prueba.Campo<TabControl>(f, "tc").SelectedTab.Name);
            f.Close();
        }

        [Fact]
        public void ValidaLineaDeControlEstructuraConsecutivosYDuplicados()
        {
            Prueba.Sesion("admin", "admin123");
            frmValidador f = Prueba.Validador(ConErrores);
            Prueba.Invocar(f, "btnValidar_Click", f, EventArgs.Empty);
            Assert.Equal(new[] { "173", "184", "F001", "REG02" }, Codigos(f));
            // Besides the code set, one 184 error must sit at row 3.
            Assert.Contains(Prueba.Campo<DataTable>(f, "dtErrores").AsEnumerable(), r => r["CodigoError"].ToString() == "184" && r["FilaError"].ToString() == "3");

            DataGridView dgErrores = Prueba.Campo<DataGridView>(f, "dgErrores");
            int fila = dgErrores.Rows.Cast<DataGridViewRow>().First(r => r.Cells["CodigoError"].Value.ToString() == "F001").Index;
            // Double-clicking the F001 error selects its plan row, index 2, and switches to the
            // plan tab.
            Prueba.Invocar(f, "dgErrores_CellDoubleClick", dgErrores, new DataGridViewCellEventArgs(0, fila));
            Assert.Equal(2, Prueba.Campo<DataGridView>(f, "dgPlano").CurrentCell.RowIndex);
            Assert.Equal("tpPlano", Prueba.Campo<TabControl>(f, "tc").SelectedTab.Name);

            // With the structure check off, validating again leaves only code 190, reported twice.
            Prueba.Campo<CheckBox>(f, "chkEstructura").Checked = false;
            Prueba.Invocar(f, "btnValidar_Click", f, EventArgs.Empty);
            Assert.Equal(new[] { "190" }, Codigos(f));
            Assert.Equal(2, Prueba.Campo<DataTable>(f, "dtErrores").Rows.Count);
            f.Close();
        }

        [Fact]
        public void AceptaFechasDeControlConOtroSeparador()
        {
            frmValidador f = Prueba.Validador();
            // Only the first line changes, its dashes swapped for slashes; validation must not
            // then report F-Fin.
            string archivo = Copia(Path.GetFileName(Prueba.Muestra(Correcto)).Replace("C01", "C04"), l => { l[0] = l[0].Replace("-", "/"); return l; });
            Prueba.Responder(() => Prueba.Invocar(f, "btnCargarPlano_Click", f, EventArgs.Empty), DialogResult.OK, archivo);
            Prueba.Responder(() => Prueba.Invocar(f, "btnValidar_Click", f, EventArgs.Empty));
            Assert.DoesNotContain("F-Fin", Codigos(f));
            f.Close();
        }

        [Fact]
        public void ValidaUnPlanoCorrectoSinErrores()
        {
            frmValidador f = Prueba.Validador(Correcto);
            Assert.Equal(new[] { "Validación exitosa. El archivo plano no contiene errores...." },
                Prueba.Responder(() => Prueba.Invocar(f, "btnValidar_Click", f, EventArgs.Empty)));
            Assert.Empty(Codigos(f));
            f.Close();
        }

        [Fact]
        public void PasaNombresAMayusculasYGuardaElPlanoYLosErrores()
        {
            frmValidador f = Prueba.Validador(Correcto);
            string salida = Path.Combine(Path.GetTempPath(), "plano" + DateTime.Now.Ticks + ".txt");
            Assert.Contains("El archivo ha sido generado...", Prueba.Responder(() => Prueba.Invocar(f, "btnGuardarPlano_Click", f, EventArgs.Empty), DialogResult.OK, salida));
            // Saving without changes writes back exactly the lines of the shifted sample.
            Assert.Equal(File.ReadAllLines(Prueba.Muestra(Correcto)), File.ReadAllLines(salida));

            DataTable datos = Prueba.Campo<DataTable>(f, "dtDatosParaValidar");
            datos.Rows[1]["C7"] = "ana";
            Prueba.Responder(() => Prueba.Invocar(f, "btnMayusculas_Click", f, EventArgs.Empty));
            Assert.Equal("ANA", datos.Rows[1]["C7"]);

            // A hand-added error row shows the export format: a header of column names, then one
            // comma-joined line per error with empty fields left blank.
            Prueba.Campo<DataTable>(f, "dtErrores").Rows.Add("X1", "1", "Error de prueba", "", "C1 - Consecutivo", "");
            Prueba.Responder(() => Prueba.Invocar(f, "btnExportar_Click", f, EventArgs.Empty), DialogResult.OK, salida + ".err");
            Assert.Equal(new[] { "CodigoError,FilaError,DescripcionError,DescripcionErrorAnexo,Columna,DescripcionPermitidos", "X1,1,Error de prueba,,C1 - Consecutivo," },
                File.ReadAllLines(salida + ".err"));
            f.Close();
        }

        [Fact]
        public void PruebaExpresionesRegulares()
        {
            frmExpresionRegular f = new frmExpresionRegular();
            f.Show();
            Prueba.Campo<TextBox>(f, "txtCadena").Text = "SGD280 2026";
            Prueba.Campo<TextBox>(f, "txtExpresion").Text = "[0-9]+";
            // For "SGD280 2026" and [0-9]+, validating reports True and showing gives only the
            // first match, 280. Cleaning removes every match, leaving "SGD ".
            Assert.Equal(new[] { "True", "280", "SGD " }, new[] { "btnValidarExp_Click", "btnMostrar_Click", "btnCleanInput_Click" }
                .SelectMany(m => Prueba.Responder(() => Prueba.Invocar(f, m, f, EventArgs.Empty))));
            f.Close();
        }

        [Fact]
        public void BuscaMunicipio()
        {
            Prueba.Sesion("admin", "admin123");
            frmBuscarMunicipio m = new frmBuscarMunicipio();
            m.Show();
            // "[*%" in the department box matches nothing and raises no error, and the CALI search
            // below still finds its row while that text stays.
            m.txtDpto.Text = "[*%";
            Assert.Equal(0, m.dg.RowCount);
            m.txtNombre.Text = "CALI";
            Prueba.Invocar(m, "tsAceptar_Click", m, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, m.DialogResult);
            // The chosen codes and name are static fields, so they stay readable after the form is
            // done.
            Assert.Equal(new[] { "76", "001", "VALLE DEL CAUCA - CALI" }, new[] { frmBuscarMunicipio.nCodigoDpto, frmBuscarMunicipio.nCodigoMpio, frmBuscarMunicipio.nNomMpio });
            m = new frmBuscarMunicipio();
            m.Show();
            // A new search form with no filter lists every municipality.
            Assert.Equal(clsGeneral.dvMunicipios.Table.Rows.Count, m.dg.RowCount);
            m.Close();
        }
    }
}
