/*
 * Builds the delivery certificate and holds the per-field checks used while validating the rows of
 * a flat file. DatosDelEnvio turns the received-batch record and session data into display
 * strings, encodes them into a QR image and shows them on labels. ImprimirCertificado later sends
 * those same strings, plus a one-row table built from the record, to a report viewer dialog, so
 * DatosDelEnvio must have run first. The checks read tables and fields held by the form, chiefly
 * dtCodigosError, dtREPS, _fechaCorte and _fechaNacido. Some return a flag whose meaning differs
 * per method, some log problems through AdicionarError, and Calculo_Edad stores its results in
 * form fields.
 */
using System;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Taldatra.Entity;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Imaging;

namespace ValidadorIPS
{
    public partial class frmValidador : Form
    {
        /// <summary>
        /// Fills the form's certificate strings from ObjE_Recibidos and the session, then renders
        /// the QR code and its Base64 copy. Each value is parsed back from its ToString() and then
        /// reformatted, so a null or unparseable value in the record throws here. Registros uses
        /// the N0 format, so 12345 becomes "12,345" with the current culture's group separator.
        /// FechaHoraConsulta is the current time in "dd-MMM-yyyy HH:mm", with the month
        /// abbreviation taken from the current culture.
        /// </summary>
        private void DatosDelEnvio()
        {
            FechaHora = String.Format("{0:yyyy-MM-dd HH:mm}", DateTime.Parse(ObjE_Recibidos.FechaHora.ToString()));
            RazonSocial = clsGeneral.objE_Sesion.Razon_Social;
            NombrePlano = ObjE_Recibidos.NombrePlano + ".TXT";
            Municipio = clsGeneral.GetMunicipioByCodigo(clsGeneral.objE_Sesion.Departamento_Codigo, clsGeneral.objE_Sesion.Municipio_Codigo);
            PeriodoReportado = String.Format("{0:yyyy-MM-dd}", DateTime.Parse(ObjE_Recibidos.PeriodoDesde.ToString())) + " A " + String.Format("{0:yyyy-MM-dd}", DateTime.Parse(ObjE_Recibidos.PeriodoHasta.ToString()));
            FechaHoraConsulta = DateTime.Now.ToString("dd-MMM-yyyy HH:mm");
            CodigoSeguridad = ObjE_Recibidos.CodigoSeguridad;
            Nit = clsGeneral.objE_Sesion.NIT;
            Registros = String.Format("{0:N0}", Int32.Parse(ObjE_Recibidos.Registros.ToString()));
            CodigoHabilitacion = clsGeneral.objE_Sesion.Codigo_Habilitacion;
            RecibidoID = ObjE_Recibidos.Recibido_id.ToString();
            // The QR payload joins seven of the values with "|" in a fixed order, so anything that
            // reads the code back depends on this order and on none of the values containing a
            // pipe.
            string textoQR = RecibidoID + "|"+ CodigoSeguridad + "|" + RazonSocial + "|" + FechaHora + "|" + NombrePlano + "|" + Registros + "|" + PeriodoReportado;
            // Must run before the next line, which reads picBarcode.Image and would otherwise
            // encode an older image or none at all.
            renderQRCode(textoQR);
            CodigoImagen = clsGeneral.ImageToBase64(picBarcode.Image, ImageFormat.Png);

            lblFechaHora.Text = "Fecha y Hora: " + FechaHora;
            lblPlano.Text = "Plano: " + NombrePlano;
            lblRegistros.Text = "Registros: " + Registros;
            lblCodigo.Text = "Código de envío: " + CodigoSeguridad;
        }

        /// <summary>
        /// Shows the certificate in a modal viewer, using the strings set by DatosDelEnvio as
        /// report parameters and the current ObjE_Recibidos as the only data row.
        /// </summary>
        private void ImprimirCertificado()
        {
            Form frm = new frmCertificadoVisor();

            // The cast assumes the viewer form has a control keyed "rv" that is a ReportViewer; a
            // missing key yields null, and the LocalReport access on the next line then throws.
            ReportViewer rv = (ReportViewer)frm.Controls["rv"];

            rv.LocalReport.DataSources.Clear();

            // The twelve parameter names must match the parameters declared in the report
            // definition, or SetParameters rejects them. CodigoImagen carries the PNG as Base64,
            // and CodigoImagenMimeType tells the report how to decode it.
            ReportParameter[] reportParam = new ReportParameter[12];


            reportParam[0] = new ReportParameter("FechaHora", FechaHora.ToString());
            reportParam[1] = new ReportParameter("RazonSocial", RazonSocial);
            reportParam[2] = new ReportParameter("NombrePlano", NombrePlano);
            reportParam[3] = new ReportParameter("Municipio", Municipio);
            reportParam[4] = new ReportParameter("PeriodoReportado", PeriodoReportado);
            reportParam[5] = new ReportParameter("FechaHoraConsulta", FechaHoraConsulta);
            reportParam[6] = new ReportParameter("CodigoSeguridad", CodigoSeguridad);
            reportParam[7] = new ReportParameter("Nit", Nit);
            reportParam[8] = new ReportParameter("Registros", Registros);
            reportParam[9] = new ReportParameter("CodigoHabilitacion", CodigoHabilitacion);
            reportParam[10] = new ReportParameter("CodigoImagen", CodigoImagen);
            reportParam[11] = new ReportParameter("CodigoImagenMimeType", "image/png");

            // The column names and types must match the report's dataset fields. Assigning a value
            // of the wrong type to a typed column throws when the row is filled.
            DataTable dtRecibidos = new DataTable("dtRecibidos");

            DataColumn dc;

            dc = new DataColumn("Recibido_id", typeof(int));
            dtRecibidos.Columns.Add(dc);

            dc = new DataColumn("FechaHora", typeof(DateTime));
            dtRecibidos.Columns.Add(dc);

            dc = new DataColumn("Usuario_id", typeof(int));
            dtRecibidos.Columns.Add(dc);

            dc = new DataColumn("NombrePlano", typeof(string));
            dtRecibidos.Columns.Add(dc);

            dc = new DataColumn("PeriodoDesde", typeof(DateTime));
            dtRecibidos.Columns.Add(dc);

            dc = new DataColumn("PeriodoHasta", typeof(DateTime));
            dtRecibidos.Columns.Add(dc);

            dc = new DataColumn("CodigoSeguridad", typeof(string));
            dtRecibidos.Columns.Add(dc);

            dc = new DataColumn("Registros", typeof(int));
            dtRecibidos.Columns.Add(dc);

            DataRow dr = dtRecibidos.NewRow();
            dr["Recibido_id"] = ObjE_Recibidos.Recibido_id;
            dr["FechaHora"] = ObjE_Recibidos.FechaHora;
            dr["Usuario_id"] = ObjE_Recibidos.Usuario_id;
            dr["NombrePlano"] = ObjE_Recibidos.NombrePlano;
            dr["PeriodoDesde"] = ObjE_Recibidos.PeriodoDesde;
            dr["PeriodoHasta"] = ObjE_Recibidos.PeriodoHasta;
            dr["CodigoSeguridad"] = ObjE_Recibidos.CodigoSeguridad;
            dr["Registros"] = ObjE_Recibidos.Registros;

            dtRecibidos.Rows.Add(dr);

            // "xsdCertificado" has to be the dataset name the report expects. The Clear() call
            // above keeps this the only source even if the viewer already carried one.
            rv.LocalReport.DataSources.Add(new ReportDataSource("xsdCertificado", dtRecibidos));
            rv.LocalReport.SetParameters(reportParam);
            rv.RefreshReport();

            // ShowDialog blocks until the viewer closes. The form is then disposed explicitly,
            // because a form shown modally is not disposed when it closes.
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Encodes the text with error-correction level Q, which tolerates about a quarter of the
        /// symbol being damaged. GetGraphic(2) draws each module two pixels wide, so longer text
        /// gives more modules and a larger image. The result replaces picBarcode.Image.
        /// </summary>
        private void renderQRCode(string datos)
        {
            QRCodeGenerator _qrcode = new QRCodeGenerator();
            QRCodeGenerator.QRCode _qrCode = _qrcode.CreateQrCode(datos, QRCodeGenerator.ECCLevel.Q);
            picBarcode.Image = _qrCode.GetGraphic(2);
        }

        private void btnCertificado_Click(object sender, EventArgs e)
        {
            ImprimirCertificado();
        }

        /// <summary>
        /// Switches to the data tab first so the user sees the rows change, then upper-cases them
        /// in place.
        /// </summary>
        private void btnMayusculas_Click(object sender, EventArgs e)
        {
            tc.SelectedTab = tpPlano;
            ConvertirAMayusculas(dtDatosParaValidar);
        }

        /// <summary>
        /// Rewrites columns C5 to C8 of every row with their upper-case text, using the current
        /// culture's casing rules. A DBNull cell turns into an empty string here, because its
        /// ToString() is empty. The table must contain all four columns, or the indexer throws.
        /// </summary>
        private void ConvertirAMayusculas(DataTable dt)
        {
            foreach (DataRow r in dt.Rows)
            {
                r["C5"] = r["C5"].ToString().ToUpper();
                r["C6"] = r["C6"].ToString().ToUpper();
                r["C7"] = r["C7"].ToString().ToUpper();
                r["C8"] = r["C8"].ToString().ToUpper();
            }
            MessageBox.Show("Los datos de Nombres y Apellidos se ha convertido a mayúsculas...", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #region Filtros

        /// <summary>
        /// Looks up rows of dtCodigosError by exact Codigo_Error. Null becomes an empty string, and
        /// single quotes are doubled so the value stays one string literal in the filter
        /// expression; for example, O'X is sent as 'O''X'.
        /// </summary>
        DataRow[] Filtrar_Error(string codigo)
        {
            DataRow[] Filtro = dtCodigosError.Select("Codigo_Error='" + (codigo ?? string.Empty).Replace("'", "''") + "'");

            return Filtro;
        }
        /// <summary>
        /// Returns true when dato is NOT in the comma-separated valores_Permitidos list for the
        /// variable. With a list "1,2", "3" returns true and "2" returns false. The list is split
        /// without trimming, so "1, 2" holds " 2", which does not match "2". A variable with no row
        /// in dtCodigosError makes drR[0] throw.
        /// </summary>
        bool Validar_ValoresPermitidos(string dato, int variable)
        {
            DataRow[] drR = dtCodigosError.Select("Variable=" + variable + "");
            String[] Permitidos_Comodines = drR[0]["valores_Permitidos"].ToString().Split(',');
            string _buscada = Array.Find(Permitidos_Comodines, x => x == dato);
            if (_buscada == null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Logs Error_777 when the text does not parse as a decimal under the current culture, or
        /// when it parses as negative. "-5" and "abc" are both logged, while "0" passes. Nothing is
        /// returned, so callers learn of the failure only through the error list.
        /// </summary>
        void ValidarSoloNumeros(string variable, int nFila, DataColumn cx, string nombrevariable, string vrvariableplano)
        {
            decimal n_comodin;
            bool isNumeric = decimal.TryParse(vrvariableplano, out n_comodin);
            if (isNumeric)
            {
                if (n_comodin < 0)
                {
                    AdicionarError(cx, nombrevariable, nFila, "El dato debe ser un número válido -> [" + variable + "=" + vrvariableplano + "]", "Error_777", "", "", "Solo números", "El valor debe ser numérico");
                }
            }
            else
            {
                AdicionarError(cx, nombrevariable, nFila, "El dato debe ser un número válido -> [" + variable + "=" + vrvariableplano + "]", "Error_777", "", "", "Solo números", "El valor debe ser numérico");
            }
        }
        /// <summary>
        /// Only a zero-length string counts as empty, so "  " passes. A null value throws on
        /// Length.
        /// </summary>
        void ValidarDatosVacios(string variable, int nFila, DataColumn cx, string nombrevariable, string vrvariableplano)
        {
            if (vrvariableplano.Length == 0)
            {
                AdicionarError(cx, nombrevariable, nFila, "El dato no debe ser vacío -> [" + variable + "=" + vrvariableplano + "]", "Error_000", "", "", "Dato no válido para la variable", "El valor no debe ser vacío");
            }
        }

        /// <summary>
        /// Returns true only when both _fechaCorte and fecha parse and fecha is strictly later. An
        /// equal date, or either date failing to parse, gives false.
        /// </summary>
        bool Validar_Fecha_mayor_corte(string fecha)
        {
            DateTime dtf;
            bool isDate = DateTime.TryParse(_fechaCorte, out dtf);
            if (isDate)
            {
                DateTime dt;
                if (DateTime.TryParse(fecha, out dt))
                {
                    if (dt > dtf)
                    {
                        return true;
                    }
                    return false;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns false only when fecha parses, is later than 1845-01-01, and is on or before the
        /// birth date in _fechaNacido. Every other case returns true, including unparseable input
        /// and dates up to the 1845 cutoff.
        /// </summary>
        bool Validar_FechaVariable_mayor_nacido(string fecha)
        {
            DateTime dtf = default(DateTime);

            bool isDate = DateTime.TryParse(_fechaNacido, out dtf);
            if (isDate)
            {
                DateTime dt = default(DateTime);

                if (DateTime.TryParse(fecha, out dt))
                {
                    if (dt > new DateTime(1845, 1, 1))
                    {
                        if (dt > dtf)
                        {
                            return true;
                        }
                        return false;
                    }
                }

            }
            return true;
        }
        /// <summary>
        /// The same pattern with a 1900-01-01 floor and a comparison that includes equality. Fecha
        /// returns false only when it is after 1900 and before the birth date. The listed
        /// placeholder strings, unparseable dates and dates up to 1900 all return true.
        /// </summary>
        bool Validar_FechaVariable_mayorigual_nacido(string fecha)
        {
            DateTime dtf = default(DateTime);

            bool isDate = DateTime.TryParse(_fechaNacido, out dtf);
            if (isDate)
            {
                DateTime dt = default(DateTime);

                if (DateTime.TryParse(fecha, out dt))
                {
                    if (fecha != "1800-01-01" && fecha != "1810-01-01" && fecha != "1825-01-01" && fecha != "1830-01-01" && fecha != "1835-01-01" && fecha != "1845-01-01")
                    {
                        if (dt > new DateTime(1900, 1, 1))
                        {
                            if (dt >= dtf)
                            {
                                return true;
                            }
                            return false;
                        }
                    }
                }

            }
            return true;
        }
        /// <summary>
        /// The reverse default to the methods above: this returns true only when fecha is after
        /// 1900-01-01 and strictly before the birth date. Unparseable input and earlier dates give
        /// false.
        /// </summary>
        bool Validar_FechaVariable_menor_nacido(string fecha)
        {
            DateTime dtf = default(DateTime);

            bool isDate = DateTime.TryParse(_fechaNacido, out dtf);
            if (isDate)
            {
                DateTime dt = default(DateTime);

                if (DateTime.TryParse(fecha, out dt))
                {
                    if (dt > new DateTime(1900, 1, 1))
                    {
                        if (dt < dtf)
                        {
                            return true;
                        }
                        return false;
                    }
                }

            }
            return false;
        }
        /// <summary>
        /// Like the method above, but a fecha equal to the birth date also returns true.
        /// </summary>
        bool Validar_FechaVariable_menorigual_nacido(string fecha)
        {
            DateTime dtf = default(DateTime);

            bool isDate = DateTime.TryParse(_fechaNacido, out dtf);
            if (isDate)
            {
                DateTime dt = default(DateTime);

                if (DateTime.TryParse(fecha, out dt))
                {
                    if (dt > new DateTime(1900, 1, 1))
                    {
                        if (dt <= dtf)
                        {
                            return true;
                        }
                        return false;
                    }
                }

            }
            return false;
        }
        /// <summary>
        /// Checks only that the text parses as a date under the current culture; it applies no
        /// range.
        /// </summary>
        bool Validar_Fecha(string fecha)
        {
            DateTime dt;
            if (DateTime.TryParse(fecha, out dt))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Fecha must parse first, or the result is false. Exactly 1900-01-01 returns true for
        /// variables 96 and 118 only. A date before 1900 returns true when the raw fecha string is
        /// missing from the variable's Comodines_Permitidos list, and false when it is listed. Any
        /// other parsed date returns false. The list match is on the exact string, so "1800-1-1"
        /// does not match "1800-01-01".
        /// </summary>
        bool Validar_Fechas_Comodin(string fecha, int variable)
        {
            DateTime dt;
            if (DateTime.TryParse(fecha, out dt))
            {
                //Si no trabajó en el período la fecha de cierre y la fecha de actualizacion de cuentas es 1900-01-01, el comodin es siempre comodin y no debe dar error  
                if ((dt == new DateTime(1900, 1, 1)) && (variable == 96 || variable == 118))
                {
                    return true;
                }
                else if (dt < new DateTime(1900, 1, 1))
                {
                    DataRow[] drR = dtCodigosError.Select("Variable=" + variable + "");
                    String[] Permitidos_Comodines = drR[0]["Comodines_Permitidos"].ToString().Split(',');
                    string _buscada = Array.Find(Permitidos_Comodines, x => x == fecha);
                    if (_buscada == null)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }


        /// <summary>
        /// Returns true when valor is absent from the variable's comma-separated
        /// Comodines_Permitidos list, and false when present. The match is exact and untrimmed, and
        /// the variable must have a row in dtCodigosError.
        /// </summary>
        bool Validar_Comodines(string valor, int variable)
        {
            DataRow[] drR = dtCodigosError.Select("Variable=" + variable + "");
            String[] Permitidos_Comodines = drR[0]["Comodines_Permitidos"].ToString().Split(',');
            string _buscada = Array.Find(Permitidos_Comodines, x => x == valor);
            if (_buscada == null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts a 12-character value made of six two-digit pairs. The all-zero value returns
        /// true at once. Otherwise the number must parse and be positive, and every pair must be
        /// within 0–22 for rango 1 or 0–32 for rango 2. Any other rango, length or non-numeric text
        /// returns false.
        /// </summary>
        bool Validar_COP(string valor, int rango)
        {
            if (valor.Trim().Length == 12)
            {
                if (valor.Trim() != "000000000000") //Dato comodin
                {
                    long _valorInt;
                    bool _esNumInt = long.TryParse(valor, out _valorInt);
                    if (_esNumInt)
                    {
                        if (_valorInt > 0)
                        {
                            // The pairs come from fixed offsets. For "010203040506", the pairs are
                            // 1, 2, 3, 4, 5 and 6, all within either range.
                            short _parte1 = Int16.Parse(valor.Substring(0, 2));
                            short _parte2 = Int16.Parse(valor.Substring(2, 2));
                            short _parte3 = Int16.Parse(valor.Substring(4, 2));
                            short _parte4 = Int16.Parse(valor.Substring(6, 2));
                            short _parte5 = Int16.Parse(valor.Substring(8, 2));
                            short _parte6 = Int16.Parse(valor.Substring(10, 2));
                            // For "230000000000", the first pair, 23, fails rango 1 because it
                            // exceeds 22, but passes rango 2 because it is under 32.
                            if (rango == 1)
                            {
                                int _maximo = 22;
                                if (_parte1 >= 0 && _parte1 <= _maximo && _parte2 >= 0 && _parte2 <= _maximo && _parte3 >= 0 && _parte3 <= _maximo && _parte4 >= 0 && _parte4 <= _maximo && _parte5 >= 0 && _parte5 <= _maximo && _parte6 >= 0 && _parte6 <= _maximo)
                                {
                                    return true;
                                }
                                return false;
                            }
                            else if (rango == 2)
                            {
                                int _maximo = 32;
                                if (_parte1 >= 0 && _parte1 <= _maximo && _parte2 >= 0 && _parte2 <= _maximo && _parte3 >= 0 && _parte3 <= _maximo && _parte4 >= 0 && _parte4 <= _maximo && _parte5 >= 0 && _parte5 <= _maximo && _parte6 >= 0 && _parte6 <= _maximo)
                                {
                                    return true;
                                }
                                return false;
                            }

                        }
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Counts exact, case-sensitive matches. For ["A","B","A"], searching "A" returns 2, and a
        /// search with no match returns 0.
        /// </summary>
        int ArrayFindAll(string[] array, string valor_buscado)
        {
            string[] _buscada = Array.FindAll(array, x => x == valor_buscado);
            return _buscada.Length;
        }

        /// <summary>
        /// Returns true when the document length is outside the allowed range for its type, so true
        /// means invalid. For example, a CC with 11 characters returns true. Because &amp;&amp;
        /// binds tighter than ||, each type's test stands alone. Types not listed always return
        /// false. CE, PA and PE also reject lengths under 3, including an empty document.
        /// </summary>
        bool Validar_Documento(string tipo, string documento)
        {

            //Para SC solo se valida la longitud máxima
            if (tipo == "CC" && documento.Length > 10 ||
                tipo == "TI" && documento.Length > 11 ||
                tipo == "CE" && (documento.Length < 3 || documento.Length > 7) ||
                tipo == "CD" && documento.Length > 11 ||
                tipo == "PA" && (documento.Length < 3 || documento.Length > 16) ||
                tipo == "SC" && documento.Length > 9 ||
                tipo == "PE" && (documento.Length < 3 || documento.Length > 15)

                )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Trimmed codes "999" and "0" pass without a lookup. Any other code must appear in dtREPS.
        /// "9999" is rejected even when it is present there.
        /// </summary>
        bool Validar_REPS(string codigo)
        {
            if (codigo.Trim() == "999" || codigo.Trim() == "0")
            {
                return true;
            }

            // The lookup uses the untrimmed code, so a padded value such as " 123" does not match
            // a stored "123" even though the checks above trim.
            DataRow[] Filtro = dtREPS.Select("Codigo_Habilitacion='" + codigo.Replace("'", "''") + "'");

            if ((Filtro.Length == 0) || codigo.Trim() == "9999")
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The return value says only whether the value is acceptable in format: "0" and "998"
        /// return true, and any other number parsed under the current culture returns true. A
        /// number outside 1.5–25 is logged as Error_V104_1 but still returns true. Only non-numeric
        /// text returns false, and the caller reports that case.
        /// </summary>
        bool Validar_ResultHemoglobina(string valor, string variable, string nombrevariable, int nFila, DataColumn cx)
        {
            double _valorDouble;
            bool _esNumDouble = false;
            _esNumDouble = double.TryParse(valor, out _valorDouble);
            if (valor == "0" || valor == "998")
            {
                return true;
            }
            else
            {
                if (_esNumDouble)
                {
                    if (_valorDouble < 1.5 || _valorDouble > 25.0)
                    {
                        AdicionarError(cx, nombrevariable, nFila, "Valor no válido para el resultado de la hemoglobina -> [" + variable + "=" + valor + "]", "Error_V104_1", "", "", "El Valor debe estar entre 1.5 y 25", "");
                    }
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Follows the same contract as the hemoglobin check. Trimmed "999" skips all checks. A
        /// number outside 0.20–250 logs Error_V30 and still returns true, so 300 is logged and
        /// returns true, while "abc" returns false.
        /// </summary>
        bool Validar_Peso(string valor, string variable, string nombrevariable, int nFila, DataColumn cx)
        {
            double _valorDouble;
            bool _esNumDouble = false;
            _esNumDouble = double.TryParse(valor, out _valorDouble);
            if (valor.Trim() == "999")
            {
                return true;
            }
            else
            {
                if (_esNumDouble)
                {
                    if (_valorDouble < 0.20 || _valorDouble > 250)
                    {
                        AdicionarError(cx, nombrevariable, nFila, "Valor no válido para el Peso -> [" + variable + "=" + valor + "]", "Error_V30", "", "", "El Valor debe estar entre 0.2 kg y 250 kg", "");
                    }
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Follows the same contract with a range of 20–225. Trimmed "999" is skipped, and a value
        /// of 15 logs Error_V32 while still returning true.
        /// </summary>
        bool Validar_Talla(string valor, string variable, string nombrevariable, int nFila, DataColumn cx)
        {
            double _valorDouble;
            bool _esNumDouble = false;
            _esNumDouble = double.TryParse(valor, out _valorDouble);
            if (valor.Trim() == "999")
            {
                return true;
            }
            else
            {
                if (_esNumDouble)
                {
                    if (_valorDouble < 20.0 || _valorDouble > 225.0)
                    {
                        AdicionarError(cx, nombrevariable, nFila, "Valor no válido para la Talla -> [" + variable + "=" + valor + "]", "Error_V32", "", "", "El Valor debe estar entre 20 cms kg y 225 cms", "");
                    }
                    return true;
                }
                return false;
            }
        }

        #endregion

        #region Condiciones

        /// <summary>
        /// Returns true only when the whole row matches a single pattern of placeholder values; any
        /// one field that differs makes it false. The comparisons are exact strings with no
        /// trimming or parsing, so "0.0" or " 21" will not match.
        /// </summary>
        bool Error_679(DataRow dr)
        {
            // The ga fields must each be "0" or "21". The gf001–gf037 fields must each be
            // "1800-01-01" or "1845-01-01".
            string ga001 = dr["C14"].ToString();
            string ga002 = dr["C16"].ToString();
            string ga003 = dr["C22"].ToString();
            string ga004 = dr["C23"].ToString();
            string ga005 = dr["C24"].ToString();
            string ga006 = dr["C27"].ToString();
            string ga007 = dr["C28"].ToString();
            string ga008 = dr["C35"].ToString();
            string ga009 = dr["C36"].ToString();
            string ga010 = dr["C37"].ToString();
            string ga011 = dr["C38"].ToString();
            string ga012 = dr["C40"].ToString();
            string ga013 = dr["C42"].ToString();
            string ga014 = dr["C43"].ToString();
            string ga015 = dr["C44"].ToString();
            string ga016 = dr["C45"].ToString();
            string ga017 = dr["C46"].ToString();
            string ga018 = dr["C47"].ToString();
            string ga019 = dr["C48"].ToString();
            string ga020 = dr["C54"].ToString();
            string ga021 = dr["C59"].ToString();
            string ga022 = dr["C60"].ToString();
            string ga023 = dr["C61"].ToString();
            string ga024 = dr["C70"].ToString();
            string ga025 = dr["C71"].ToString();
            string ga026 = dr["C77"].ToString();
            string ga027 = dr["C79"].ToString();
            string ga028 = dr["C81"].ToString();
            string ga029 = dr["C83"].ToString();
            string ga030 = dr["C85"].ToString();
            string ga031 = dr["C86"].ToString();
            string ga032 = dr["C88"].ToString();
            string ga033 = dr["C94"].ToString();
            string ga034 = dr["C97"].ToString();
            string ga035 = dr["C101"].ToString();
            string ga036 = dr["C102"].ToString();
            string ga037 = dr["C114"].ToString();
            string ga038 = dr["C117"].ToString();
            string gf001 = dr["C33"].ToString();
            string gf002 = dr["C49"].ToString();
            string gf003 = dr["C50"].ToString();
            string gf004 = dr["C51"].ToString();
            string gf005 = dr["C52"].ToString();
            string gf006 = dr["C53"].ToString();
            string gf007 = dr["C55"].ToString();
            string gf008 = dr["C56"].ToString();
            string gf009 = dr["C58"].ToString();
            string gf010 = dr["C62"].ToString();
            string gf011 = dr["C63"].ToString();
            string gf012 = dr["C64"].ToString();
            string gf013 = dr["C65"].ToString();
            string gf014 = dr["C66"].ToString();
            string gf015 = dr["C67"].ToString();
            string gf016 = dr["C69"].ToString();
            string gf017 = dr["C72"].ToString();
            string gf018 = dr["C73"].ToString();
            string gf019 = dr["C75"].ToString();
            string gf020 = dr["C76"].ToString();
            string gf021 = dr["C78"].ToString();
            string gf022 = dr["C80"].ToString();
            string gf023 = dr["C82"].ToString();
            string gf024 = dr["C84"].ToString();
            string gf025 = dr["C87"].ToString();
            string gf026 = dr["C91"].ToString();
            string gf027 = dr["C93"].ToString();
            string gf028 = dr["C96"].ToString();
            string gf029 = dr["C99"].ToString();
            string gf030 = dr["C100"].ToString();
            string gf031 = dr["C103"].ToString();
            string gf032 = dr["C105"].ToString();
            string gf033 = dr["C106"].ToString();
            string gf034 = dr["C110"].ToString();
            string gf035 = dr["C111"].ToString();
            string gf036 = dr["C112"].ToString();
            string gf037 = dr["C118"].ToString();
            string gf038 = dr["C89"].ToString();
            string gf039 = dr["C90"].ToString();
            string gf040 = dr["C57"].ToString();
            string gf041 = dr["C92"].ToString();
            string gf042 = dr["C95"].ToString();
            string gf043 = dr["C98"].ToString();
            string gf044 = dr["C104"].ToString();
            string gf045 = dr["C107"].ToString();
            string gf046 = dr["C109"].ToString();
            string gtf01 = dr["C29"].ToString();
            string gtf02 = dr["C30"].ToString();
            string gtf03 = dr["C31"].ToString();
            string gtf04 = dr["C32"].ToString();
            string gtf05 = dr["C34"].ToString();
            string gj001 = dr["C18"].ToString();
            string gj002 = dr["C19"].ToString();

            #region Valores
            string V000 = "0";
            string V021 = "21";

            string A020 = "1800-01-01";
            string A045 = "1845-01-01";
            string A037 = "0";
            string A111 = "999";
            string A037_1 = "0";
            string A111_1 = "998";

            string V020 = "1800-01-01";
            string A030 = "999";
            string V030 = "21";

            string V098 = "98";
            string V099 = "99";
            #endregion

            if ((ga001 == V000 || ga001 == V021) &&
                (ga002 == V000 || ga002 == V021) &&
                (ga003 == V000 || ga003 == V021) &&
                (ga004 == V000 || ga004 == V021) &&
                (ga005 == V000 || ga005 == V021) &&
                (ga006 == V000 || ga006 == V021) &&
                (ga007 == V000 || ga007 == V021) &&
                (ga008 == V000 || ga008 == V021) &&
                (ga009 == V000 || ga009 == V021) &&
                (ga010 == V000 || ga010 == V021) &&
                (ga011 == V000 || ga011 == V021) &&
                (ga012 == V000 || ga012 == V021) &&
                (ga013 == V000 || ga013 == V021) &&
                (ga014 == V000 || ga014 == V021) &&
                (ga015 == V000 || ga015 == V021) &&
                (ga016 == V000 || ga016 == V021) &&
                (ga017 == V000 || ga017 == V021) &&
                (ga018 == V000 || ga018 == V021) &&
                (ga019 == V000 || ga019 == V021) &&
                (ga020 == V000 || ga020 == V021) &&
                (ga021 == V000 || ga021 == V021) &&
                (ga022 == V000 || ga022 == V021) &&
                (ga023 == V000 || ga023 == V021) &&
                (ga024 == V000 || ga024 == V021) &&
                (ga025 == V000 || ga025 == V021) &&
                (ga026 == V000 || ga026 == V021) &&
                (ga027 == V000 || ga027 == V021) &&
                (ga028 == V000 || ga028 == V021) &&
                (ga029 == V000 || ga029 == V021) &&
                (ga030 == V000 || ga030 == V021) &&
                (ga031 == V000 || ga031 == V021) &&
                (ga032 == V000 || ga032 == V021) &&
                (ga033 == V000 || ga033 == V021) &&
                (ga034 == V000 || ga034 == V021) &&
                (ga035 == V000 || ga035 == V021) &&
                (ga036 == V000 || ga036 == V021) &&
                (ga037 == V000 || ga037 == V021) &&
                (ga038 == V000 || ga038 == V021))
            {
                if ((gf001 == A020 || gf001 == A045) &&
                (gf002 == A020 || gf002 == A045) &&
                (gf003 == A020 || gf003 == A045) &&
                (gf004 == A020 || gf004 == A045) &&
                (gf005 == A020 || gf005 == A045) &&
                (gf006 == A020 || gf006 == A045) &&
                (gf007 == A020 || gf007 == A045) &&
                (gf008 == A020 || gf008 == A045) &&
                (gf009 == A020 || gf009 == A045) &&
                (gf010 == A020 || gf010 == A045) &&
                (gf011 == A020 || gf011 == A045) &&
                (gf012 == A020 || gf012 == A045) &&
                (gf013 == A020 || gf013 == A045) &&
                (gf014 == A020 || gf014 == A045) &&
                (gf015 == A020 || gf015 == A045) &&
                (gf016 == A020 || gf016 == A045) &&
                (gf017 == A020 || gf017 == A045) &&
                (gf018 == A020 || gf018 == A045) &&
                (gf019 == A020 || gf019 == A045) &&
                (gf020 == A020 || gf020 == A045) &&
                (gf021 == A020 || gf021 == A045) &&
                (gf022 == A020 || gf022 == A045) &&
                (gf023 == A020 || gf023 == A045) &&
                (gf024 == A020 || gf024 == A045) &&
                (gf025 == A020 || gf025 == A045) &&
                (gf026 == A020 || gf026 == A045) &&
                (gf027 == A020 || gf027 == A045) &&
                (gf028 == A020 || gf028 == A045) &&
                (gf029 == A020 || gf029 == A045) &&
                (gf030 == A020 || gf030 == A045) &&
                (gf031 == A020 || gf031 == A045) &&
                (gf032 == A020 || gf032 == A045) &&
                (gf033 == A020 || gf033 == A045) &&
                (gf034 == A020 || gf034 == A045) &&
                (gf035 == A020 || gf035 == A045) &&
                (gf036 == A020 || gf036 == A045) &&
                (gf037 == A020 || gf037 == A045))
                {
                    // gf038 and gf039 accept "0" or "999", while gf040–gf046 accept "0" or "998".
                    // Finally, C29 and C31 must be "1800-01-01", C30, C32 and C34 "999", C18 "21",
                    // and C19 "98" or "99".
                    if ((gf038 == A037 || gf038 == A111) &&
                        (gf039 == A037 || gf039 == A111) &&
                        (gf040 == A037_1 || gf040 == A111_1) &&
                        (gf041 == A037_1 || gf041 == A111_1) &&
                        (gf042 == A037_1 || gf042 == A111_1) &&
                        (gf043 == A037_1 || gf043 == A111_1) &&
                        (gf044 == A037_1 || gf044 == A111_1) &&
                        (gf045 == A037_1 || gf045 == A111_1) &&
                        (gf046 == A037_1 || gf046 == A111_1))
                    {
                        if ( //Campos 29 a 34
                            (gtf01 == V020 && gtf02 == A030 && gtf03 == V020 && gtf04 == A030 && gtf05 == A030) &&
                            (gj001 == V030) && //Campo 18
                            (gj002 == V098 || gj002 == V099) //Campo 19
                            )
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Writes its results into form fields instead of returning them: the two parse flags,
        /// edadOk, the age text, the years/months/days parts, the total months and the total days.
        /// The birth date is compared against fechareferencia, or against fcorte when the reference
        /// date is one of the placeholder dates.
        /// </summary>
        void Calculo_Edad(string fnacido, string fechareferencia, string fcorte)
        {
            string freferencia = fechareferencia;

            DateTime F_Referencia = DateTime.Now;
            DateTime F_Nacido;
            fechaNacidoOk = DateTime.TryParse(fnacido, out F_Nacido);
            fechaCalculoEdadOk = false;
            // A reference equal to one of these placeholder strings is replaced by the cutoff
            // date. The match is on the exact string, so other spellings of the same dates are
            // parsed as real dates.
            if (freferencia != "1800-01-01" && freferencia != "1805-01-01" && freferencia != "1810-01-01" && freferencia != "1825-01-01" && freferencia != "1830-01-01" && freferencia != "1835-01-01" && freferencia != "1845-01-01")
            {
                fechaCalculoEdadOk = DateTime.TryParse(freferencia, out F_Referencia);
            }
            else
            {
                fechaCalculoEdadOk = DateTime.TryParse(fcorte, out F_Referencia);
            }

            if (fechaNacidoOk && fechaCalculoEdadOk)
            {
                edadOk = true;
                edadtexto = clsValidaciones.ObtenerEdad(F_Nacido, F_Referencia);

                // Counts calendar months and ignores the days. Born in month 11 with a reference
                // in month 2 of the next year gives 2 − 11 + 12 = 3. Math.Abs turns a reference
                // before the birth date into a positive count. The day total may include a
                // fraction when the times differ.
                edad_en_meses = Math.Abs(F_Referencia.Month - F_Nacido.Month + 12 * (F_Referencia.Year - F_Nacido.Year));
                edad_en_dias = (F_Referencia - F_Nacido).TotalDays;

                if (edadtexto == "x")
                {
                    edadtexto = "F. Nacido mayor a la de Referencia";
                    edadmeses = 0;
                    edadanios = 0;
                    edaddias = 0;
                }
                else
                {
                    // Expects ObtenerEdad to return "years|months|days". Each part is parsed with
                    // Double.Parse, so a non-numeric part throws.
                    string[] trozos = edadtexto.Split('|');
                    edadanios = Double.Parse(trozos[0]);
                    edadmeses = Double.Parse(trozos[1]);
                    edaddias = Double.Parse(trozos[2]);
                    edadtexto = trozos[0] + " años, " + trozos[1] + " meses, " + trozos[2] + " dias";
                }
            }
            else
            {
                // When either date fails to parse, only the three parts and edadOk are reset. The
                // age text, edad_en_meses and edad_en_dias keep the values from the previous call.
                edadmeses = 0;
                edadanios = 0;
                edaddias = 0;
                edadOk = false;
            }


        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// releases its own resources. This happens only on explicit disposal, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
