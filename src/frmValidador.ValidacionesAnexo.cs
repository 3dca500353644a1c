/*
 * Checks every data row of the technical annex table against the rule list in dtValidacionesAnexo
 * and returns true only when dtErrores has no rows at the end. Row 0 is the control line and gives
 * the cutoff date (C3), kept in _fechaCorte. For each later row, the birth date C9 goes to
 * _fechaNacido and Calculo_Edad runs before any rule is checked, so these fields hold that row's
 * values while its rules run. Each rule names a column, and its value is sent by column name to a
 * document, measurement, COP, REPS, date or allowed-values check. ReportarAnexo looks up the code
 * with Filtrar_Error and files it as an error or a warning according to that table's Advertencia
 * flag.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValidadorIPS
{
    public partial class frmValidador : Form
    {
        #region Validaciones Anexo Técnico

        /// <summary>
        /// dt must hold column C3 in row 0 and columns C1, C9 and every VARIABLE named in
        /// dtValidacionesAnexo. A missing column makes the fila[campo] lookup throw rather than be
        /// skipped.
        /// </summary>
        private bool ValidacionesAnexo(DataTable dt)
        {
            int nFila = 0;
            lblValidando.Text = "Validando Anexo Técnico...";
            lblValidando.Visible = true;
            // Value is set at the top of each pass from nFila, before it is incremented, so it
            // stops one short of Maximum. With 101 rows, Maximum is 101 and the last Value is 100.
            pbValidacionesAnexo.Maximum = dt.Rows.Count;
            // El fin del periodo (C3 de la línea de control) es la fecha de corte de las fechas y de la edad.
            if (dt.Rows.Count > 0) _fechaCorte = dt.Rows[0]["C3"].ToString();
            foreach (DataRow fila in dt.Rows)
            {
                // Pumps pending window messages so the label and the progress bar repaint while
                // this long loop runs on the UI thread.
                Application.DoEvents();
                pbValidacionesAnexo.Value = nFila;
                // La fila 0 es la línea de control.
                if (nFila > 0)
                {
                    _fechaNacido = fila["C9"].ToString();
                    // Runs once per data row, before the rule loop, because the C48 case reads
                    // edadanios for this row.
                    Calculo_Edad(_fechaNacido, _fechaCorte, _fechaCorte);
                    foreach (DataRow dr in dtValidacionesAnexo.Rows)
                    {
                        string campo = dr["VARIABLE"].ToString();
                        string nombreCampo = dr["NOMBRE_VARIABLE"].ToString();
                        string valor = fila[campo].ToString();
                        // The rule's column name must be "C" followed by digits, or int.Parse
                        // throws. "C48" gives 48, and that gives the code "Error_V48".
                        int variable = int.Parse(campo.Substring(1));
                        string codigo = "Error_V" + variable;
                        DataColumn c = dt.Columns[campo];

                        // Every value goes through the empty check first. An empty value then
                        // skips all format checks through the continue below, so it can produce no
                        // other report for this field.
                        ValidarDatosVacios(campo, nFila, c, nombreCampo, valor);
                        if (valor.Length == 0) continue;

                        switch (campo)
                        {
                            case "C4":
                                // Here a true result from Validar_Documento is what gets reported.
                                // This is the opposite sense from Validar_COP and Validar_REPS
                                // below, where false is reported. The C3 passed in is this row's
                                // C3, not the control line's cutoff.
                                if (Validar_Documento(fila["C3"].ToString(), valor))
                                {
                                    ReportarAnexo(c, nombreCampo, nFila, codigo, valor);
                                }
                                break;
                            // Peso, talla y hemoglobina registran su propio error de rango; falso es un dato no numérico.
                            case "C30":
                                if (!Validar_Peso(valor, campo, nombreCampo, nFila, c)) ValidarSoloNumeros(campo, nFila, c, nombreCampo, valor);
                                break;
                            case "C32":
                                if (!Validar_Talla(valor, campo, nombreCampo, nFila, c)) ValidarSoloNumeros(campo, nFila, c, nombreCampo, valor);
                                break;
                            case "C104":
                                if (!Validar_ResultHemoglobina(valor, campo, nombreCampo, nFila, c)) ValidarSoloNumeros(campo, nFila, c, nombreCampo, valor);
                                break;
                            case "C48":
                                // Índice COP: cada par hasta 22 en menores de 12 años, hasta 32 desde los 12.
                                if (Validar_Comodines(valor, variable) && !Validar_COP(valor, edadanios < 12 ? 1 : 2))
                                {
                                    ReportarAnexo(c, nombreCampo, nFila, codigo, valor);
                                }
                                break;
                            case "C2": case "C90": case "C92": case "C95": case "C98": case "C102":
                                if (Validar_Comodines(valor, variable) && !Validar_REPS(valor))
                                {
                                    ReportarAnexo(c, nombreCampo, nFila, codigo, valor);
                                }
                                break;
                            case "C9": case "C29": case "C31": case "C33": case "C49": case "C50": case "C51": case "C52": case "C53":
                            case "C55": case "C56": case "C58": case "C62": case "C63": case "C64": case "C65": case "C66": case "C67":
                            case "C68": case "C69": case "C72": case "C73": case "C75": case "C76": case "C78": case "C80": case "C82":
                            case "C84": case "C87": case "C91": case "C93": case "C96": case "C99": case "C100": case "C103": case "C105":
                            case "C106": case "C108": case "C110": case "C111": case "C112": case "C118":
                                // The else-if chain reports at most one problem per date field, in
                                // this order: a bad format (Error_F01), then the field's own
                                // wildcard code, then a date after the cutoff (Error_F02, skipped
                                // for C33), and only then the comparisons with the birth date.
                                if (!Validar_Fecha(valor))
                                {
                                    ReportarAnexo(c, nombreCampo, nFila, "Error_F01", valor);
                                }
                                else if (Validar_Fechas_Comodin(valor, variable))
                                {
                                    ReportarAnexo(c, nombreCampo, nFila, codigo, valor);
                                }
                                // La fecha probable de parto puede ser posterior al corte.
                                else if (campo != "C33" && Validar_Fecha_mayor_corte(valor))
                                {
                                    ReportarAnexo(c, nombreCampo, nFila, "Error_F02", valor);
                                }
                                else
                                {
                                    switch (campo)
                                    {
                                        // C9 is the birth date itself, so it is not compared with
                                        // itself.
                                        case "C9":
                                            break;
                                        // Peso, talla y atenciones del recién nacido pueden ser del día del nacimiento.
                                        case "C29": case "C31": case "C52": case "C84":
                                            if (!Validar_FechaVariable_mayorigual_nacido(valor)) ReportarAnexo(c, nombreCampo, nFila, "Error_F03", valor);
                                            break;
                                        // Gestación y parto de la usuaria: siempre posteriores a su nacimiento.
                                        case "C33": case "C49": case "C50": case "C56": case "C58":
                                            if (!Validar_FechaVariable_mayor_nacido(valor)) ReportarAnexo(c, nombreCampo, nFila, "Error_F03", valor);
                                            break;
                                        default:
                                            // A date strictly before birth is Error_F03. Otherwise
                                            // "less than or equal" can only mean equal, which is
                                            // filed under W_F04. That code becomes a warning only
                                            // if its Advertencia flag says so.
                                            if (Validar_FechaVariable_menor_nacido(valor))
                                            {
                                                ReportarAnexo(c, nombreCampo, nFila, "Error_F03", valor);
                                            }
                                            else if (Validar_FechaVariable_menorigual_nacido(valor))
                                            {
                                                ReportarAnexo(c, nombreCampo, nFila, "W_F04", valor);
                                            }
                                            break;
                                    }
                                }
                                break;
                            default:
                                // Sin lista de valores permitidos la variable es numérica.
                                if (Filtrar_Error(codigo)[0]["Valores_Permitidos"].ToString().Length == 0)
                                {
                                    ValidarSoloNumeros(campo, nFila, c, nombreCampo, valor);
                                }
                                else if (Validar_ValoresPermitidos(valor, variable) && Validar_Comodines(valor, variable))
                                {
                                    ReportarAnexo(c, nombreCampo, nFila, codigo, valor);
                                }
                                break;
                        }
                    }
                    // A whole-row check that runs after all field rules. It is filed against
                    // column C1 with a fixed label and the row's C1 value.
                    if (Error_679(fila))
                    {
                        ReportarAnexo(dt.Columns["C1"], "Consecutivo de registro", nFila, "Error_679", fila["C1"].ToString());
                    }
                }
                // nFila also counts the control line, so it always equals the row's index in dt.
                // Reports therefore number the first data row as 1.
                nFila++;
            }
            // N0 uses the current culture's group separator, so 1234 shows as "1,234" or "1.234".
            tc.TabPages["tpErrores"].Text = "Errores (" + string.Format("{0:N0}", dtErrores.Rows.Count) + ")";
            tc.TabPages["tpWarnings"].Text = "Warnings (" + string.Format("{0:N0}", dtWarnings.Rows.Count) + ")";
            // Warnings do not affect the result. Because dtErrores is not cleared here, errors
            // recorded before this call also make it return false.
            if (dtErrores.Rows.Count == 0) return true; else return false;
        }

        // Registra el código con los textos de dtCodigosError, como advertencia si así lo marca la tabla.
        private void ReportarAnexo(DataColumn c, string nombreCampo, int nFila, string codigo, string valor)
        {
            DataRow[] drE = Filtrar_Error(codigo);
            string descripcion = drE[0]["Descripcion_Error"].ToString();
            // A description "X" for column C30 with value "abc" gives "X -> [C30=abc]".
            string msj = descripcion + " -> [" + c.ColumnName + "=" + valor + "]";
            // The Advertencia cell is unboxed directly, so a DBNull there throws
            // InvalidCastException instead of counting as false.
            if ((bool)drE[0]["Advertencia"])
            {
                AdicionarWarning(c, nombreCampo, nFila, msj, codigo, "", drE[0]["Valores_Permitidos"].ToString(), drE[0]["Descripcion_Permitidos"].ToString(), descripcion);
            }
            else
            {
                AdicionarError(c, nombreCampo, nFila, msj, codigo, "", drE[0]["Valores_Permitidos"].ToString(), drE[0]["Descripcion_Permitidos"].ToString(), descripcion);
            }
        }

        #endregion
    }
}
