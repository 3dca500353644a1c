/*
 * Checks a loaded table whose row 0 is a control line and whose other rows are detail records.
 * Each failed rule becomes a row in the shared dtErrores table through AdicionarError, or in
 * dtWarnings through AdicionarWarning. validarPrimeraLinea checks the control line: the declared
 * detail count, the record type, the EPS code chosen by the optS/optC radio buttons, the reporting
 * period dates, and the cut-off date against nombrePlano. ValidarPrestadoresServicios looks up
 * provider codes from selected detail columns in clsGeneral.dvUsuariosCruce. Both methods write to
 * the same error table, so the true/false result of ValidarPrestadoresServicios counts every error
 * added so far, not only its own.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using co.com.certicamara.commons;
using Taldatra.Funciones;
using Taldatra.BusinessLogic;

#endregion

namespace ValidadorIPS
{
    public partial class frmValidador : Form
    {
        #region "Validaciones Internas"

        #region"Linea de Control"

        /// <summary>
        /// Validates only row 0 of dt, the control line. Failures are added to dtErrores rather
        /// than thrown. The method then reorders columns and hides the progress label, and it does
        /// this even when dt has no rows.
        /// </summary>
        private void validarPrimeraLinea(DataTable dt)
        {
            // Key of the control-line metadata row in dtCamposFilaControl. Only its Evaluar flag
            // feeds a check below.
            const Int16 noCol = 1;
            int numLongitud;
            String tiponCampo;
            String expresionRegular;
            var valoresPermitidos = String.Empty;
            var valoresPermitidosdescripcion = String.Empty;

            Boolean evaluar;
            Int32 numRegistros = 0;

            var dcColumna = new DataColumn();
            // With an empty table, no control-line rule runs, so no error is recorded for a
            // missing control line.
            if (dt.Rows.Count > 0)
            {
                // Requires a metadata row with CodigoCampo=1; if none exists, indexing
                // drColumnas[0] throws.
                var drColumnas = dtCamposFilaControl.Select("CodigoCampo=" + noCol);
                numLongitud = Int32.Parse(drColumnas[0]["Longitud"].ToString());
                tiponCampo = drColumnas[0]["Tipo"].ToString();
                expresionRegular = drColumnas[0]["ExpresionRegular"].ToString();
                valoresPermitidos = drColumnas[0]["ValoresPermitidos"].ToString();
                valoresPermitidosdescripcion = drColumnas[0]["ValoresPermitidosDescripcion"].ToString();
                evaluar = Boolean.Parse(drColumnas[0]["Evaluar"].ToString());
                // Lets the form repaint and handle input while validation runs on the UI thread.
                Application.DoEvents();
                dcColumna.ColumnName = "C4";
                // REG01 is raised when the regex result for C4 equals the Evaluar flag from the
                // metadata. Otherwise C4 is parsed as the declared number of detail rows.
                if (clsValidaciones.ValidarExpresion(dt.Rows[0]["C4"].ToString(), "^[1-9][0-9]*$") == evaluar)
                {
                    AdicionarError(dcColumna, "Total de Registros de detalles", 1,
                        "El número de Registros no es válido... -> [" + dt.Rows[0]["C4"] + "]", "REG01", "", "Dato numérico",
                        "El dato debe ser un valor numérico", "");
                }
                else
                {
                    numRegistros = Int32.Parse(dt.Rows[0]["C4"].ToString());
                    // The control line is not counted. For example, a table of 11 rows has 10
                    // details, so C4 must be "10" or REG02 is raised.
                    if ((dt.Rows.Count - 1) != numRegistros)
                    {
                        AdicionarError(dcColumna, "Total de Registros de detalles", 1,
                            "El número de Registros de detalles no coincide con total de Registros de la línea de control -> [ Esperados: "
                            + (dt.Rows.Count - 1) + " en Registro de Control: " + dt.Rows[0]["C4"] + "]", "REG02", "", "",
                            "El Total de Registros de la línea de control debe ser igual al número de Registros de los detalles",
                            "");
                    }
                }

                // From here on, the reported column label is one higher than the data column read:
                // the record type read from C0 is reported as C1, and so on.
                dcColumna.ColumnName = "C1";

                //primero valido que la primera linea sea la indicada.
                String codigoError = "E001";
                var msjError = "Tipo de Registro no válido";
                var nombreError = "Tipo de Registro";
                var valorActual = dt.Rows[0]["C0"].ToString();
                valoresPermitidosdescripcion = "1: valor que significa que el registro es de control";
                // The record type must be exactly "1", with no trimming, so " 1" fails.
                if (valorActual != "1")
                    AdicionarError(dcColumna, nombreError, 1, msjError + " -> " + valorActual, codigoError, "", "",
                        valoresPermitidosdescripcion, "");

                dcColumna.ColumnName = "C2";

                String Codigo_EPS = String.Empty;
                // If neither radio button is checked, Codigo_EPS stays empty, and any non-empty C1
                // then raises E002.
                if (optS.Checked)
                {
                    Codigo_EPS = clsGeneral.CodigoEPS;
                }
                else if (optC.Checked)
                {
                    Codigo_EPS = clsGeneral.CodigoContributivo;
                }

                codigoError = "E002";
                msjError = "Código de la EPS no válido";
                nombreError = "Código de la EPS o de la Dirección Territorial de Salud";
                valorActual = dt.Rows[0]["C1"].ToString();
                valoresPermitidosdescripcion = "Código de Habilitación de la EPS";
                if (valorActual != Codigo_EPS)
                {
                    AdicionarError(dcColumna, nombreError, 1,
                        msjError + " -> " + valorActual
                        , codigoError, "", "", valoresPermitidosdescripcion, "");
                }

                DateTime fechaIni, fechaFin;
                //Evaluo si están llenas las fechas
                Boolean validafi = false, validaff = false;
                // TryParse uses the current culture, so which date strings are accepted depends on
                // the machine's regional settings. Both results are kept to decide below whether
                // the range checks can run.
                validafi = DateTime.TryParse(dt.Rows[0]["C2"].ToString(), out fechaIni);
                validaff = DateTime.TryParse(dt.Rows[0]["C3"].ToString(), out fechaFin);

                dcColumna.ColumnName = "C3";
                if (!validafi)
                {
                    codigoError = "E003";
                    msjError = "Fecha Inicial del periodo no válida";
                    nombreError = "Fecha inicial del período de la información reportada";
                    valorActual = dt.Rows[0]["C2"].ToString();
                    valoresPermitidosdescripcion = "Fecha en Formato AAAA-MM-DD";
                    AdicionarError(dcColumna, nombreError, 1, msjError + " -> " + valorActual
                        , codigoError, "", "", valoresPermitidosdescripcion, "");
                }

                dcColumna.ColumnName = "C4";
                if (!validaff)
                {
                    codigoError = "E004";
                    msjError = "Fecha Final del periodo no válida";
                    nombreError = "Fecha Final del período de la información reportada";
                    valorActual = dt.Rows[0]["C3"].ToString();
                    valoresPermitidosdescripcion = "Fecha en Formato AAAA-MM-DD";
                    AdicionarError(dcColumna, nombreError, 1, msjError + " -> " + valorActual
                        , codigoError, "", "", valoresPermitidosdescripcion, "");
                }


                // Range and calendar checks run only when both dates parsed; otherwise only
                // E003/E004 are reported.
                if (validafi && validaff)
                {
                    int diaini = fechaIni.Day;
                    // diafin is the length of the end date's month. For example, February 2024
                    // gives 29, and April gives 30.
                    int diafin = DateTime.DaysInMonth(fechaFin.Year, fechaFin.Month);

                    //Evaluar que la fecha inicial sea menor que la fecha final
                    if (fechaIni > fechaFin)
                    {
                        // The field name and allowed-values text come from metadata row
                        // CodigoCampo=3. The error code and message come from validation 181 in
                        // dtValidaciones, and both rows must exist or the indexing throws.
                        drColumnas = dtCamposFilaControl.Select("CodigoCampo=3");
                        dcColumna.ColumnName = "C2";
                        var drValidaciones = dtValidaciones.Select("VALIDACION_ID=181");
                        codigoError = drValidaciones[0]["CODIGO_ERROR"].ToString();
                        msjError = drValidaciones[0]["NOMBRE_ERROR"].ToString();

                        AdicionarError(dcColumna, drColumnas[0]["Nombre"].ToString(), 0,
                            msjError + " -> [Fecha Inicial: " + string.Format("{0:yyyy-MM-dd}", fechaIni) + ", Fecha Final: " +
                            string.Format("{0:yyyy-MM-dd}", fechaFin) + "]", codigoError, "", "",
                            drColumnas[0]["ValoresPermitidosDescripcion"].ToString(), "");
                    }

                    // This is the complement of the previous test, so the day-of-month and
                    // future-date checks run only for a correctly ordered period.
                    if (fechaFin >= fechaIni)
                    {
                        // For example, a start of 2024-03-15 raises F-Ini, while 2024-03-01
                        // passes.
                        if (diaini != 1)
                        {
                            AdicionarError(new DataColumn("C3"), "Fecha Inicial", 0,
                                "La fecha de Inicio del periodo debe ser el primer (1) dia del mes... -> [Fecha Inicial: " +
                                string.Format("{0:yyyy-MM-dd}", fechaIni) + "]", "F-Ini", "", "",
                                "La fecha inicial deber ser el dia primer(1) dia del periodo reportado", "");
                        }

                        // The days are taken from the parsed dates, so any format the culture
                        // accepts works. The second half requires the end date to be the last day
                        // of its month. For example, "2024-02-29" passes, while "2024-02-28"
                        // raises F-Fin.
                        if (diaini != fechaIni.Day || diafin != fechaFin.Day)
                        {
                            AdicionarError(new DataColumn("C4"), "Fecha Final", 0,
                                "La fecha final del periodo debe ser el último día del mes... -> [ Fecha Final: " +
                                string.Format("{0:yyyy-MM-dd}", fechaFin) + "]", "F-Fin", "", "",
                                "La fecha final debe ser el último dia del mes del periodo reportado", "");
                        }

                        // The comparison is against today's date with no time part, so a period
                        // starting or ending today is accepted.
                        if (fechaIni > DateTime.Now.Date)
                        {
                            AdicionarError(new DataColumn("C3"), "Fecha Inicial", 0,
                                "La fecha Inicial no debe ser mayor a la fecha actual... -> [ Fecha Inicial: " +
                                string.Format("{0:yyyy-MM-dd}", fechaIni) + "]", "F-Ini", "", "",
                                "La fecha inicial debe corresponder a un periodo válido", "");
                        }

                        if (fechaFin > DateTime.Now.Date)
                        {
                            AdicionarError(new DataColumn("C4"), "Fecha Final", 0,
                                "La fecha Final no debe ser mayor a la fecha actual... -> [ Fecha Final: " +
                                string.Format("{0:yyyy-MM-dd}", fechaFin) + "]", "F-Fin", "", "",
                                "La fecha final debe corresponder a un periodo válido", "");
                        }
                    }

                    // This year rule is skipped when clsGeneral.Valida_TodosLosPeriodos is true.
                    if (clsGeneral.Valida_TodosLosPeriodos == false)
                    {
                        // In January, periods from the previous year are allowed. From February
                        // on, both dates must fall in the current year. For example, in March 2024
                        // a period of 2023-12-01 to 2023-12-31 is reported.
                        if (DateTime.Now.Month > 1)
                        {
                            if (fechaIni.Year != DateTime.Now.Year || fechaFin.Year != DateTime.Now.Year)
                            {
                                AdicionarError(new DataColumn("C3"), "Fecha Inicial", 0,
                                    "La Fecha de Inicio o Final del periodo no es válida... -> Fecha Inicial: [" +
                                    string.Format("{0:yyyy-MM-dd}", fechaIni) + "], Fecha Final: [" +
                                    string.Format("{0:yyyy-MM-dd}", fechaFin) + "]", "Periodo Reportado", "", "",
                                    "El periodo reportado debe corresponder al año actual", "");
                            }
                        }
                    }


                    //El nombre del archivo.
                    //Debe evaluar que el numero en el nombre del archivo vs coincida con la fecha de corte del mismo.
                    var fechaArchivo = dt.Rows[0][3].ToString().Replace("-", "");

                    // fechaArchivo is the value of column index 3 with the dashes removed, for
                    // example "2024-03-31" becomes "20240331". nombrePlano is used as a regex
                    // pattern that must match that text in full. If the match fails, FILE01 is
                    // still avoided when the file name contains the digits, as in a name ending in
                    // 20240331.
                    if (!clsValidaciones.ValidarExpresion(fechaArchivo, "^(" + nombrePlano + ")$"))
                        if (!nombrePlano.Contains(fechaArchivo))
                        {
                            var dcC = new DataColumn();
                            dcC.ColumnName = "C3";
                            AdicionarError(dcC, "Nombre del archivo", 0,
                                "En el nombre del archivo, la Fecha de corte no corresponde con la fecha de corte del periodo actual -> [Fecha Final: " +
                                string.Format("{0:yyyy-MM-dd}", fechaArchivo) + ", Nombre del Plano: " + nombrePlano + "]",
                                "FILE01", "", "", "", "");
                        }
                }
            }

            // Runs whether or not any check failed, leaving the grid ordered and the progress
            // label hidden.
            ColumnOrder();
            lblValidando.Text = "...";
            lblValidando.Visible = false;
        }

        #endregion

        #endregion

        #region "Mensajes Entidad"

        /// <summary>
        /// Appends one error row to dtErrores and refreshes the status strip with the running error
        /// count. The variablerelacionada and permitidos arguments are not stored. nFila is the row
        /// index within dt, where the control line is 0.
        /// </summary>
        private void AdicionarError(DataColumn c, String cNombre, Int32 nFila, String msj, String codigoerror,
            String variablerelacionada, String permitidos, String descripcionpermitidos, String descripcion_error_anexo = "")
        {
            var fila = dtErrores.NewRow();
            // Columna combines the column name and the field's display name, for example "C2 -
            // Tipo de Registro".
            fila["Columna"] = (c == null) ? "" : c.ColumnName + " - " + cNombre;
            fila["FilaError"] = nFila;
            fila["DescripcionError"] = msj;
            fila["DescripcionErrorAnexo"] = descripcion_error_anexo;
            fila["CodigoError"] = codigoerror;
            fila["DescripcionPermitidos"] = descripcionpermitidos;
            dtErrores.Rows.Add(fila);
            // The count is formatted with thousands separators, for example 1234 becomes "1,234"
            // under an English culture.
            slErrores.Text = "Validando: " + c.ColumnName + ", Errores: " + String.Format("{0:N0}", dtErrores.Rows.Count);
        }

        /// <summary>
        /// Same row layout as AdicionarError, but the row goes to dtWarnings and the status strip
        /// is not updated.
        /// </summary>
        private void AdicionarWarning(DataColumn c, String cNombre, Int32 nFila, String msj, String codigoerror,
            String variablerelacionada, String permitidos, String descripcionpermitidos, String descripcion_error_anexo = "")
        {
            var fila = dtWarnings.NewRow();
            fila["Columna"] = (c == null) ? "" : c.ColumnName + " - " + cNombre;
            fila["FilaError"] = nFila;
            fila["DescripcionError"] = msj;
            fila["DescripcionErrorAnexo"] = descripcion_error_anexo;
            fila["CodigoError"] = codigoerror;
            fila["DescripcionPermitidos"] = descripcionpermitidos;
            dtWarnings.Rows.Add(fila);
        }

        #endregion

        #region "Validaciones RIPS"

        /// <summary>
        /// For each variable listed in dtValidacionesAnexo, scans every detail row of dt. Only C90,
        /// C92, C95, C98 and C102 are checked, as provider codes. Returns true only when dtErrores
        /// is empty, including errors recorded by earlier validations.
        /// </summary>
        private Boolean ValidarPrestadoresServicios(DataTable dt)
        {
            Int32 nFila = 0;
            String campo = "";
            String nombreCampo = "";
            foreach (DataRow dr in dtValidacionesAnexo.Rows)
            {
                // nFila restarts for each variable so that it matches the row index in dt, where 0
                // is the control line.
                nFila = 0;
                campo = dr["VARIABLE"].ToString();
                nombreCampo = dr["NOMBRE_VARIABLE"].ToString();
                DataColumn c = new DataColumn(campo);

                foreach (DataRow fila in dt.Rows)
                {
                    Application.DoEvents();
                    // Row 0 is the control line and is skipped; the first detail row is reported
                    // as row 1.
                    if (nFila > 0)
                    {
                        switch (campo)
                        {
                            case "C90":
                            case "C92":
                            case "C95":
                            case "C98":
                            case "C102":
                                String valorActual = fila[campo].ToString().Trim();
                                int conteoValor = 0;
                                // "0" and "999" are accepted without a lookup, as is any value
                                // that trims to one of them.
                                if (valorActual != "0" && valorActual != "999")
                                {
                                    // Single quotes are doubled so the value stays a valid
                                    // RowFilter string literal. The filter stays applied to the
                                    // shared view after this method returns.
                                    clsGeneral.dvUsuariosCruce.RowFilter = "Codigo_Habilitacion='" + valorActual.Replace("'", "''") + "'";
                                    conteoValor = clsGeneral.dvUsuariosCruce.Count;
                                    // An unknown code produces an error whose code is the column
                                    // name plus "P", for example "C92P".
                                    if (conteoValor == 0)
                                    {
                                        AdicionarError(c, nombreCampo, nFila,
                                            "El código del Prestador no es válido  -> [" + campo + "=" + valorActual + "]",
                                            campo + "P", "", "", "");
                                    }
                                }
                                break;
                        }
                    }
                    nFila++;
                }
            }
            if (dtErrores.Rows.Count == 0)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
