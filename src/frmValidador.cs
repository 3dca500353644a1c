using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using Taldatra.Entity;
using Taldatra.BusinessLogic;
using Taldatra.Funciones;

using CrystalDecisions.CrystalReports.Engine;

using co.com.certicamara.verify.certificates;
using co.com.certicamara.verify.certificates.revocation;

using co.com.certicamara.commons;

using Microsoft.Reporting.WinForms;

namespace ValidadorIPS
{
    public partial class frmValidador : Form
    {
        #region variables globales

        /// <summary>
        /// Static, so one value is shared by every instance of this form rather than held per
        /// window.
        /// </summary>
        private static string pathFile;
        private string nombrePlano;
        string PlanoFirmadoExtraido;
        private string PlanoSinPath;

        private string msj_a;
        private string msj_b;

        /// <summary>
        /// Built once when the form is created, with empty strings and the time of construction as
        /// its arguments.
        /// </summary>
        RevocationVerify revocationVerify = new RevocationVerify(String.Empty, DateTime.Now, String.Empty, String.Empty);

        /// <summary>
        /// Holds the imported file. CrearTabla gives it columns C0 onward, but btnCargarPlano_Click
        /// replaces it with the table returned by the import, so after a load the columns in use
        /// are the ones that table carries.
        /// </summary>
        DataTable dtDatosParaValidar = new DataTable("Datos");
        DataTable dtDatosFirmados = new DataTable("dtDatosFirmados");
        DataTable dtCampos4505 = new DataTable("Campos4505");
        DataTable dtCodigosError = new DataTable("dtCodigosError");
        DataTable dtREPS = new DataTable("dtREPS");
        DataTable dtCamposFilaControl = new DataTable("CamposFilaControl");
        /// <summary>
        /// Shared error list: the import writes into it, ValidaEstructuraContenido adds to it, and
        /// the grids and the validate button read it. In this form it is cleared only on load and
        /// when a new file is chosen, so errors from every stage pile up in it.
        /// </summary>
        DataTable dtErrores = new DataTable("Errores");
        DataTable dtWarnings = new DataTable("dtWarnings");
        /// <summary>
        /// Per-column error summary; its Cuenta column is Int16, so each count it holds must fit in
        /// the range up to 32,767.
        /// </summary>
        DataTable dtErroresGroup = new DataTable("ErroresGroup");
        DataTable dtValidaciones = new DataTable("Validaciones");
        DataTable dtValidacionesAnexo = new DataTable("ValidacionesAnexo");

        DateTime endTime = new DateTime(2015, 1, 1, 0, 0, 0);

        bool validar = false;

        E_Recibidos ObjE_Recibidos = new E_Recibidos();

        string FechaHora = string.Empty;
        string RazonSocial = string.Empty;
        string NombrePlano = string.Empty;
        string Municipio = string.Empty;
        string FechaHoraConsulta = string.Empty;
        string CodigoSeguridad = string.Empty;
        string PeriodoReportado = string.Empty;
        string CodigoHabilitacion = string.Empty;
        string CodigoImagen = string.Empty;
        string Nit = string.Empty;
        string Registros = string.Empty;
        string RecibidoID = string.Empty;

        string _fechaCorte = string.Empty;
        string _fechaNacido = string.Empty;
        bool edadOk = false;
        string edadtexto = "";
        double edad_en_dias = 0;
        double edaddias = 0;
        double edadmeses = 0;
        double edadanios = 0;
        double edad_en_meses = 0;
        bool fechaCalculoEdadOk = false;
        bool fechaNacidoOk = false;


        #endregion

        #region Controles

        private System.ComponentModel.IContainer components = null;

        private ToolStrip TS;
        private ToolStripButton btnCargarPlano;
        private DataGridView dgPlano;
        private GroupBox groupBox1;
        private StatusStrip SS;
        private ToolStripStatusLabel slMensaje;
        private ToolStripProgressBar ssPB;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsCerrar;
        private ToolStripButton btnReporteErrores;
        private ToolStripButton btnExportarErrores;
        private TabControl tc;
        private TabPage tpPlano;
        private TabPage tpCampos;
        private GroupBox groupBox2;
        private DataGridView dgCampos;
        private TabPage tpErrores;
        private GroupBox groupBox3;
        private DataGridView dgErrores;
        private TabPage tpValidaciones;
        private GroupBox groupBox4;
        private DataGridView dgValidaciones;
        private ToolStripButton btnValidar;
        private ToolStripStatusLabel slErrores;
        private DataGridViewTextBoxColumn VALIDACION_ID;
        private DataGridViewTextBoxColumn CODIGO_ERROR;
        private DataGridViewTextBoxColumn NOMBRE_ERROR;
        private DataGridViewTextBoxColumn VARIABLE_RELACIONADA;
        private DataGridViewTextBoxColumn CodigoCampox;
        private DataGridViewTextBoxColumn NombreCampo;
        private DataGridViewTextBoxColumn ValoresPermitidos;
        private DataGridViewTextBoxColumn EXPRESION_REGULAR;
        private DataGridViewTextBoxColumn ValoresPermitidosDescripcion;
        private DataGridViewTextBoxColumn Campo_id;
        private DataGridViewTextBoxColumn CodigoCampo;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn Longitud;
        private DataGridViewTextBoxColumn ValoresPermitidosxx;
        private DataGridViewTextBoxColumn Tipo;
        private DataGridViewTextBoxColumn ExpresionRegular;
        private DataGridViewTextBoxColumn ValoresPermitidosDescripcionx;
        private DataGridViewTextBoxColumn Evaluar;
        private ToolTip ttip;
        private TabPage tpFilaControl;
        private GroupBox groupBox5;
        private DataGridView dgFilaControl;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private ToolStripStatusLabel slNombreArchivo;
        private GroupBox groupBox6;
        private DateTimePicker dtpHasta;
        private Label label4;
        private DateTimePicker dtpDesde;
        private Label label3;
        private ToolStripStatusLabel slImportando;
        private ToolStripButton btnGuardarPlano;
        private GroupBox groupBox8;
        private Label lblValidando;
        private Button button2;
        private ProgressBar pbAfiliados;
        private NumericUpDown valueUpDown;
        private ProgressBar pbPrestadores;
        private ProgressBar pbValidacionesAnexo;
        private ProgressBar pbEstructura;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private GroupBox groupBox9;
        private GroupBox groupBox10;
        private Label lblTiempo;
        private Button button3;
        private ToolStripButton btnExpReg;
        private Label label1;
        private Button button1;
        private GroupBox gbCargarTodos;
        private CheckBox chkCargarTodos;
        private GroupBox gbValidaciones;
        private CheckBox chkDuplicados;
        private CheckBox chkAfiliados;
        private CheckBox chkPrestador;
        private CheckBox chkAnexo;
        private CheckBox chkEstructura;
        private TabPage tpVerificarFirma;
        private ToolStrip TSFirma;
        private ToolStripButton btnVerificarFirma;
        private RichTextBox rtb;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tslMensaje;
        private RadioButton optEPS;
        private RadioButton optWeb;
        private RadioButton optLocal;
        private GroupBox gbOpcionesVerificarFirma;
        private CheckBox chkVerificarTodos;
        private DataGridView dgPlanoFirmado;
        private ToolStripButton btnEnviarPlano;
        private GroupBox groupBox7;
        private RadioButton optC;
        private RadioButton optS;
        private CheckBox chkEnviarFTP;
        private PictureBox picBarcode;
        private GroupBox groupBox11;
        private Label lblCodigo;
        private Label lblRegistros;
        private Label lblPlano;
        private Label lblFechaHora;
        private ToolStripButton btnCertificado;
        private Label label2;
        private ToolStripStatusLabel slInterrumpido;
        private CheckBox chkPrestadores;
        private ToolStripButton btnMayusculas;
        private CheckBox chkPAI;
        private TabPage tpErroresGroup;
        private DataGridViewTextBoxColumn Columna;
        private DataGridViewTextBoxColumn FilaError;
        private DataGridViewTextBoxColumn CodigoError;
        private DataGridViewTextBoxColumn DescripcionError;
        private DataGridViewTextBoxColumn DescripcionPermitidos;
        private GroupBox groupBox12;
        private DataGridView dgErroresGroup;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn Cuenta;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private TabPage tpWarnings;
        private GroupBox groupBox13;
        private DataGridView dgWarnings;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;

        #endregion

        #region Constructor

        public frmValidador()
        {
            InitializeComponent();
        }

        #endregion

        #region Load
        /// <summary>
        /// Prepares the form before any file is loaded: hides three tabs, builds and binds the
        /// tables, loads the rule catalogues, and applies the permission flag to the option
        /// controls.
        /// </summary>
        private void frmValidador_Load(object sender, EventArgs e)
        {
            // These tabs are removed from the tab control, so their grids are still filled below
            // but the user cannot reach them.
            tc.TabPages.Remove(tpCampos);
            tc.TabPages.Remove(tpValidaciones);
            tc.TabPages.Remove(tpFilaControl);

            this.Height = 660;
            this.Width = 1082;

            dtErrores.Rows.Clear();
            dtWarnings.Rows.Clear();
            dtErroresGroup.Rows.Clear();
            dtDatosFirmados.Rows.Clear();
            dtDatosParaValidar.Rows.Clear();

            // CrearTabla must run before any import touches dtDatosParaValidar, and the reference
            // tables fetched next are what the import and ValidaEstructuraContenido look up field
            // by field.
            CrearTabla();
            GetCampos4505();
            GetCodigosError();
            GetREPS();
            GetCamposFilaControl();

            // Columns are added before the grids are bound below, so each grid picks up the full
            // column set when its DataSource is set.
            CrearTablaErrores();
            CrearTablaWarnings();
            CrearTablaErroresGroup();

            dgErrores.DataSource = dtErrores;
            dgWarnings.DataSource = dtWarnings;
            dgErroresGroup.DataSource = dtErroresGroup;

            // dtValidaciones is replaced by the business-layer result before it is bound; both the
            // import and ValidaEstructuraContenido look up error codes and names in it by
            // VALIDACION_ID.
            GetValidaciones();
            GetValidacionesAnexo();
            dgValidaciones.DataSource = dtValidaciones;


            // The single clsGeneral.permisos flag decides which option groups are usable and
            // whether load-all and verify-all start checked.
            gbValidaciones.Enabled = clsGeneral.permisos;
            gbCargarTodos.Enabled = clsGeneral.permisos;
            gbOpcionesVerificarFirma.Enabled = clsGeneral.permisos;

            chkCargarTodos.Checked = clsGeneral.permisos;
            chkVerificarTodos.Checked = clsGeneral.permisos;

            // These check states are set regardless of permission; with gbValidaciones disabled, a
            // user without permission cannot change them.
            chkEstructura.Checked = true;
            chkAnexo.Checked = true;
            chkPrestador.Checked = false;
            chkAfiliados.Checked = false;
            chkDuplicados.Checked = true;

            chkCargarTodos.Enabled = clsGeneral.permisos;
            chkVerificarTodos.Enabled = clsGeneral.permisos;
            chkPAI.Enabled = clsGeneral.permisos;

            // Affiliate checking stays off and cannot be enabled, even for a user with permission.
            chkAfiliados.Enabled = false;
            btnExpReg.Enabled = clsGeneral.permisos;

            this.Text = clsGeneral.NombreEPS + " - Validador Res. 202";
        }

        #endregion

        #region Cargar Plano

        /// <summary>
        /// Chooses a file, resets everything left from the previous file, imports it, and enables
        /// or blocks validation depending on whether the import logged errors.
        /// </summary>
        private void btnCargarPlano_Click(object sender, EventArgs e)
        {
            // Returns before any file dialog when the offline session check fails, so the data
            // already on screen is left untouched.
            if (!clsGeneral.InicioSesion_OffLine())
            {
                MessageBox.Show("El Validador ha sido suspendido temporalmente por el Administrador del Sistema...", Application.ProductName,
                MessageBoxButtons.OK,
                MessageBoxIcon.Hand);

                return;
            }


          

            OpenFileDialog archivo = new OpenFileDialog();
            archivo.Filter = "Archivos de texto (SGD280RPED*.txt)|*.txt";
            if (archivo.ShowDialog(this) == DialogResult.OK)
            {
                // Everything from here to the import resets state from the previous file: the
                // certificate button, the summary labels and all result tables. This keeps stale
                // errors from showing up against the new file.
                btnCertificado.Enabled = false;

                this.lblFechaHora.Text = "Fecha y Hora:";
                lblPlano.Text = "Plano:";
                lblRegistros.Text = "Registros:";
                lblCodigo.Text = "Código de envío:";

                slInterrumpido.Visible = false;

                dtDatosParaValidar.Rows.Clear();
                dtErrores.Clear();
                dtWarnings.Clear();
                dtErroresGroup.Clear();
                dtDatosFirmados.Rows.Clear();

                dgPlanoFirmado.DataSource = dtDatosFirmados;
                rtb.Text = string.Empty;

                // DoEvents lets the cleared grids and labels repaint before the import blocks the
                // UI thread.
                Application.DoEvents();

                string fileName = archivo.FileName;
                nombrePlano = archivo.SafeFileName;

                // Without the load-all option, the file name must contain the session's NIT
                // somewhere in it; IndexOf returns -1 when it is absent, and the load stops.
                if (!chkCargarTodos.Checked)
                {
                    if (nombrePlano.IndexOf(clsGeneral.objE_Sesion.NIT) == -1)
                    {
                        MessageBox.Show("El Archivo plano no corresponde a la IPS...", Application.ProductName,
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Hand);
                        return;
                    }
                }


                // The name check runs even when load-all is on. It must pass before the Substring
                // below reads a character at a fixed position of the name.
                if (!clsValidaciones.ValidarNombrePlano(nombrePlano))
                {
                    MessageBox.Show("El Nombre del archivo plano no es válido...", Application.ProductName,
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Hand);
                    return;
                }

                // The character at index 32 of the name selects the S or C option; any other
                // character leaves both radio buttons as they were.
                string tipoPlano = nombrePlano.Substring(32, 1);

                switch (tipoPlano.ToUpper())
                {
                    case "S":
                        optS.Checked = true;
                        break;

                    case "C":
                        optC.Checked = true;
                        break;
                }


                lblValidando.Text = "Importando archivo plano. Espere...";
                Application.DoEvents();

                tc.SelectedTab = tpPlano;

                slImportando.Visible = true;

                slMensaje.Text = "::";
                slErrores.Text = "::";
                slNombreArchivo.Text = "::";


                // Importar el plano  
                dtDatosParaValidar = clsGeneral.ImportarPlano(fileName, dtValidaciones, tc, tpErrores, dgPlano, dtErrores);
  
                // On a null result, the grid keeps its previous binding and none of the buttons
                // below are changed.
                if (dtDatosParaValidar == null)
                {
                    slImportando.Visible = false;
                    slInterrumpido.Visible = true;
                    MessageBox.Show("El proceso a ha sido interrumpido por un error desconocido...    ", Application.ProductName,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);
                    return;
                }


                dgPlano.DataSource = dtDatosParaValidar;

                // Row 0 is left out of the count because it is read below as the header carrying
                // the period dates; a table of 101 rows shows 100 records.
                slMensaje.Text = "Registros de detalles: " + string.Format("{0:N0}", (dtDatosParaValidar.Rows.Count - 1));


                // Any import error blocks validation and enables the error report and export
                // buttons instead. With no errors, validation is enabled and both report buttons
                // are turned off.
                if (dtErrores.Rows.Count > 0)
                {
                    btnReporteErrores.Enabled = true;
                    btnExportarErrores.Enabled = true;

                    btnValidar.Enabled = false;

                    tc.SelectedTab = tpErrores;
                }
                else
                {
                    btnReporteErrores.Enabled = false;
                    btnExportarErrores.Enabled = false;

                    btnValidar.Enabled = true;
                }

                if (dtDatosParaValidar.Rows.Count > 0)
                {

                    DateTime fDesde;
                    // TryParse leaves MinValue when the text is not a date. The checks below then
                    // keep the picker's current value instead of assigning that one.
                    DateTime.TryParse(dtDatosParaValidar.Rows[0]["C2"].ToString(), out fDesde);
                    DateTime fHasta;
                    DateTime.TryParse(dtDatosParaValidar.Rows[0]["C3"].ToString(), out fHasta);
                    if (fDesde.Date != DateTime.MinValue.Date)
                    {
                        dtpDesde.Value = fDesde;
                    }
                    if (fHasta.Date != DateTime.MinValue.Date)
                    {
                        dtpHasta.Value = fHasta;
                    }

                    // Saving and upper-casing are offered only when the import produced at least
                    // one row.
                    btnGuardarPlano.Enabled = true;
                    btnMayusculas.Enabled = true;

                }
                else
                {
                    btnGuardarPlano.Enabled = false;
                    btnMayusculas.Enabled = false;
                }

                slNombreArchivo.Text = "Archivo: " + nombrePlano.ToUpper();
                slImportando.Visible = false;

                lblValidando.Text = "Archivo plano completo...";
                Application.DoEvents();
            }
        }

        #endregion

        #region Cargar Bds

        /// <summary>
        /// Sets the on-screen order of four error-grid columns by name; each of those names must
        /// exist in dgErrores.Columns for the assignment to work.
        /// </summary>
        private void ColumnOrder()
        {
            dgErrores.Columns["Columna"].DisplayIndex = 0;
            dgErrores.Columns["FilaError"].DisplayIndex = 1;
            dgErrores.Columns["DescripcionError"].DisplayIndex = 2;
            dgErrores.Columns["CodigoError"].DisplayIndex = 3;
        }

        /// <summary>
        /// Adds one string column per field, named from C0 up to C(n-1) with n taken from
        /// clsGeneral.CamposPlano; for example, n = 3 gives C0, C1 and C2.
        /// </summary>
        private void CrearTabla()
        {
            int n = clsGeneral.CamposPlano;
            for (int i = 0; i < n; i++)
            {
                string nombreCampo = "C" + i.ToString();
                dtDatosParaValidar.Columns.Add(nombreCampo, System.Type.GetType("System.String"));
            }
        }

        /// <summary>
        /// Errors and warnings share this six-column layout, so a row is built the same way for
        /// either table.
        /// </summary>
        private void CrearTablaErrores()
        {
            dtErrores.Columns.Add("CodigoError", System.Type.GetType("System.String"));
            dtErrores.Columns.Add("FilaError", System.Type.GetType("System.String"));
            dtErrores.Columns.Add("DescripcionError", System.Type.GetType("System.String"));
            dtErrores.Columns.Add("DescripcionErrorAnexo", System.Type.GetType("System.String"));
            dtErrores.Columns.Add("Columna", System.Type.GetType("System.String"));
            dtErrores.Columns.Add("DescripcionPermitidos", System.Type.GetType("System.String"));

        }

        private void CrearTablaWarnings()
        {
            dtWarnings.Columns.Add("CodigoError", System.Type.GetType("System.String"));
            dtWarnings.Columns.Add("FilaError", System.Type.GetType("System.String"));
            dtWarnings.Columns.Add("DescripcionError", System.Type.GetType("System.String"));
            dtWarnings.Columns.Add("DescripcionErrorAnexo", System.Type.GetType("System.String"));
            dtWarnings.Columns.Add("Columna", System.Type.GetType("System.String"));
            dtWarnings.Columns.Add("DescripcionPermitidos", System.Type.GetType("System.String"));

        }

        /// <summary>
        /// Grouped summary per column; Cuenta is its only non-string column.
        /// </summary>
        private void CrearTablaErroresGroup()
        {
            dtErroresGroup.Columns.Add("Columna", System.Type.GetType("System.String"));
            dtErroresGroup.Columns.Add("Cuenta", System.Type.GetType("System.Int16"));
            dtErroresGroup.Columns.Add("CodigoError", System.Type.GetType("System.String"));
            dtErroresGroup.Columns.Add("DescripcionErrorAnexo", System.Type.GetType("System.String"));
            dtErroresGroup.Columns.Add("DescripcionPermitidos", System.Type.GetType("System.String"));
        }

        /// <summary>
        /// Replaces the field-definition table with the business-layer result and shows it in the
        /// fields grid. ValidaEstructuraContenido reads each column's length, type, expression and
        /// allowed values from it by CodigoCampo.
        /// </summary>
        private void GetCampos4505()
        {
            BL_Campos_4505 oModDatos = new BL_Campos_4505();
            dtCampos4505 = oModDatos.GetAll();
            dgCampos.DataSource = dtCampos4505;
        }

        private void GetCodigosError()
        {
            BL_Codigos_Error oModDatos = new BL_Codigos_Error();
            dtCodigosError = oModDatos.GetAll();
        }

        private void GetREPS()
        {
            BL_REPS oModDatos = new BL_REPS();
            dtREPS = oModDatos.GetAll();
        }

        /// <summary>
        /// Loads the control-row field definitions into a grid on a tab that Load removes from
        /// view.
        /// </summary>
        private void GetCamposFilaControl()
        {
            BL_Campos_4505_FilaControl oModDatos = new BL_Campos_4505_FilaControl();
            dtCamposFilaControl = oModDatos.GetAll();
            dgFilaControl.DataSource = dtCamposFilaControl;
        }

        private void GetValidaciones()
        {
            BL_V_Validaciones oModDatos = new BL_V_Validaciones();
            dtValidaciones = oModDatos.GetAll();

        }

        #endregion

        #region BOTONES DE ACCION!!!

        #region Cerrar y minimizar el programa

        /// <summary>
        /// Closes only after the user answers Yes.
        /// </summary>
        private void tsCerrar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Está seguro de cerrar el módulo?    ", Application.ProductName,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
            }
        }

        #endregion
        #endregion
        #region Validar Estructura y Contenido de Fila de Control
        /// <summary>
        /// Checks every cell of the detail rows against its field definition and a few fixed rules,
        /// appending to dtErrores. It returns true only when dtErrores ends up empty.
        /// </summary>
        private bool ValidaEstructuraContenido(DataTable dt)
        {
            int i;
            int control;
            int longitud;
            string tipo;
            int n = 0;

            lblValidando.Text = "Validando Estructura y Contenido...";

            // The first row is checked separately by validarPrimeraLinea; the loops below skip
            // index 0.
            validarPrimeraLinea(dt);

            if (dt.Rows.Count > 0)
            {
                this.ssPB.Minimum = 0;
                // Maximum equals the row count and i runs from 0 to count minus 1, so the bar
                // stays in range; it restarts at 0 for every column.
                this.ssPB.Maximum = dt.Rows.Count;
                // n counts columns from 0 and is used as the CodigoCampo key, so the column order
                // in dt must match the numbering of the field definitions.
                foreach (DataColumn c in dt.Columns)
                {
                    i = 0;
                    // Select must find a row for every column index, because row[0] is read with
                    // no check.
                    DataRow[] row = dtCampos4505.Select("CodigoCampo=" + n.ToString());
                    longitud = int.Parse(row[0]["Longitud"].ToString());
                    tipo = row[0]["Tipo"].ToString();

                    string exp = row[0]["ExpresionRegular"].ToString();
                    string valoresPermitidos = row[0]["ValoresPermitidos"].ToString();
                    string descripcionValoresPermitidos = row[0]["ValoresPermitidosDescripcion"].ToString();
                    bool evalua = bool.Parse(row[0]["Evaluar"].ToString());

                    string codigoError;
                    string descripcionError;
                    string variableRelacionada;

                    foreach (DataRow r in dt.Rows)
                    {

                        // DoEvents runs for every cell so the window keeps repainting during the
                        // per-cell loop.
                        Application.DoEvents();
                        this.ssPB.Value = i;
                        // Index 0 is the header row and is not checked here.
                        if (i > 0)
                        {
                            // A value rejected by ValidarLongitud is logged with the code, name
                            // and related variable of rule 173 from dtValidaciones.
                            if (!clsValidaciones.ValidarLongitud(r[c].ToString(), longitud, tipo))
                            {
                                DataRow[] vrow = dtValidaciones.Select("VALIDACION_ID=173");
                                codigoError = vrow[0]["CODIGO_ERROR"].ToString();
                                descripcionError = vrow[0]["NOMBRE_ERROR"].ToString();
                                variableRelacionada = vrow[0]["VARIABLE_RELACIONADA"].ToString();
                                // Type F gets a "permitted length" message and other types a
                                // "maximum length" one. For a type F field of length 10 holding
                                // ABCDEFGH in C4, the message ends "Longitud Permitida -> 10 pero
                                // la longitud es de: 8 => [C4=ABCDEFGH]".
                                if (tipo == "F")
                                {
                                    AdicionarError(c, row[0]["Nombre"].ToString(), i, descripcionError + ". Longitud Permitida -> " + longitud.ToString() + " pero la longitud es de: " + r[c].ToString().Length.ToString() + " => [" + c.ColumnName + "=" + r[c].ToString() + "]", codigoError, variableRelacionada, valoresPermitidos, descripcionValoresPermitidos, string.Empty);
                                }
                                else
                                {
                                    AdicionarError(c, row[0]["Nombre"].ToString(), i, descripcionError + ". Longitud máxima -> " + longitud.ToString() + " pero la longitud es de: " + r[c].ToString().Length.ToString() + " => [" + c.ColumnName + "=" + r[c].ToString() + "]", codigoError, variableRelacionada, valoresPermitidos, descripcionValoresPermitidos, string.Empty);
                                }
                            }

                            // For the four name columns, a value whose trimmed length differs from
                            // its length has spaces at the start or end and gets E99. For example,
                            // " ANA" has length 4 but trims to length 3, so it is flagged.
                            switch (c.ColumnName)
                            {
                                case "C5":
                                case "C6":
                                case "C7":
                                case "C8":
                                    {
                                        string nombreCampo = string.Empty;
                                        if (c.ColumnName == "C5") nombreCampo = "Primer Apellido";
                                        if (c.ColumnName == "C6") nombreCampo = "Segundo Apellido";
                                        if (c.ColumnName == "C7") nombreCampo = "Primer Nombre";
                                        if (c.ColumnName == "C8") nombreCampo = "Segundo Nombre";
                                        if (r[c.ColumnName].ToString().Trim().Length != r[c.ColumnName].ToString().Length)
                                        {
                                            AdicionarError(c, nombreCampo, i, "El " + nombreCampo + " contiene espacios en blanco al inicio o final -> [" + c.ColumnName + "=" + r[c.ColumnName].ToString() + "]", "E99", "", "", "", string.Empty);
                                        }
                                    }
                                    break;
                            }

                            // These columns are checked as dates; every other column gets only the
                            // length check above.
                            switch (c.ColumnName)
                            {
                                case "C9":
                                case "C29":
                                case "C31":
                                case "C33":
                                case "C49":
                                case "C50":
                                case "C51":
                                case "C52":
                                case "C53":
                                case "C55":
                                case "C56":
                                case "C58":
                                case "C62":
                                case "C63":
                                case "C64":
                                case "C65":
                                case "C66":
                                case "C67":
                                case "C68":
                                case "C69":
                                case "C72":
                                case "C73":
                                case "C75":
                                case "C76":
                                case "C78":
                                case "C80":
                                case "C82":
                                case "C84":
                                case "C87":
                                case "C91":
                                case "C93":
                                case "C96":
                                case "C99":
                                case "C100":
                                case "C103":
                                case "C105":
                                case "C106":
                                case "C108":
                                case "C110":
                                case "C111":
                                case "C112":
                                case "C118":
                                    {
                                        // Values in this list skip the format check; only when
                                        // ArrayFindAll reports zero for the value is it passed to
                                        // ValidarFormatoFecha.
                                        string[] fechasInvalidas = new string[] { "1800-01-01", "1805-01-01", "1810-01-01", "1825-01-01", "1830-01-01", "1835-01-01", "1845-01-01" };
                                        if (ArrayFindAll(fechasInvalidas, r[c.ColumnName].ToString()) == 0)
                                        {
                                            if (!clsValidaciones.ValidarFormatoFecha(r[c.ColumnName].ToString()))
                                            {
                                                // A value that fails the format check is still
                                                // passed over when its length is exactly 12; any
                                                // other failing value gets F001.
                                                if (r[c.ColumnName].ToString().Length != 12)
                                                {
                                                    AdicionarError(c, "Formato de Fecha no Válido", i, "El formato debe ser AAAA-MM-DD o el separador no es válido -> [" + c.ColumnName + "=" + r[c.ColumnName].ToString() + "]", "F001", "", "", "", string.Empty);
                                                }
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                        // i advances on every row, including the skipped header, so the row number
                        // passed to AdicionarError is the row's index in dt.
                        i += 1;
                    }
                    n += 1;
                }

            }
            // The result reflects all of dtErrores, which also holds errors from the import and
            // from validarPrimeraLinea, since the table is not cleared here.
            if (dtErrores.Rows.Count == 0) { return true; } else { return false; }
        }

        #endregion
    }
}
