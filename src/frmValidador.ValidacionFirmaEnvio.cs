/*
 * Validates a flat file held in a DataTable, verifies a digitally signed file, and records the
 * sending of the file, all on the validator form. llamarValidaciones runs the ticked validation
 * stages in a fixed order. Each shown stage adds rows to the shared dtErrores table through
 * AdicionarError and judges success by whether dtErrores is still empty, so a later stage runs
 * only if the earlier ones left no errors. btnVerificarFirma_Click checks an attached PKCS#7
 * signature, writes out the signed content, imports it and passes it to llamarValidaciones.
 * btnEnviarPlano_Click then uploads the file by FTP and registers the sending through
 * BL_Recibidos. The export buttons and the Crystal report all read the same dtErrores table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;

using Taldatra.Entity;
using Taldatra.BusinessLogic;
using CrystalDecisions.CrystalReports.Engine;
using Taldatra.Funciones;
using Microsoft.Reporting.WinForms;
using co.com.certicamara.verify.signatures;
using co.com.certicamara.verify.certificates.revocation;
using co.com.certicamara.verify.certificates;
using co.com.certicamara.commons.response;
using co.com.certicamara.commons;
namespace ValidadorIPS
{
    public partial class frmValidador : Form
    {
        /// <summary>
        /// Runs the selected validations on the plain file that is already loaded, then shows the
        /// errors tab if any error was recorded.
        /// </summary>
        private void btnValidar_Click(object sender, EventArgs e)
        {
            llamarValidaciones(dtDatosParaValidar);
            if (dtErrores.Rows.Count > 0) tc.SelectedTab = tpErrores;
        }


        /// <summary>
        /// Runs each ticked stage over dt in this order: structure and consecutive numbers,
        /// provider, duplicates, service providers, annex. A failing stage returns early and leaves
        /// the later stages unrun. The errors grid, the grouping and the timing labels are only
        /// refreshed when no early return happens.
        /// </summary>
        private void llamarValidaciones(DataTable dt)
        {
            if (!chkEstructura.Checked && !chkAnexo.Checked && !chkPrestador.Checked && !chkAfiliados.Checked && !chkDuplicados.Checked)
            {
                MessageBox.Show("Debe seleccionar al menos una validación...", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // The three result tables are cleared first because each stage below judges
                // success by whether dtErrores is empty. Rows left from a previous run would make
                // the first stage fail.
                dtErrores.Rows.Clear();
                dtWarnings.Rows.Clear();
                dtErroresGroup.Rows.Clear();
                // The tab captions are reset here, and right after clearing the counts are 0, so
                // the tabs show "(0)" until the end of the run.
                tc.TabPages["tpErrores"].Text = "Errores (" + string.Format("{0:N0}", dtErrores.Rows.Count) + ")";
                tc.TabPages["tpWarnings"].Text = "Warnings (" + string.Format("{0:N0}", dtWarnings.Rows.Count) + ")";
                tc.TabPages["tpErroresGroup"].Text = "Errores Agrupados (" + string.Format("{0:N0}", 0) + ")";
                lblValidando.BackColor = System.Drawing.Color.Blue;
                // endTime holds the moment validation starts. Both the elapsed-time label below
                // and t_Tick measure from it.
                endTime = DateTime.Now;
                lblTiempo.Text = "Hora de Inicio: " + string.Format("{0:dd-MM-yyyy HH:mm}", endTime);
                // DoEvents lets the blue label and the start time repaint before the long
                // synchronous validation blocks the UI thread.
                Application.DoEvents();
                pbAfiliados.Maximum = dt.Rows.Count;
                pbPrestadores.Maximum = dt.Rows.Count;
                pbValidacionesAnexo.Maximum = dt.Rows.Count;
                pbEstructura.Maximum = dt.Rows.Count + 1;
               
                slErrores.Text = "::";
                if (chkEstructura.Checked)
                {
                    // Both results are computed before the test, so consecutive-number errors are
                    // still collected when the structure check has already failed. On failure only
                    // the export button is enabled, so the errors can still be saved.
                    bool a1 = ValidaEstructuraContenido(dt);
                    bool a2 = ValidarConsecutivo(dt);
                    if (!a1 || !a2)
                    {
                        btnExportarErrores.Enabled = true;
                        return;
                    }
                }

                // ValidarPrestador returns false if any row is in dtErrores, so reaching this
                // stage means it fails only on its own error 12.
                if (chkPrestador.Checked)
                {
                    // Validacion 012
                    bool a3 = ValidarPrestador(dt);
                    if (!a3)
                    {
                        btnExportarErrores.Enabled = true;
                        return;
                    }

                }

                // This stage runs only when every earlier stage left dtErrores empty, and it stops
                // the chain the same way.
                if (chkDuplicados.Checked)
                {
                    // Validacion 190
                    bool a3 = ValidarDuplicados(dt);
                    if (!a3)
                    {
                        btnExportarErrores.Enabled = true;
                        return;
                    }
                }

                // ValidarPrestadoresServicios stops the chain like the stages before it when it
                // returns false.
                if (chkPrestadores.Checked)
                {
                    bool a4 = ValidarPrestadoresServicios(dt);
                    if (!a4)
                    {
                        btnExportarErrores.Enabled = true;
                        return;
                    }
                }
                
                // The result of the annex stage does not stop the flow. Its errors still count in
                // the dtErrores check that follows.
                if (chkAnexo.Checked)
                {
                    bool a6 = ValidacionesAnexo(dt);
                }

                // The report and export buttons are enabled only when at least one error was
                // recorded.
                if (dtErrores.Rows.Count > 0)
                {
                    btnReporteErrores.Enabled = true;
                    btnExportarErrores.Enabled = true;
                }
                else
                {
                    btnReporteErrores.Enabled = false;
                    btnExportarErrores.Enabled = false;
                }

                dgErrores.DataSource = dtErrores;

                // Cuenta errores agrupados sin importar su classe 
                var newDt = new DataTable("newDt");
                // CopyToDataTable throws InvalidOperationException on an empty sequence, so
                // grouping runs only when there are errors. Otherwise newDt stays an empty table
                // with no columns.
                if (dtErrores.Rows.Count > 0)
                {
                    // Rows are grouped by error code, column and both descriptions, regardless of
                    // which data row they came from. For example, 40 errors with one code in
                    // column C4 and the same descriptions become one row with Cuenta 40.
                    newDt = (from r in dtErrores.AsEnumerable()
                             group r by new { 
                                 CodigoError = r.Field<string>("CodigoError"),
                                 Columna = r.Field<string>("Columna"),
                                 DescripcionErrorAnexo = r.Field<string>("DescripcionErrorAnexo"),
                                 DescripcionPermitidos = r.Field<string>("DescripcionPermitidos")
                             } into g
                             select NuevaFilaErrorAgrupado(g.Key.CodigoError, g.Count(), g.Key.Columna, g.Key.DescripcionErrorAnexo, g.Key.DescripcionPermitidos)).CopyToDataTable();
                }

                dgErroresGroup.DataSource = newDt;
                if (newDt.Rows.Count > 0) tc.TabPages["tpErroresGroup"].Text = "Errores Agrupados (" + string.Format("{0:N0}", newDt.Rows.Count) + ")";
                ColumnOrder();
                // Ordenar por columna
                dgErrores.Sort(dgErrores.Columns["Columna"], System.ComponentModel.ListSortDirection.Ascending);

                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 500; // 1000 = 1 second
                t.Tick += new System.EventHandler(t_Tick);
                TimeSpan result = endTime.Subtract(DateTime.Now);
                lblTiempo.Text = "Tiempo transcurrido: " + result.ToString(@"hh' hr 'mm' min 'ss' seg'");
                
                lblValidando.BackColor = System.Drawing.Color.Salmon;
                lblValidando.Text = "Terminado...";
                // Only a run with no errors moves to the signature tab and shows the success
                // message.
                if (dtErrores.Rows.Count == 0)
                {
                    tc.SelectedTab = tpVerificarFirma;
                    MessageBox.Show("Validación exitosa. El archivo plano no contiene errores....", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }


        /// <summary>
        /// Builds a row with the schema of dtErroresGroup but does not add it to that table. The
        /// LINQ query in llamarValidaciones gathers these detached rows into newDt through
        /// CopyToDataTable.
        /// </summary>
        private DataRow NuevaFilaErrorAgrupado(string CodigoError, int Cuenta, string Columna, string DescripcionErrorAnexo, string DescripcionPermitidos)
        {
            DataRow row = dtErroresGroup.NewRow();
            row["CodigoError"] = CodigoError;
            row["Cuenta"] = Cuenta;
            row["Columna"] = Columna;
            row["DescripcionErrorAnexo"] = DescripcionErrorAnexo;
            row["DescripcionPermitidos"] = DescripcionPermitidos;
            return row;
        }


        /// <summary>
        /// Returns true when clsGeneral.dtREPS has at least one row whose Codigo_Habilitacion
        /// equals the code. Null counts as an empty string, and single quotes are doubled so they
        /// cannot break the Select filter expression.
        /// </summary>
        private bool GetIPS_REPS(string CodigoHab)
        {
            DataRow[] rows;
            rows = clsGeneral.dtREPS.Select("Codigo_Habilitacion='" + (CodigoHab ?? "").Replace("'", "''") + "'");
            if (rows.Length > 0) return true; 
            return false;
        }


        /// <summary>
        /// Double-clicking an error jumps to its row: the FilaError cell is read as a row index
        /// into dgPlano. Any failure is swallowed and nothing happens. Examples are a header
        /// double-click with RowIndex -1, a non-numeric value, or an index past the grid.
        /// </summary>
        private void dgErrores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dgPlano.ClearSelection();
                int num = int.Parse(dgErrores["FilaError", e.RowIndex].Value.ToString());
                dgPlano.Rows[num].Selected = true;
                dgPlano.CurrentCell = dgPlano.Rows[num].Cells[0];
                tc.SelectedTab = tpPlano;
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Loads all annex validation rules into the dtValidacionesAnexo field.
        /// </summary>
        private void GetValidacionesAnexo()
        {
            Taldatra.BusinessLogic.BL_Validaciones_Anexo objBL = new Taldatra.BusinessLogic.BL_Validaciones_Anexo();
            dtValidacionesAnexo = objBL.GetAll();
        }


        /// <summary>
        /// Checks field C1 as a running sequence: the first data row must be 1, no value may start
        /// with "0", and each value must be exactly one more than the previous row's. Errors 185,
        /// 192 and 184 are reported through AdicionarError.
        /// </summary>
        private bool ValidarConsecutivo(DataTable dt)
        {
            // dc is a detached column named C1. It only tells AdicionarError which field the error
            // concerns.
            DataColumn dc = new DataColumn("C1");
            ssPB.Value = 1;
            ssPB.Maximum = dt.Rows.Count;
            lblValidando.Text = "Validando consecutivos...";
            DataRow[] rowCampo;
            // The metadata row for CodigoCampo 1 supplies the field name and the allowed-value
            // texts put into every error.
            rowCampo = dtCampos4505.Select("CodigoCampo=1");
            int i;
            // Row index 1 is the first row the loop below checks, because it skips row 0, and its
            // C1 must equal 1. If C1 does not parse, TryParse leaves 0 and error 185 is raised
            // showing [0]. Reading Rows[1] requires dt to hold at least two rows.
            int.TryParse(dt.Rows[1]["C1"].ToString(), out i);
            if (i != 1)
            {
                DataRow[] rows = dtValidaciones.Select("VALIDACION_ID=185");
                string CodigoError = rows[0]["CODIGO_ERROR"].ToString();
                string NombreError = rows[0]["NOMBRE_ERROR"].ToString();
                string VariableRelacionada = rows[0]["VARIABLE_RELACIONADA"].ToString();
                AdicionarError(dc, rowCampo[0]["Nombre"].ToString(), 1, NombreError + " -> [" + i.ToString() + "]", CodigoError, VariableRelacionada, rowCampo[0]["ValoresPermitidos"].ToString(), rowCampo[0]["ValoresPermitidosDescripcion"].ToString(), "");
            }

            // Desde la segunda fila en adelant
            int k = 0;
            // consecutivo holds the parsed C1 of each row by index. Entry 0 is never set and stays
            // 0, so a first data row of 1 passes the gap test (1 - 0 = 1).
            int[] consecutivo = new int[dt.Rows.Count];
            foreach (DataRow dr in dt.Rows)
            {
                if (k > 0)
                {
                   
                    // A blank C1 is skipped and leaves consecutivo[k] at 0, so the next row is
                    // compared against 0. For example, 5 after a blank gives a difference of 5 and
                    // raises error 184.
                    if (dr["C1"].ToString().Trim().Length > 0)
                    {
                        // A value such as "007" raises error 192 but still parses as 7 for the
                        // sequence check.
                        if (dr["C1"].ToString().Substring(0, 1) == "0")
                        {
                            DataRow[] rows = dtValidaciones.Select("VALIDACION_ID=192");
                            string CodigoError = rows[0]["CODIGO_ERROR"].ToString();
                            string NombreError = rows[0]["NOMBRE_ERROR"].ToString();
                            string VariableRelacionada = "";
                            AdicionarError(dc, rowCampo[0]["Nombre"].ToString(), k, NombreError + "-> [Consecutivo=" + dr["C1"].ToString() + "]", CodigoError, VariableRelacionada, rowCampo[0]["ValoresPermitidos"].ToString(), rowCampo[0]["ValoresPermitidosDescripcion"].ToString(), "");

                        }
                        // Secuencia en falta
                        int.TryParse(dr["C1"].ToString(), out consecutivo[k]);
                        // For the sequence 1, 2, 4, the row holding 4 gives 4 - 2 = 2 and raises
                        // error 184. A repeated value such as 2, 2 gives 0 and raises it too.
                        if (consecutivo[k] - consecutivo[k - 1] != 1)
                        {
                            DataRow[] rows = dtValidaciones.Select("VALIDACION_ID=184");
                            string CodigoError = rows[0]["CODIGO_ERROR"].ToString();
                            string NombreError = rows[0]["NOMBRE_ERROR"].ToString();
                            string VariableRelacionada = "";
                            AdicionarError(dc, rowCampo[0]["Nombre"].ToString(), k, NombreError, CodigoError, VariableRelacionada, rowCampo[0]["ValoresPermitidos"].ToString(), rowCampo[0]["ValoresPermitidosDescripcion"].ToString(), "");
                        }
                    }
                }
                k++;
                ssPB.Value = k;
            }
            // Success is judged on the whole dtErrores table, so errors added by earlier stages
            // also make this return false.
            if (dtErrores.Rows.Count == 0) return true; else return false;
        }

        /// <summary>
        /// Flags each row whose document number in C4 appears more than once, including row 0.
        /// Every occurrence gets its own error 190, so three rows sharing a number yield three
        /// errors. Each Select scans the whole table, so the work grows with the square of the row
        /// count.
        /// </summary>
        private bool ValidarDuplicados(DataTable dt)
        {
            DataColumn dc = new DataColumn("C4");
            DataRow[] rowCampo;
            rowCampo = dtCampos4505.Select("CodigoCampo=4");
            List<string> numDoc = new List<string>();
            DataRow[] rows2;
            foreach (DataRow dr in dt.Rows)
            {
                numDoc.Add(dr["C4"].ToString());
            }
            for (int i = 0; i < numDoc.Count; i++)
            {
                // Single quotes are doubled so a number containing ' still forms a valid Select
                // filter.
                rows2 = dt.Select("C4='" + numDoc[i].Replace("'", "''") + "'");
                if (rows2.Length > 1)
                {
                    DataRow[] rows = dtValidaciones.Select("VALIDACION_ID=190");
                    string CodigoError = rows[0]["CODIGO_ERROR"].ToString();
                    string NombreError = rows[0]["NOMBRE_ERROR"].ToString();
                    string VariableRelacionada = "";
                    AdicionarError(dc, rowCampo[0]["Nombre"].ToString(), i, NombreError + " -> [Documento=" + numDoc[i] + "]", CodigoError, VariableRelacionada, rowCampo[0]["ValoresPermitidos"].ToString(), rowCampo[0]["ValoresPermitidosDescripcion"].ToString(), "");

                }
            }
            if (dtErrores.Rows.Count == 0) return true; else return false;
        }

        // Deshabilitado 
        private void ValidarAfiliadosx(DataTable dt)
        {
            // Looks up each type and number pair (C3, C4) with GetAfiliadoxDocumento and raises
            // error 186 when it is not found. Row 0 is skipped, and so is any row where either
            // field is blank.
            ssPB.Maximum = dt.Rows.Count;
            ssPB.Value = 1;
            lblValidando.Text = "Validando afiliados...";
            lblValidando.Visible = true;
            DataRow[] rowCampo;
            int k = 0;
            DataColumn dc = new DataColumn("C4");

            rowCampo = dtCampos4505.Select("CodigoCampo=4");
            Application.DoEvents();
            foreach (DataRow dr in dt.Rows)
            {
                if (k > 0)
                {
                    string td = dr["C3"].ToString().Trim();
                    string ndoc = dr["C4"].ToString().Trim();
                    if (td.Length > 0 && ndoc.Length > 0)
                    {
                        // When clsGeneral.Validar_DocumentoNV is false, document type NV is exempt
                        // from the lookup. When it is true, every pair is looked up.
                        if (!clsGeneral.Validar_DocumentoNV)
                        {
                            if (td != "NV")
                            {
                                if (!GetAfiliadoxDocumento(td, ndoc))
                                {
                                    // Errror 186 : El Tipo y Número de documento no se encuentra en la Base de Datos de afiliados del archivo
                                    DataRow[] rows = dtValidaciones.Select("VALIDACION_ID=186");
                                    string CodigoError = rows[0]["CODIGO_ERROR"].ToString();
                                    string NombreError = rows[0]["NOMBRE_ERROR"].ToString();
                                    string VariableRelacionada = "";
                                    // Adicionar el error
                                    AdicionarError(dc, rowCampo[0]["Nombre"].ToString(), k, NombreError + " [" + td + "-" + ndoc + "]", CodigoError, VariableRelacionada, rowCampo[0]["ValoresPermitidos"].ToString(), rowCampo[0]["ValoresPermitidosDescripcion"].ToString(), "");
                                }

                            }
                        }
                        else
                        {
                            if (!GetAfiliadoxDocumento(td, ndoc))
                            {
                                // Errror 186 : El Tipo y Número de documento no se encuentra en la Base de Datos de afiliados del archivo
                                DataRow[] rows = dtValidaciones.Select("VALIDACION_ID=186");
                                string CodigoError = rows[0]["CODIGO_ERROR"].ToString();
                                string NombreError = rows[0]["NOMBRE_ERROR"].ToString();
                                string VariableRelacionada = "";
                                // Adicionar el error
                                AdicionarError(dc, rowCampo[0]["Nombre"].ToString(), k, NombreError + " [" + td + "-" + ndoc + "]", CodigoError, VariableRelacionada, rowCampo[0]["ValoresPermitidos"].ToString(), rowCampo[0]["ValoresPermitidosDescripcion"].ToString(), "");
                            }
                        }
                    }
                }
                k++;
                ssPB.Value = k;
            }
        }


        /// <summary>
        /// Checks that each provider code in C2 belongs to the logged-in institution and raises
        /// error 12 otherwise. Row 0, blank codes and the code "999" are not checked.
        /// </summary>
        private bool ValidarPrestador(DataTable dt)
        {
            ssPB.Maximum = dt.Rows.Count;
            ssPB.Value = 1;
            lblValidando.Text = "Validando Prestadores de Servicios...";
            Application.DoEvents();
            DataRow[] rowCampo;
            int k = 0;
            DataColumn dc = new DataColumn("C2");
            rowCampo = dtCampos4505.Select("CodigoCampo=2");

            Application.DoEvents();
            foreach (DataRow dr in dt.Rows)
            {
                if (k > 0)
                {
                    if (dr["C2"].ToString().Trim().Length > 0)
                    {
                        if (dr["C2"].ToString().Trim() != "999")
                        {
                            // Both sides are trimmed and compared as exact strings. For example, a
                            // session code 0500100001 against a row value 0500100002 raises the
                            // error, and the value is shown in brackets.
                            if (dr["C2"].ToString().Trim() != clsGeneral.objE_Sesion.Codigo_Habilitacion.Trim())
                            {
                                DataRow[] rows = dtValidaciones.Select("VALIDACION_ID=12");
                                string CodigoError = rows[0]["CODIGO_ERROR"].ToString();
                                string NombreError = rows[0]["NOMBRE_ERROR"].ToString();
                                string VariableRelacionada = "";
                                // Adicionar el error
                                AdicionarError(dc, rowCampo[0]["Nombre"].ToString(), k, NombreError + " [" + dr["C2"].ToString().Trim() + "]", CodigoError, VariableRelacionada, rowCampo[0]["ValoresPermitidos"].ToString(), rowCampo[0]["ValoresPermitidosDescripcion"].ToString(), "");
                            }
                        }
                    }
                }
                k++;
                ssPB.Value = k;
            }
            // This too is judged on the whole dtErrores table, not only on errors raised here.
            if (dtErrores.Rows.Count == 0) return true; else return false;
        }


        /// <summary>
        /// Searches clsGeneral.dtAfilSub by document number only, because td is not part of the
        /// filter. A number registered under another document type still counts as found. Null
        /// becomes an empty string and quotes are doubled for Select.
        /// </summary>
        private bool GetAfiliadoxDocumento(string td, string ndoc)
        {
            DataRow[] rows;
            rows = clsGeneral.dtAfilSub.Select("Documento='" + (ndoc ?? "").Replace("'", "''") + "'");
            if (rows.Length == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        // Exportar plano actualizado con códigos de respuesta
        private void ExportarPlano(DataTable dt, string nombrearchivo, bool incluirtitulos)
        {
            // The outer catch covers creating and showing the dialog; the inner catch covers
            // writing the file. Both only show the exception message. OverwritePrompt asks before
            // replacing an existing file, and CreatePrompt asks before creating a new one.
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Archivo Plano (*.txt)|*.txt";
                saveFileDialog.FileName = nombrearchivo;
                saveFileDialog.CreatePrompt = true;
                saveFileDialog.DefaultExt = "txt";
                saveFileDialog.OverwritePrompt = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Code page 1252 writes each accented Spanish character as one byte. The
                        // false argument replaces any existing file content instead of appending
                        // to it.
                        using (StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName, false, Encoding.GetEncoding(1252)))
                        {
                            clsGeneral.WriteDataTable(dt, streamWriter, incluirtitulos);
                        }
                        MessageBox.Show("El archivo ha sido generado...", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// Exports the error table with a header line, under the plain file's name prefixed with
        /// "Errores_".
        /// </summary>
        private void btnExportar_Click(object sender, EventArgs e)
        {
            ExportarPlano(dtErrores, "Errores_" + nombrePlano, true);
        }

        /// <summary>
        /// Exports the data being validated under the plain file's own name, with no header line.
        /// </summary>
        private void btnGuardarPlano_Click(object sender, EventArgs e)
        {
            ExportarPlano(dtDatosParaValidar, nombrePlano, false);
        }


        #region REPORTES
        /// <summary>
        /// Counts the elements of a fixed array equal to "1" and shows the count, which for this
        /// array is 1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string[] list = { "1", "2", "3", };
            string searching = "1";

            var matches = Array.FindAll(list, delegate(string x)
            {
                return x == searching;
            });

            MessageBox.Show(matches.Length.ToString());
        }
        #endregion

        /// <summary>
        /// Writes the difference between endTime and the current time to label1 as days, hours,
        /// minutes and seconds.
        /// </summary>
        void t_Tick(object sender, EventArgs e)
        {
            TimeSpan result = endTime.Subtract(DateTime.Now);
            label1.Text = result.ToString(@"d' Days 'h' Hours 'm' Minutes 's' Seconds'");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Both the capacity and the maximum capacity are 15 characters. The 13-character
            // "Substring #1 " fits within that limit.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(15, 15);
            sb.Append("Substring #1 ");

            try
            {
                sb.Insert(0, "Substring #2 ", 1);
            }
            catch (OutOfMemoryException exc)
            {
                Console.WriteLine("Out of Memory: {0}", exc.Message);
            }
        }


        /// <summary>
        /// Opens the grouped error report for the current dtErrores.
        /// </summary>
        private void btnReporteErrores_Click(object sender, EventArgs e)
        {
            ReporteErrores();
        }


        /// <summary>
        /// Builds a rptErroresAgrupado report from dtErrores and fills its title and period text
        /// objects. It shows the report modally, then disposes of both the viewer and the report.
        /// </summary>
        private void ReporteErrores()
        {
            frmVisorReportes f = new frmVisorReportes();
            CrystalDecisions.CrystalReports.Engine.ReportDocument rpt;
            string strParams;
            // The period comes from the date pickers, which btnVerificarFirma_Click fills from the
            // first row of the signed file.
            strParams = "Desde: " + string.Format("{0: dd-MMM-yyyy}", dtpDesde.Value) + "  Hasta: " + string.Format("{0: dd-MMM-yyyy}", dtpHasta.Value);
            rpt = new rptErroresAgrupado();
            rpt.SetDataSource(dtErrores);
            CrystalDecisions.CrystalReports.Engine.TextObject to1 = rpt.ReportDefinition.ReportObjects["txtTitulo"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject to2 = rpt.ReportDefinition.ReportObjects["txtPeriodo"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject to3 = rpt.ReportDefinition.ReportObjects["txtNombre"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            to2.Text = strParams;
            to1.Text = "Reporte de Errores agrupado por Código de Error";
            f.crv.ReportSource = rpt;
            rpt.Refresh();
            // ShowDialog blocks until the viewer closes, so both disposals happen only after the
            // user has finished with the report.
            f.ShowDialog();
            f.Dispose();
            rpt.Dispose();
        }

        private void btnExpReg_Click(object sender, EventArgs e)
        {
            // Opens the regular-expression form modally.
            frmExpresionRegular frm = new frmExpresionRegular();
            frm.ShowDialog();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Shows how many rows dtErrores currently holds.
            MessageBox.Show(dtErrores.Rows.Count.ToString());
        }

        /// <summary>
        /// Verifies a signed .p7z or .firm file, extracts its content, validates it and decides
        /// whether sending is allowed. Each rejection along the way clears the status text or shows
        /// a message and leaves the send button disabled.
        /// </summary>
        private void btnVerificarFirma_Click(object sender, EventArgs e)
        {
            // If clsGeneral.InicioSesion_OffLine returns false, the user only gets the suspension
            // message and no file can be opened.
            if (!clsGeneral.InicioSesion_OffLine())
            {
                MessageBox.Show("El Validador ha sido suspendido temporalmente por el Administrador del Sistema...", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {

                OpenFileDialog file = new OpenFileDialog();
                file.InitialDirectory = clsGeneral.RutaPlano;
                file.Filter = "Archivos firmados (*.p7z;*.firm)|*.p7z;*.firm";
                if (file.ShowDialog(this) == DialogResult.OK)
                {
                    lblFechaHora.Text = "Fecha y Hora:";
                    lblPlano.Text = "Plano:";
                    lblRegistros.Text = "Registros:";
                    lblCodigo.Text = "Código de envío:";
                    btnCertificado.Enabled = false;
                    btnEnviarPlano.Enabled = false;
                    // Results from the previous file are cleared so they cannot mix with the new
                    // one. The certificate and send buttons stay disabled until this file passes.
                    dtDatosFirmados.Rows.Clear();
                    dtDatosParaValidar.Rows.Clear();
                    dtErrores.Rows.Clear();
                    tslMensaje.BackColor = Color.Red;
                    tslMensaje.Text = "Verificando firma digital. Espere un momento...";
                    tslMensaje.Visible = true;
                    rtb.Clear();
                    Application.DoEvents();
                    string fullname = file.FileName;
                    // nombrePlano is replaced later by the extracted name. PlanoSinPath, in upper
                    // case, supplies the 35-character key used for registering the sending.
                    // pathFile is the full path used for reading and for the FTP upload.
                    nombrePlano = file.SafeFileName;
                    PlanoSinPath = file.SafeFileName.ToUpper();
                    pathFile = fullname;

                    if (!clsValidaciones.ValidarNombrePlanoFirmado(nombrePlano))
                    {
                        tslMensaje.Text = string.Empty;
                        MessageBox.Show("El Nombre del archivo plano no es válido...", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    // valida si NIT ES IGUAL PARA DETERMINAR DONDE VALIDAR. En las validaciones "generales" se anula este control que sólo debe 
                    // aparecer en las validaciones particulares de la empresa. 
                    // Debe ser exacto en todo el nombre del plano desde el NIT hasta el mes para no equivocarse de plano, 
                    // porque pueden coincidir en la parte inicial.
                    if (!chkVerificarTodos.Checked)
                    {
                        // Unless "check all" is ticked, the session's NIT must appear somewhere in
                        // the file name; anywhere in the name is enough.
                        if (nombrePlano.IndexOf(clsGeneral.objE_Sesion.NIT) == -1)
                        {
                            tslMensaje.Text = string.Empty;
                            MessageBox.Show("El Archivo plano no corresponde a la IPS...", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                    }

                    SignParameters sp = new SignParameters();
                    // The whole signed file is read into memory as the document to verify.
                    sp.DocumentSigned = File.ReadAllBytes(pathFile);
                    // Si la opción OCSP está activada en el interfaz entonces enviar OCSP en el atributo revocationVerify en lugar de null!!
                    if (optWeb.Checked)
                    {
                        // With the web option, revocation is checked by OCSP only, against the
                        // server set in the application settings.
                        revocationVerify = new RevocationVerify(VerifyType.OCSP_ONLY, DateTime.Now, Properties.Settings.Default.ServidorOCSP, null);
                    }
                    else
                    {
                        revocationVerify = new RevocationVerify(String.Empty, DateTime.Now, String.Empty, String.Empty);
                    }
                    sp.RevocationValidation = revocationVerify;
                    // The verifier is created for an attached PKCS#7 file, so the signed content
                    // is carried inside the file and comes back from getDocumentClear.
                    VerifySign verifySign = VerifySignFactory.GetVerifier(VerifySignFactory.PKCS7AttachedFile, sp);
                    ProcessResponseVerify resp = verifySign.verifyDocument(true);
                    if (!resp.isExito())
                    {
                        foreach (MessageResponse mesgResp in resp.getMessageResponse())
                        {
                            // rtb.Text is assigned, not appended, so when there are several
                            // messages only the last one stays visible.
                            rtb.Text = "Codigo: " + mesgResp.getCodigo() + "\r\nMensaje: " + mesgResp.getMensaje();
                        }
                        tslMensaje.Text = "La firma no pasó la verificación....";
                    }
                    else
                    {
                        foreach (co.com.certicamara.verify.signatures.model.Certificate cert in resp.getSigners())
                        {
                            rtb.Text = rtb.Text + "Información Ceritificación Firmante....\n\n";
                            foreach (string key in cert.SignerInformation.SignerDN.Keys)
                            {
                                // Each element of the signer's distinguished name is written as
                                // its key followed directly by its value, one per line.
                                rtb.Text = rtb.Text + key + cert.SignerInformation.SignerDN.getElement(key) + "\r\n";
                            }
                        }

                        tslMensaje.BackColor = Color.Green;
                        tslMensaje.Text = "La firma fue validada exitosamente....";
                        string f_ext = Path.GetExtension(fullname.ToUpper());
                        // GetFileNameWithoutExtension drops the folder and the last extension, so
                        // C:\X\ABC.TXT.P7Z gives ABC.TXT. Because this name is relative,
                        // WriteAllBytes writes into the current working directory and replaces any
                        // file already there.
                        PlanoFirmadoExtraido = Path.GetFileNameWithoutExtension(fullname.ToUpper());
                        nombrePlano = PlanoFirmadoExtraido;
                        File.WriteAllBytes(PlanoFirmadoExtraido, resp.getDocumentClear());
                        dtDatosFirmados = clsGeneral.ImportarPlano(PlanoFirmadoExtraido, dtValidaciones, tc, tpErrores, dgPlanoFirmado, dtErrores);
                        dgPlanoFirmado.DataSource = dtDatosFirmados;
                        // An import that yields no rows is treated as an invalid file, and
                        // validation does not start.
                        if (dtDatosFirmados.Rows.Count == 0)
                        {
                            tslMensaje.BackColor = Color.Red;
                            tslMensaje.Text = "Archivo no válido verifique su contenido...";
                            MessageBox.Show("Archivo no válido verifique su contenido...", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        else
                        {
                            DateTime tryDate, tryDate2;
                            // Columns C2 and C3 of the first row are read as the period dates. A
                            // failed parse leaves DateTime.MinValue, so that picker keeps its
                            // current value.
                            DateTime.TryParse(dtDatosFirmados.Rows[0]["C2"].ToString(), out tryDate);
                            DateTime.TryParse(dtDatosFirmados.Rows[0]["C3"].ToString(), out tryDate2);
                            if (tryDate.Date != DateTime.MinValue)
                            {
                                dtpDesde.Value = tryDate;
                            }
                            if (tryDate2.Date != DateTime.MinValue)
                            {
                                dtpHasta.Value = tryDate2;
                            }
                            // Validar el Plano planoFirmado;
                            llamarValidaciones(dtDatosFirmados);
                            // Si se permiten errores continua
                            if (!clsGeneral.ObjE_Aplicacion.PermitirErrores)
                            {
                                // When errors are not permitted, sending is enabled only if
                                // validation left dtErrores empty. When PermitirErrores is set,
                                // sending is enabled whatever the result.
                                if (dtErrores.Rows.Count == 0)
                                {
                                    tc.SelectedTab = tpVerificarFirma;
                                    btnEnviarPlano.Enabled = true;
                                }
                                else
                                {
                                    tc.SelectedTab = tpErrores;
                                    btnEnviarPlano.Enabled = false;
                                }
                            }
                            else
                            {
                                tc.SelectedTab = tpVerificarFirma;
                                btnEnviarPlano.Enabled = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the verified file and registers the sending. It first asks for confirmation, then
        /// refuses if the same user has already registered this plain file.
        /// </summary>
        private void btnEnviarPlano_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Atención: Sólo podrá enviar el archivo una vez por periodo. Desea continuar?    ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            // GetEnvioxUsuarioxPlano returns an empty string when nothing is registered. Any other
            // text describes the earlier sending and stops the process here.
            string msg = GetEnvioxUsuarioxPlano();
            string servidor = clsGeneral.ObjE_ParametrosFTP.Servidor;
            string usuario = clsGeneral.ObjE_ParametrosFTP.UsuarioFTP;
            string password = clsGeneral.ObjE_ParametrosFTP.PassFTP;
            string puerto = clsGeneral.ObjE_ParametrosFTP.Puerto.ToString();
            if (msg.Trim().Length > 0)
            {
                MessageBox.Show("El archivo ya se encuentra registrado:\n\n" + msg + "     ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            tslMensaje.BackColor = Color.Red;
            tslMensaje.Text = "Enviando archivo plano. Espere un momento";
            Application.DoEvents();
            if (chkEnviarFTP.Checked)
            {
                // The extracted plain file goes to the FTP root and the signed original goes to
                // /firmados. The sending is registered only if both calls return exactly "ok".
                msj_a = clsGeneral.UploadFile(servidor + ":" + puerto, usuario, password, "", PlanoFirmadoExtraido); // envia el archivo extraido
                msj_b = clsGeneral.UploadFile(servidor + ":" + puerto + "/firmados", usuario, password, "", pathFile); // envía el archivo firmado
                if (msj_a == "ok" && msj_b == "ok")
                {
                    tslMensaje.BackColor = Color.Green;
                    tslMensaje.Text = "El archivo ha sido enviado exitosamente...";
                    int Recibido_id = InsertEnvio();
                    if (Recibido_id > 0)
                    {
                        // Certificate data is loaded, and its button enabled, before the user is
                        // asked about printing. That way the certificate stays available even if
                        // the answer is no.
                        GetCertificadoxRecibidoID(Recibido_id);
                        // Preguntar para Imprimir Certificado
                        if (MessageBox.Show("Registro de envío exitoso. Desea imprimir el certificado?    ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Llamar la función ImpiirCertificado
                            ImprimirCertificado();
                        }
                    }
                }
                else
                {
                    tslMensaje.BackColor = Color.Red;
                    tslMensaje.Text = "El archivo no pudo ser enviado...";
                    MessageBox.Show("El archivo no pudo ser enviado...", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Without FTP, only the database registration happens. Certificate data is loaded
                // only if the user answers yes, and this branch does not call ImprimirCertificado.
                int Recibido_id = InsertEnvio();
                if (Recibido_id > 0)
                {
                    if (MessageBox.Show("Registro de envío exitoso. Desea imprimir el certificado?    ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        GetCertificadoxRecibidoID(Recibido_id);
                    }
                }
            }
        }
        
        /// <summary>
        /// Inserts a row in the sendings table and returns its new id, or 0 when the insert gives
        /// no positive id. It also stores the public IP in clsGeneral.ippublica.
        /// </summary>
        private int InsertEnvio()
        {
            // Timbrar hora y fecha del envío.
            string ip = clsGeneral.GetExternalIPAddress();
            clsGeneral.ippublica = ip;
            BL_Recibidos objBl = new BL_Recibidos();
            E_Recibidos objE = new E_Recibidos();
            objE.Recibido_id = 0;
            // The timestamp comes from the database server, so it does not depend on the local
            // clock.
            objE.FechaHora = GetFechaHoraActualServidor(); // Capturar hora del servidor de base de datos
            objE.Usuario_id = clsGeneral.objE_Sesion.Usuario_id;
            // The key is the first 35 characters of the upper-case file name, the same key
            // GetEnvioxUsuarioxPlano searches by. A name shorter than 35 characters makes
            // Substring throw ArgumentOutOfRangeException.
            objE.NombrePlano = PlanoSinPath.Substring(0, 35);
            objE.IP = clsGeneral.ippublica;
            objE.PeriodoDesde = dtpDesde.Value.Date;
            objE.PeriodoHasta = dtpHasta.Value.Date;
            // The record count is one less than the grid's RowCount, so a grid reporting 101 rows
            // records 100.
            objE.Registros = dgPlanoFirmado.RowCount - 1;
            int newRID = objBl.Insert(objE);
            if (newRID > 0) return newRID; else return 0;
        }

        /// <summary>
        /// Looks up an earlier sending by the current user and the same 35-character plain-file
        /// key. It returns an empty string if none exists, otherwise a two-line description.
        /// </summary>
        private string GetEnvioxUsuarioxPlano()
        {
            string msg = string.Empty;
            BL_Recibidos objBl = new BL_Recibidos();
            E_Recibidos objE = objBl.GetBuscarEnvio(clsGeneral.objE_Sesion.Usuario_id, PlanoSinPath.Substring(0, 35));
            if (objE.Recibido_id == 0) return string.Empty;
            else
            {
                // The stored name is shown in upper case with ".TXT" appended.
                msg = "Fecha y Hora: " + string.Format("{0: dd-MMM-yyyy  hh:mm:ss tt}", objE.FechaHora) + "\nPlano: " + objE.NombrePlano.ToUpper() + ".TXT";
                return msg;
            }
        }


        /// <summary>
        /// Reads the current date and time from the database server through BL_Recibidos.
        /// </summary>
        private DateTime GetFechaHoraActualServidor()
        {
            BL_Recibidos objBl = new BL_Recibidos();
            return objBl.GetFechaHoraActual();
        }


        /// <summary>
        /// Deletes the sending record with the given id through BL_Recibidos.
        /// </summary>
        private void DeleteEnvio(int Recibido_id)
        {

            BL_Recibidos objBl = new BL_Recibidos();
            objBl.Delete(Recibido_id);
        }


        /// <summary>
        /// Loads the certificate data of a sending into ObjE_Recibidos. If the id comes back
        /// positive, it calls DatosDelEnvio and enables the certificate button. Otherwise it resets
        /// the sending labels and keeps that button disabled.
        /// </summary>
        private void GetCertificadoxRecibidoID(int Recibido_id)
        {
            BL_Recibidos objBl = new BL_Recibidos();
            ObjE_Recibidos = objBl.GetCertificadoxRecibidoID(Recibido_id);
            if (ObjE_Recibidos.Recibido_id > 0)
            {
                DatosDelEnvio();
                btnCertificado.Enabled = true;
            }
            else
            {
                lblFechaHora.Text = "Fecha y Hora:";
                lblPlano.Text = "Plano:";
                lblRegistros.Text = "Registros:";
                lblCodigo.Text = "Código de envío:";
                btnCertificado.Enabled = false;
            }
        }
    }
}
