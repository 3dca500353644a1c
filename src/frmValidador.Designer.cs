namespace ValidadorIPS
{
    partial class frmValidador
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmValidador));
            this.TS = new System.Windows.Forms.ToolStrip();
            this.btnCargarPlano = new System.Windows.Forms.ToolStripButton();
            this.btnValidar = new System.Windows.Forms.ToolStripButton();
            this.btnReporteErrores = new System.Windows.Forms.ToolStripButton();
            this.btnExportarErrores = new System.Windows.Forms.ToolStripButton();
            this.btnGuardarPlano = new System.Windows.Forms.ToolStripButton();
            this.btnMayusculas = new System.Windows.Forms.ToolStripButton();
            this.btnExpReg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCerrar = new System.Windows.Forms.ToolStripButton();
            this.SS = new System.Windows.Forms.StatusStrip();
            this.slMensaje = new System.Windows.Forms.ToolStripStatusLabel();
            this.ssPB = new System.Windows.Forms.ToolStripProgressBar();
            this.slErrores = new System.Windows.Forms.ToolStripStatusLabel();
            this.slNombreArchivo = new System.Windows.Forms.ToolStripStatusLabel();
            this.slImportando = new System.Windows.Forms.ToolStripStatusLabel();
            this.slInterrumpido = new System.Windows.Forms.ToolStripStatusLabel();
            this.tc = new System.Windows.Forms.TabControl();
            this.tpPlano = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgPlano = new System.Windows.Forms.DataGridView();
            this.tpCampos = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgCampos = new System.Windows.Forms.DataGridView();
            this.Campo_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoCampo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Longitud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValoresPermitidosxx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpresionRegular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValoresPermitidosDescripcionx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Evaluar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpErrores = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgErrores = new System.Windows.Forms.DataGridView();
            this.Columna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilaError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescripcionError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescripcionPermitidos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpValidaciones = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dgValidaciones = new System.Windows.Forms.DataGridView();
            this.VALIDACION_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CODIGO_ERROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOMBRE_ERROR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VARIABLE_RELACIONADA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CodigoCampox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NombreCampo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValoresPermitidos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXPRESION_REGULAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValoresPermitidosDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpFilaControl = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dgFilaControl = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpErroresGroup = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.dgErroresGroup = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cuenta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpWarnings = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.dgWarnings = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpVerificarFirma = new System.Windows.Forms.TabPage();
            this.TSFirma = new System.Windows.Forms.ToolStrip();
            this.btnVerificarFirma = new System.Windows.Forms.ToolStripButton();
            this.btnEnviarPlano = new System.Windows.Forms.ToolStripButton();
            this.btnCertificado = new System.Windows.Forms.ToolStripButton();
            this.gbOpcionesVerificarFirma = new System.Windows.Forms.GroupBox();
            this.optLocal = new System.Windows.Forms.RadioButton();
            this.optWeb = new System.Windows.Forms.RadioButton();
            this.optEPS = new System.Windows.Forms.RadioButton();
            this.chkVerificarTodos = new System.Windows.Forms.CheckBox();
            this.chkEnviarFTP = new System.Windows.Forms.CheckBox();
            this.rtb = new System.Windows.Forms.RichTextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lblFechaHora = new System.Windows.Forms.Label();
            this.lblPlano = new System.Windows.Forms.Label();
            this.lblRegistros = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.picBarcode = new System.Windows.Forms.PictureBox();
            this.dgPlanoFirmado = new System.Windows.Forms.DataGridView();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslMensaje = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDesde = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpHasta = new System.Windows.Forms.DateTimePicker();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.optS = new System.Windows.Forms.RadioButton();
            this.optC = new System.Windows.Forms.RadioButton();
            this.gbCargarTodos = new System.Windows.Forms.GroupBox();
            this.chkCargarTodos = new System.Windows.Forms.CheckBox();
            this.gbValidaciones = new System.Windows.Forms.GroupBox();
            this.chkEstructura = new System.Windows.Forms.CheckBox();
            this.chkAnexo = new System.Windows.Forms.CheckBox();
            this.chkPrestador = new System.Windows.Forms.CheckBox();
            this.chkAfiliados = new System.Windows.Forms.CheckBox();
            this.chkDuplicados = new System.Windows.Forms.CheckBox();
            this.chkPrestadores = new System.Windows.Forms.CheckBox();
            this.chkPAI = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblValidando = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.valueUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pbEstructura = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.pbValidacionesAnexo = new System.Windows.Forms.ProgressBar();
            this.label7 = new System.Windows.Forms.Label();
            this.pbPrestadores = new System.Windows.Forms.ProgressBar();
            this.label8 = new System.Windows.Forms.Label();
            this.pbAfiliados = new System.Windows.Forms.ProgressBar();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lblTiempo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.TS.SuspendLayout();
            this.SS.SuspendLayout();
            this.tc.SuspendLayout();
            this.tpPlano.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPlano)).BeginInit();
            this.tpCampos.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCampos)).BeginInit();
            this.tpErrores.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgErrores)).BeginInit();
            this.tpValidaciones.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgValidaciones)).BeginInit();
            this.tpFilaControl.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFilaControl)).BeginInit();
            this.tpErroresGroup.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgErroresGroup)).BeginInit();
            this.tpWarnings.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWarnings)).BeginInit();
            this.tpVerificarFirma.SuspendLayout();
            this.TSFirma.SuspendLayout();
            this.gbOpcionesVerificarFirma.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPlanoFirmado)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gbCargarTodos.SuspendLayout();
            this.gbValidaciones.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDown)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // TS
            // 
            this.TS.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.TS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCargarPlano,
            this.btnValidar,
            this.btnReporteErrores,
            this.btnExportarErrores,
            this.btnGuardarPlano,
            this.btnMayusculas,
            this.btnExpReg,
            this.toolStripSeparator1,
            this.tsCerrar});
            this.TS.Location = new System.Drawing.Point(0, 0);
            this.TS.Name = "TS";
            this.TS.Size = new System.Drawing.Size(1066, 54);
            this.TS.TabIndex = 0;
            this.TS.Text = "toolStrip1";
            // 
            // btnCargarPlano
            // 
            this.btnCargarPlano.Image = global::ValidadorIPS.Properties.Resources.openfile;
            this.btnCargarPlano.Name = "btnCargarPlano";
            this.btnCargarPlano.Text = "Cargar Plano";
            this.btnCargarPlano.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCargarPlano.ToolTipText = "Cargar archivo plano";
            this.btnCargarPlano.Click += new System.EventHandler(this.btnCargarPlano_Click);
            // 
            // btnValidar
            // 
            this.btnValidar.Enabled = false;
            this.btnValidar.Image = global::ValidadorIPS.Properties.Resources.validacion;
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Text = "Validar";
            this.btnValidar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnValidar.ToolTipText = "Validar archivo plano";
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // btnReporteErrores
            // 
            this.btnReporteErrores.Enabled = false;
            this.btnReporteErrores.Image = global::ValidadorIPS.Properties.Resources.reporteerrores;
            this.btnReporteErrores.Name = "btnReporteErrores";
            this.btnReporteErrores.Text = "Reporte de Errores";
            this.btnReporteErrores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnReporteErrores.ToolTipText = "Reporte de errores agrupado por código";
            this.btnReporteErrores.Click += new System.EventHandler(this.btnReporteErrores_Click);
            // 
            // btnExportarErrores
            // 
            this.btnExportarErrores.Enabled = false;
            this.btnExportarErrores.Image = global::ValidadorIPS.Properties.Resources.exportar;
            this.btnExportarErrores.Name = "btnExportarErrores";
            this.btnExportarErrores.Text = "Exportar Errores";
            this.btnExportarErrores.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExportarErrores.ToolTipText = "Exportar errores a archivo de texto";
            this.btnExportarErrores.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnGuardarPlano
            // 
            this.btnGuardarPlano.Enabled = false;
            this.btnGuardarPlano.Image = global::ValidadorIPS.Properties.Resources.exportplano;
            this.btnGuardarPlano.Name = "btnGuardarPlano";
            this.btnGuardarPlano.Text = "Guardar Plano";
            this.btnGuardarPlano.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnGuardarPlano.ToolTipText = "Guardar archivo plano";
            this.btnGuardarPlano.Click += new System.EventHandler(this.btnGuardarPlano_Click);
            // 
            // btnMayusculas
            // 
            this.btnMayusculas.Enabled = false;
            this.btnMayusculas.Image = global::ValidadorIPS.Properties.Resources.uppercase;
            this.btnMayusculas.Name = "btnMayusculas";
            this.btnMayusculas.Text = "Mayúsculas";
            this.btnMayusculas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnMayusculas.ToolTipText = "Convertir nombres y apellidos a mayúsculas";
            this.btnMayusculas.Click += new System.EventHandler(this.btnMayusculas_Click);
            // 
            // btnExpReg
            // 
            this.btnExpReg.Image = global::ValidadorIPS.Properties.Resources.regex;
            this.btnExpReg.Name = "btnExpReg";
            this.btnExpReg.Text = "Exp. Regular";
            this.btnExpReg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExpReg.ToolTipText = "Probar expresiones regulares";
            this.btnExpReg.Click += new System.EventHandler(this.btnExpReg_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // tsCerrar
            // 
            this.tsCerrar.Image = global::ValidadorIPS.Properties.Resources.exit;
            this.tsCerrar.Name = "tsCerrar";
            this.tsCerrar.Text = "Cerrar";
            this.tsCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsCerrar.ToolTipText = "Cerrar módulo";
            this.tsCerrar.Click += new System.EventHandler(this.tsCerrar_Click);
            // 
            // SS
            // 
            this.SS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slMensaje,
            this.ssPB,
            this.slErrores,
            this.slNombreArchivo,
            this.slImportando,
            this.slInterrumpido});
            this.SS.Location = new System.Drawing.Point(0, 599);
            this.SS.Name = "SS";
            this.SS.Size = new System.Drawing.Size(1066, 22);
            this.SS.TabIndex = 9;
            this.SS.Text = "statusStrip1";
            // 
            // slMensaje
            // 
            this.slMensaje.Name = "slMensaje";
            this.slMensaje.Size = new System.Drawing.Size(13, 17);
            this.slMensaje.Text = "::";
            // 
            // ssPB
            // 
            this.ssPB.Name = "ssPB";
            this.ssPB.Size = new System.Drawing.Size(200, 16);
            // 
            // slErrores
            // 
            this.slErrores.Name = "slErrores";
            this.slErrores.Size = new System.Drawing.Size(13, 17);
            this.slErrores.Text = "::";
            // 
            // slNombreArchivo
            // 
            this.slNombreArchivo.Name = "slNombreArchivo";
            this.slNombreArchivo.Size = new System.Drawing.Size(623, 17);
            this.slNombreArchivo.Spring = true;
            this.slNombreArchivo.Text = "::";
            this.slNombreArchivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slImportando
            // 
            this.slImportando.BackColor = System.Drawing.Color.Gold;
            this.slImportando.Name = "slImportando";
            this.slImportando.Size = new System.Drawing.Size(78, 17);
            this.slImportando.Text = "Importando...";
            this.slImportando.Visible = false;
            // 
            // slInterrumpido
            // 
            this.slInterrumpido.BackColor = System.Drawing.Color.Salmon;
            this.slInterrumpido.Name = "slInterrumpido";
            this.slInterrumpido.Size = new System.Drawing.Size(120, 17);
            this.slInterrumpido.Text = "Proceso interrumpido";
            this.slInterrumpido.Visible = false;
            // 
            // tc
            // 
            this.tc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tc.Controls.Add(this.tpPlano);
            this.tc.Controls.Add(this.tpCampos);
            this.tc.Controls.Add(this.tpErrores);
            this.tc.Controls.Add(this.tpValidaciones);
            this.tc.Controls.Add(this.tpFilaControl);
            this.tc.Controls.Add(this.tpErroresGroup);
            this.tc.Controls.Add(this.tpWarnings);
            this.tc.Controls.Add(this.tpVerificarFirma);
            this.tc.Location = new System.Drawing.Point(6, 57);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(818, 539);
            this.tc.TabIndex = 1;
            // 
            // tpPlano
            // 
            this.tpPlano.Controls.Add(this.groupBox1);
            this.tpPlano.Location = new System.Drawing.Point(4, 22);
            this.tpPlano.Name = "tpPlano";
            this.tpPlano.Padding = new System.Windows.Forms.Padding(3);
            this.tpPlano.Size = new System.Drawing.Size(810, 513);
            this.tpPlano.TabIndex = 0;
            this.tpPlano.Text = "Plano";
            this.tpPlano.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgPlano);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(804, 507);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Archivo plano ";
            // 
            // dgPlano
            // 
            this.dgPlano.AllowUserToAddRows = false;
            this.dgPlano.AllowUserToDeleteRows = false;
            this.dgPlano.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPlano.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPlano.Location = new System.Drawing.Point(3, 16);
            this.dgPlano.Name = "dgPlano";
            this.dgPlano.ReadOnly = true;
            this.dgPlano.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPlano.Size = new System.Drawing.Size(798, 488);
            this.dgPlano.TabIndex = 0;
            // 
            // tpCampos
            // 
            this.tpCampos.Controls.Add(this.groupBox2);
            this.tpCampos.Location = new System.Drawing.Point(4, 22);
            this.tpCampos.Name = "tpCampos";
            this.tpCampos.Padding = new System.Windows.Forms.Padding(3);
            this.tpCampos.Size = new System.Drawing.Size(810, 513);
            this.tpCampos.TabIndex = 1;
            this.tpCampos.Text = "Campos";
            this.tpCampos.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgCampos);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(804, 507);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Campos del plano ";
            // 
            // dgCampos
            // 
            this.dgCampos.AllowUserToAddRows = false;
            this.dgCampos.AllowUserToDeleteRows = false;
            this.dgCampos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCampos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Campo_id,
            this.CodigoCampo,
            this.Nombre,
            this.Longitud,
            this.ValoresPermitidosxx,
            this.Tipo,
            this.ExpresionRegular,
            this.ValoresPermitidosDescripcionx,
            this.Evaluar});
            this.dgCampos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCampos.Location = new System.Drawing.Point(3, 16);
            this.dgCampos.Name = "dgCampos";
            this.dgCampos.ReadOnly = true;
            this.dgCampos.Size = new System.Drawing.Size(798, 488);
            this.dgCampos.TabIndex = 0;
            // 
            // Campo_id
            // 
            this.Campo_id.DataPropertyName = "Campo_id";
            this.Campo_id.HeaderText = "Id";
            this.Campo_id.Name = "Campo_id";
            this.Campo_id.Width = 40;
            // 
            // CodigoCampo
            // 
            this.CodigoCampo.DataPropertyName = "CodigoCampo";
            this.CodigoCampo.HeaderText = "Código";
            this.CodigoCampo.Name = "CodigoCampo";
            this.CodigoCampo.Width = 60;
            // 
            // Nombre
            // 
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.HeaderText = "Nombre";
            this.Nombre.Name = "Nombre";
            this.Nombre.Width = 200;
            // 
            // Longitud
            // 
            this.Longitud.DataPropertyName = "Longitud";
            this.Longitud.HeaderText = "Longitud";
            this.Longitud.Name = "Longitud";
            this.Longitud.Width = 60;
            // 
            // ValoresPermitidosxx
            // 
            this.ValoresPermitidosxx.DataPropertyName = "ValoresPermitidos";
            this.ValoresPermitidosxx.HeaderText = "Valores Permitidos";
            this.ValoresPermitidosxx.Name = "ValoresPermitidosxx";
            this.ValoresPermitidosxx.Width = 150;
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "Tipo";
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.Width = 50;
            // 
            // ExpresionRegular
            // 
            this.ExpresionRegular.DataPropertyName = "ExpresionRegular";
            this.ExpresionRegular.HeaderText = "Expresión Regular";
            this.ExpresionRegular.Name = "ExpresionRegular";
            this.ExpresionRegular.Width = 150;
            // 
            // ValoresPermitidosDescripcionx
            // 
            this.ValoresPermitidosDescripcionx.DataPropertyName = "ValoresPermitidosDescripcion";
            this.ValoresPermitidosDescripcionx.HeaderText = "Descripción Valores Permitidos";
            this.ValoresPermitidosDescripcionx.Name = "ValoresPermitidosDescripcionx";
            this.ValoresPermitidosDescripcionx.Width = 200;
            // 
            // Evaluar
            // 
            this.Evaluar.DataPropertyName = "Evaluar";
            this.Evaluar.HeaderText = "Evaluar";
            this.Evaluar.Name = "Evaluar";
            this.Evaluar.Width = 50;
            // 
            // tpErrores
            // 
            this.tpErrores.Controls.Add(this.groupBox3);
            this.tpErrores.Location = new System.Drawing.Point(4, 22);
            this.tpErrores.Name = "tpErrores";
            this.tpErrores.Padding = new System.Windows.Forms.Padding(3);
            this.tpErrores.Size = new System.Drawing.Size(810, 513);
            this.tpErrores.TabIndex = 2;
            this.tpErrores.Text = "Errores";
            this.tpErrores.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgErrores);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(804, 507);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " Errores (doble clic para ir al registro) ";
            // 
            // dgErrores
            // 
            this.dgErrores.AllowUserToAddRows = false;
            this.dgErrores.AllowUserToDeleteRows = false;
            this.dgErrores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgErrores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Columna,
            this.FilaError,
            this.DescripcionError,
            this.CodigoError,
            this.DescripcionPermitidos});
            this.dgErrores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgErrores.Location = new System.Drawing.Point(3, 16);
            this.dgErrores.Name = "dgErrores";
            this.dgErrores.ReadOnly = true;
            this.dgErrores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgErrores.Size = new System.Drawing.Size(798, 488);
            this.dgErrores.TabIndex = 0;
            this.dgErrores.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgErrores_CellDoubleClick);
            // 
            // Columna
            // 
            this.Columna.DataPropertyName = "Columna";
            this.Columna.HeaderText = "Columna";
            this.Columna.Name = "Columna";
            this.Columna.Width = 60;
            // 
            // FilaError
            // 
            this.FilaError.DataPropertyName = "FilaError";
            this.FilaError.HeaderText = "Fila";
            this.FilaError.Name = "FilaError";
            this.FilaError.Width = 60;
            // 
            // DescripcionError
            // 
            this.DescripcionError.DataPropertyName = "DescripcionError";
            this.DescripcionError.HeaderText = "Descripción del Error";
            this.DescripcionError.Name = "DescripcionError";
            this.DescripcionError.Width = 380;
            // 
            // CodigoError
            // 
            this.CodigoError.DataPropertyName = "CodigoError";
            this.CodigoError.HeaderText = "Código";
            this.CodigoError.Name = "CodigoError";
            this.CodigoError.Width = 60;
            // 
            // DescripcionPermitidos
            // 
            this.DescripcionPermitidos.DataPropertyName = "DescripcionPermitidos";
            this.DescripcionPermitidos.HeaderText = "Valores Permitidos";
            this.DescripcionPermitidos.Name = "DescripcionPermitidos";
            this.DescripcionPermitidos.Width = 200;
            // 
            // tpValidaciones
            // 
            this.tpValidaciones.Controls.Add(this.groupBox4);
            this.tpValidaciones.Location = new System.Drawing.Point(4, 22);
            this.tpValidaciones.Name = "tpValidaciones";
            this.tpValidaciones.Padding = new System.Windows.Forms.Padding(3);
            this.tpValidaciones.Size = new System.Drawing.Size(810, 513);
            this.tpValidaciones.TabIndex = 3;
            this.tpValidaciones.Text = "Validaciones";
            this.tpValidaciones.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dgValidaciones);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(804, 507);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " Validaciones ";
            // 
            // dgValidaciones
            // 
            this.dgValidaciones.AllowUserToAddRows = false;
            this.dgValidaciones.AllowUserToDeleteRows = false;
            this.dgValidaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgValidaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VALIDACION_ID,
            this.CODIGO_ERROR,
            this.NOMBRE_ERROR,
            this.VARIABLE_RELACIONADA,
            this.CodigoCampox,
            this.NombreCampo,
            this.ValoresPermitidos,
            this.EXPRESION_REGULAR,
            this.ValoresPermitidosDescripcion});
            this.dgValidaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgValidaciones.Location = new System.Drawing.Point(3, 16);
            this.dgValidaciones.Name = "dgValidaciones";
            this.dgValidaciones.ReadOnly = true;
            this.dgValidaciones.Size = new System.Drawing.Size(798, 488);
            this.dgValidaciones.TabIndex = 0;
            // 
            // VALIDACION_ID
            // 
            this.VALIDACION_ID.DataPropertyName = "VALIDACION_ID";
            this.VALIDACION_ID.HeaderText = "Id";
            this.VALIDACION_ID.Name = "VALIDACION_ID";
            this.VALIDACION_ID.Width = 40;
            // 
            // CODIGO_ERROR
            // 
            this.CODIGO_ERROR.DataPropertyName = "CODIGO_ERROR";
            this.CODIGO_ERROR.HeaderText = "Código Error";
            this.CODIGO_ERROR.Name = "CODIGO_ERROR";
            this.CODIGO_ERROR.Width = 60;
            // 
            // NOMBRE_ERROR
            // 
            this.NOMBRE_ERROR.DataPropertyName = "NOMBRE_ERROR";
            this.NOMBRE_ERROR.HeaderText = "Nombre Error";
            this.NOMBRE_ERROR.Name = "NOMBRE_ERROR";
            this.NOMBRE_ERROR.Width = 200;
            // 
            // VARIABLE_RELACIONADA
            // 
            this.VARIABLE_RELACIONADA.DataPropertyName = "VARIABLE_RELACIONADA";
            this.VARIABLE_RELACIONADA.HeaderText = "Variable Relacionada";
            this.VARIABLE_RELACIONADA.Name = "VARIABLE_RELACIONADA";
            this.VARIABLE_RELACIONADA.Width = 80;
            // 
            // CodigoCampox
            // 
            this.CodigoCampox.DataPropertyName = "CodigoCampo";
            this.CodigoCampox.HeaderText = "Campo";
            this.CodigoCampox.Name = "CodigoCampox";
            this.CodigoCampox.Width = 60;
            // 
            // NombreCampo
            // 
            this.NombreCampo.DataPropertyName = "NombreCampo";
            this.NombreCampo.HeaderText = "Nombre Campo";
            this.NombreCampo.Name = "NombreCampo";
            this.NombreCampo.Width = 150;
            // 
            // ValoresPermitidos
            // 
            this.ValoresPermitidos.DataPropertyName = "ValoresPermitidos";
            this.ValoresPermitidos.HeaderText = "Valores Permitidos";
            this.ValoresPermitidos.Name = "ValoresPermitidos";
            this.ValoresPermitidos.Width = 150;
            // 
            // EXPRESION_REGULAR
            // 
            this.EXPRESION_REGULAR.DataPropertyName = "EXPRESION_REGULAR";
            this.EXPRESION_REGULAR.HeaderText = "Expresión Regular";
            this.EXPRESION_REGULAR.Name = "EXPRESION_REGULAR";
            this.EXPRESION_REGULAR.Width = 150;
            // 
            // ValoresPermitidosDescripcion
            // 
            this.ValoresPermitidosDescripcion.DataPropertyName = "ValoresPermitidosDescripcion";
            this.ValoresPermitidosDescripcion.HeaderText = "Descripción Valores Permitidos";
            this.ValoresPermitidosDescripcion.Name = "ValoresPermitidosDescripcion";
            this.ValoresPermitidosDescripcion.Width = 200;
            // 
            // tpFilaControl
            // 
            this.tpFilaControl.Controls.Add(this.groupBox5);
            this.tpFilaControl.Location = new System.Drawing.Point(4, 22);
            this.tpFilaControl.Name = "tpFilaControl";
            this.tpFilaControl.Padding = new System.Windows.Forms.Padding(3);
            this.tpFilaControl.Size = new System.Drawing.Size(810, 513);
            this.tpFilaControl.TabIndex = 4;
            this.tpFilaControl.Text = "Fila de Control";
            this.tpFilaControl.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dgFilaControl);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(804, 507);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = " Campos de la fila de control ";
            // 
            // dgFilaControl
            // 
            this.dgFilaControl.AllowUserToAddRows = false;
            this.dgFilaControl.AllowUserToDeleteRows = false;
            this.dgFilaControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgFilaControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9});
            this.dgFilaControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFilaControl.Location = new System.Drawing.Point(3, 16);
            this.dgFilaControl.Name = "dgFilaControl";
            this.dgFilaControl.ReadOnly = true;
            this.dgFilaControl.Size = new System.Drawing.Size(798, 488);
            this.dgFilaControl.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Campo_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 40;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "CodigoCampo";
            this.dataGridViewTextBoxColumn2.HeaderText = "Código";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Nombre";
            this.dataGridViewTextBoxColumn3.HeaderText = "Nombre";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Longitud";
            this.dataGridViewTextBoxColumn4.HeaderText = "Longitud";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 60;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ValoresPermitidos";
            this.dataGridViewTextBoxColumn5.HeaderText = "Valores Permitidos";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Tipo";
            this.dataGridViewTextBoxColumn6.HeaderText = "Tipo";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 50;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "ExpresionRegular";
            this.dataGridViewTextBoxColumn7.HeaderText = "Expresión Regular";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 150;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "ValoresPermitidosDescripcion";
            this.dataGridViewTextBoxColumn8.HeaderText = "Descripción Valores Permitidos";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 200;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Evaluar";
            this.dataGridViewTextBoxColumn9.HeaderText = "Evaluar";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 50;
            // 
            // tpErroresGroup
            // 
            this.tpErroresGroup.Controls.Add(this.groupBox12);
            this.tpErroresGroup.Location = new System.Drawing.Point(4, 22);
            this.tpErroresGroup.Name = "tpErroresGroup";
            this.tpErroresGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tpErroresGroup.Size = new System.Drawing.Size(810, 513);
            this.tpErroresGroup.TabIndex = 5;
            this.tpErroresGroup.Text = "Errores Agrupados";
            this.tpErroresGroup.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.dgErroresGroup);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox12.Location = new System.Drawing.Point(3, 3);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(804, 507);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = " Errores agrupados por código ";
            // 
            // dgErroresGroup
            // 
            this.dgErroresGroup.AllowUserToAddRows = false;
            this.dgErroresGroup.AllowUserToDeleteRows = false;
            this.dgErroresGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgErroresGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12,
            this.Cuenta,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14});
            this.dgErroresGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgErroresGroup.Location = new System.Drawing.Point(3, 16);
            this.dgErroresGroup.Name = "dgErroresGroup";
            this.dgErroresGroup.ReadOnly = true;
            this.dgErroresGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgErroresGroup.Size = new System.Drawing.Size(798, 488);
            this.dgErroresGroup.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "Columna";
            this.dataGridViewTextBoxColumn12.HeaderText = "Columna";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 60;
            // 
            // Cuenta
            // 
            this.Cuenta.DataPropertyName = "Cuenta";
            this.Cuenta.HeaderText = "Cantidad";
            this.Cuenta.Name = "Cuenta";
            this.Cuenta.Width = 60;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "CodigoError";
            this.dataGridViewTextBoxColumn10.HeaderText = "Código";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 60;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "DescripcionErrorAnexo";
            this.dataGridViewTextBoxColumn13.HeaderText = "Descripción del Error";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Width = 380;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "DescripcionPermitidos";
            this.dataGridViewTextBoxColumn14.HeaderText = "Valores Permitidos";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.Width = 200;
            // 
            // tpWarnings
            // 
            this.tpWarnings.Controls.Add(this.groupBox13);
            this.tpWarnings.Location = new System.Drawing.Point(4, 22);
            this.tpWarnings.Name = "tpWarnings";
            this.tpWarnings.Padding = new System.Windows.Forms.Padding(3);
            this.tpWarnings.Size = new System.Drawing.Size(810, 513);
            this.tpWarnings.TabIndex = 6;
            this.tpWarnings.Text = "Warnings";
            this.tpWarnings.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.dgWarnings);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox13.Location = new System.Drawing.Point(3, 3);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(804, 507);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = " Advertencias ";
            // 
            // dgWarnings
            // 
            this.dgWarnings.AllowUserToAddRows = false;
            this.dgWarnings.AllowUserToDeleteRows = false;
            this.dgWarnings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWarnings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18});
            this.dgWarnings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWarnings.Location = new System.Drawing.Point(3, 16);
            this.dgWarnings.Name = "dgWarnings";
            this.dgWarnings.ReadOnly = true;
            this.dgWarnings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWarnings.Size = new System.Drawing.Size(798, 488);
            this.dgWarnings.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Columna";
            this.dataGridViewTextBoxColumn11.HeaderText = "Columna";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 60;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "FilaError";
            this.dataGridViewTextBoxColumn15.HeaderText = "Fila";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Width = 60;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "DescripcionError";
            this.dataGridViewTextBoxColumn16.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Width = 380;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "CodigoError";
            this.dataGridViewTextBoxColumn17.HeaderText = "Código";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Width = 60;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "DescripcionPermitidos";
            this.dataGridViewTextBoxColumn18.HeaderText = "Valores Permitidos";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Width = 200;
            // 
            // tpVerificarFirma
            // 
            this.tpVerificarFirma.Controls.Add(this.dgPlanoFirmado);
            this.tpVerificarFirma.Controls.Add(this.groupBox11);
            this.tpVerificarFirma.Controls.Add(this.rtb);
            this.tpVerificarFirma.Controls.Add(this.chkEnviarFTP);
            this.tpVerificarFirma.Controls.Add(this.chkVerificarTodos);
            this.tpVerificarFirma.Controls.Add(this.gbOpcionesVerificarFirma);
            this.tpVerificarFirma.Controls.Add(this.statusStrip1);
            this.tpVerificarFirma.Controls.Add(this.TSFirma);
            this.tpVerificarFirma.Location = new System.Drawing.Point(4, 22);
            this.tpVerificarFirma.Name = "tpVerificarFirma";
            this.tpVerificarFirma.Size = new System.Drawing.Size(810, 513);
            this.tpVerificarFirma.TabIndex = 7;
            this.tpVerificarFirma.Text = "Verificar Firma";
            this.tpVerificarFirma.UseVisualStyleBackColor = true;
            // 
            // TSFirma
            // 
            this.TSFirma.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.TSFirma.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnVerificarFirma,
            this.btnEnviarPlano,
            this.btnCertificado});
            this.TSFirma.Location = new System.Drawing.Point(0, 0);
            this.TSFirma.Name = "TSFirma";
            this.TSFirma.Size = new System.Drawing.Size(810, 54);
            this.TSFirma.TabIndex = 0;
            this.TSFirma.Text = "toolStrip2";
            // 
            // btnVerificarFirma
            // 
            this.btnVerificarFirma.Image = global::ValidadorIPS.Properties.Resources.cryptography;
            this.btnVerificarFirma.Name = "btnVerificarFirma";
            this.btnVerificarFirma.Text = "Verificar Firma";
            this.btnVerificarFirma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVerificarFirma.ToolTipText = "Verificar la firma digital del archivo plano";
            this.btnVerificarFirma.Click += new System.EventHandler(this.btnVerificarFirma_Click);
            // 
            // btnEnviarPlano
            // 
            this.btnEnviarPlano.Enabled = false;
            this.btnEnviarPlano.Image = global::ValidadorIPS.Properties.Resources.ftp;
            this.btnEnviarPlano.Name = "btnEnviarPlano";
            this.btnEnviarPlano.Text = "Enviar Plano";
            this.btnEnviarPlano.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEnviarPlano.ToolTipText = "Enviar el archivo plano";
            this.btnEnviarPlano.Click += new System.EventHandler(this.btnEnviarPlano_Click);
            // 
            // btnCertificado
            // 
            this.btnCertificado.Enabled = false;
            this.btnCertificado.Image = global::ValidadorIPS.Properties.Resources.certificado;
            this.btnCertificado.Name = "btnCertificado";
            this.btnCertificado.Text = "Certificado";
            this.btnCertificado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCertificado.ToolTipText = "Imprimir certificado de envío";
            this.btnCertificado.Click += new System.EventHandler(this.btnCertificado_Click);
            // 
            // gbOpcionesVerificarFirma
            // 
            this.gbOpcionesVerificarFirma.Controls.Add(this.optLocal);
            this.gbOpcionesVerificarFirma.Controls.Add(this.optWeb);
            this.gbOpcionesVerificarFirma.Controls.Add(this.optEPS);
            this.gbOpcionesVerificarFirma.Location = new System.Drawing.Point(6, 57);
            this.gbOpcionesVerificarFirma.Name = "gbOpcionesVerificarFirma";
            this.gbOpcionesVerificarFirma.Size = new System.Drawing.Size(165, 100);
            this.gbOpcionesVerificarFirma.TabIndex = 1;
            this.gbOpcionesVerificarFirma.TabStop = false;
            this.gbOpcionesVerificarFirma.Text = " Verificar firma ";
            // 
            // optLocal
            // 
            this.optLocal.AutoSize = true;
            this.optLocal.Checked = true;
            this.optLocal.Location = new System.Drawing.Point(12, 19);
            this.optLocal.Name = "optLocal";
            this.optLocal.TabIndex = 0;
            this.optLocal.TabStop = true;
            this.optLocal.Text = "Local";
            // 
            // optWeb
            // 
            this.optWeb.AutoSize = true;
            this.optWeb.Location = new System.Drawing.Point(12, 42);
            this.optWeb.Name = "optWeb";
            this.optWeb.TabIndex = 1;
            this.optWeb.Text = "OCSP (Web)";
            // 
            // optEPS
            // 
            this.optEPS.AutoSize = true;
            this.optEPS.Location = new System.Drawing.Point(12, 65);
            this.optEPS.Name = "optEPS";
            this.optEPS.TabIndex = 2;
            this.optEPS.Text = "EPS";
            // 
            // chkVerificarTodos
            // 
            this.chkVerificarTodos.AutoSize = true;
            this.chkVerificarTodos.Location = new System.Drawing.Point(12, 162);
            this.chkVerificarTodos.Name = "chkVerificarTodos";
            this.chkVerificarTodos.TabIndex = 2;
            this.chkVerificarTodos.Text = "Verificar todos";
            this.ttip.SetToolTip(this.chkVerificarTodos, "Verificar archivos de cualquier IPS");
            // 
            // chkEnviarFTP
            // 
            this.chkEnviarFTP.AutoSize = true;
            this.chkEnviarFTP.Checked = true;
            this.chkEnviarFTP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnviarFTP.Location = new System.Drawing.Point(12, 184);
            this.chkEnviarFTP.Name = "chkEnviarFTP";
            this.chkEnviarFTP.TabIndex = 3;
            this.chkEnviarFTP.Text = "Enviar por FTP";
            this.ttip.SetToolTip(this.chkEnviarFTP, "Enviar los archivos por FTP además de registrar el envío");
            // 
            // rtb
            // 
            this.rtb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtb.Location = new System.Drawing.Point(177, 63);
            this.rtb.Name = "rtb";
            this.rtb.ReadOnly = true;
            this.rtb.Size = new System.Drawing.Size(260, 144);
            this.rtb.TabIndex = 4;
            this.rtb.Text = "";
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Controls.Add(this.picBarcode);
            this.groupBox11.Controls.Add(this.lblCodigo);
            this.groupBox11.Controls.Add(this.lblRegistros);
            this.groupBox11.Controls.Add(this.lblPlano);
            this.groupBox11.Controls.Add(this.lblFechaHora);
            this.groupBox11.Location = new System.Drawing.Point(443, 57);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(361, 150);
            this.groupBox11.TabIndex = 5;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = " Datos del envío ";
            // 
            // lblFechaHora
            // 
            this.lblFechaHora.AutoSize = true;
            this.lblFechaHora.Location = new System.Drawing.Point(8, 22);
            this.lblFechaHora.Name = "lblFechaHora";
            this.lblFechaHora.TabIndex = 0;
            this.lblFechaHora.Text = "Fecha y Hora:";
            // 
            // lblPlano
            // 
            this.lblPlano.AutoSize = true;
            this.lblPlano.Location = new System.Drawing.Point(8, 50);
            this.lblPlano.Name = "lblPlano";
            this.lblPlano.TabIndex = 1;
            this.lblPlano.Text = "Plano:";
            // 
            // lblRegistros
            // 
            this.lblRegistros.AutoSize = true;
            this.lblRegistros.Location = new System.Drawing.Point(8, 78);
            this.lblRegistros.Name = "lblRegistros";
            this.lblRegistros.TabIndex = 2;
            this.lblRegistros.Text = "Registros:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(8, 106);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.TabIndex = 3;
            this.lblCodigo.Text = "Código de envío:";
            // 
            // picBarcode
            // 
            this.picBarcode.Location = new System.Drawing.Point(255, 16);
            this.picBarcode.Name = "picBarcode";
            this.picBarcode.Size = new System.Drawing.Size(100, 100);
            this.picBarcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBarcode.TabIndex = 4;
            this.picBarcode.TabStop = false;
            // 
            // dgPlanoFirmado
            // 
            this.dgPlanoFirmado.AllowUserToAddRows = false;
            this.dgPlanoFirmado.AllowUserToDeleteRows = false;
            this.dgPlanoFirmado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPlanoFirmado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPlanoFirmado.Location = new System.Drawing.Point(6, 213);
            this.dgPlanoFirmado.Name = "dgPlanoFirmado";
            this.dgPlanoFirmado.ReadOnly = true;
            this.dgPlanoFirmado.Size = new System.Drawing.Size(798, 272);
            this.dgPlanoFirmado.TabIndex = 6;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslMensaje});
            this.statusStrip1.Location = new System.Drawing.Point(0, 491);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(810, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslMensaje
            // 
            this.tslMensaje.ForeColor = System.Drawing.Color.White;
            this.tslMensaje.Name = "tslMensaje";
            this.tslMensaje.Size = new System.Drawing.Size(0, 17);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.dtpDesde);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.dtpHasta);
            this.groupBox6.Location = new System.Drawing.Point(830, 57);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(230, 70);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = " Periodo reportado ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Desde";
            // 
            // dtpDesde
            // 
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDesde.Location = new System.Drawing.Point(60, 18);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(110, 20);
            this.dtpDesde.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 47);
            this.label4.Name = "label4";
            this.label4.TabIndex = 2;
            this.label4.Text = "Hasta";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHasta.Location = new System.Drawing.Point(60, 43);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(110, 20);
            this.dtpHasta.TabIndex = 3;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.optS);
            this.groupBox7.Controls.Add(this.optC);
            this.groupBox7.Location = new System.Drawing.Point(830, 130);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(230, 45);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = " Régimen ";
            // 
            // optS
            // 
            this.optS.AutoSize = true;
            this.optS.Location = new System.Drawing.Point(12, 19);
            this.optS.Name = "optS";
            this.optS.TabIndex = 0;
            this.optS.Text = "Subsidiado";
            // 
            // optC
            // 
            this.optC.AutoSize = true;
            this.optC.Location = new System.Drawing.Point(112, 19);
            this.optC.Name = "optC";
            this.optC.TabIndex = 1;
            this.optC.Text = "Contributivo";
            // 
            // gbCargarTodos
            // 
            this.gbCargarTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCargarTodos.Controls.Add(this.chkCargarTodos);
            this.gbCargarTodos.Location = new System.Drawing.Point(830, 178);
            this.gbCargarTodos.Name = "gbCargarTodos";
            this.gbCargarTodos.Size = new System.Drawing.Size(230, 42);
            this.gbCargarTodos.TabIndex = 4;
            this.gbCargarTodos.TabStop = false;
            this.gbCargarTodos.Text = " Carga ";
            // 
            // chkCargarTodos
            // 
            this.chkCargarTodos.AutoSize = true;
            this.chkCargarTodos.Location = new System.Drawing.Point(12, 18);
            this.chkCargarTodos.Name = "chkCargarTodos";
            this.chkCargarTodos.TabIndex = 0;
            this.chkCargarTodos.Text = "Cargar todos";
            this.ttip.SetToolTip(this.chkCargarTodos, "Cargar archivos planos de cualquier IPS");
            // 
            // gbValidaciones
            // 
            this.gbValidaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbValidaciones.Controls.Add(this.chkEstructura);
            this.gbValidaciones.Controls.Add(this.chkAnexo);
            this.gbValidaciones.Controls.Add(this.chkPrestador);
            this.gbValidaciones.Controls.Add(this.chkAfiliados);
            this.gbValidaciones.Controls.Add(this.chkDuplicados);
            this.gbValidaciones.Controls.Add(this.chkPrestadores);
            this.gbValidaciones.Controls.Add(this.chkPAI);
            this.gbValidaciones.Location = new System.Drawing.Point(830, 223);
            this.gbValidaciones.Name = "gbValidaciones";
            this.gbValidaciones.Size = new System.Drawing.Size(230, 108);
            this.gbValidaciones.TabIndex = 5;
            this.gbValidaciones.TabStop = false;
            this.gbValidaciones.Text = " Validaciones ";
            // 
            // chkEstructura
            // 
            this.chkEstructura.AutoSize = true;
            this.chkEstructura.Location = new System.Drawing.Point(12, 18);
            this.chkEstructura.Name = "chkEstructura";
            this.chkEstructura.TabIndex = 0;
            this.chkEstructura.Text = "Estructura";
            // 
            // chkAnexo
            // 
            this.chkAnexo.AutoSize = true;
            this.chkAnexo.Location = new System.Drawing.Point(12, 40);
            this.chkAnexo.Name = "chkAnexo";
            this.chkAnexo.TabIndex = 1;
            this.chkAnexo.Text = "Anexo";
            // 
            // chkPrestador
            // 
            this.chkPrestador.AutoSize = true;
            this.chkPrestador.Location = new System.Drawing.Point(12, 62);
            this.chkPrestador.Name = "chkPrestador";
            this.chkPrestador.TabIndex = 2;
            this.chkPrestador.Text = "Prestador";
            this.ttip.SetToolTip(this.chkPrestador, "Código de habilitación del prestador (012)");
            // 
            // chkAfiliados
            // 
            this.chkAfiliados.AutoSize = true;
            this.chkAfiliados.Location = new System.Drawing.Point(12, 84);
            this.chkAfiliados.Name = "chkAfiliados";
            this.chkAfiliados.TabIndex = 3;
            this.chkAfiliados.Text = "Afiliados";
            // 
            // chkDuplicados
            // 
            this.chkDuplicados.AutoSize = true;
            this.chkDuplicados.Location = new System.Drawing.Point(115, 18);
            this.chkDuplicados.Name = "chkDuplicados";
            this.chkDuplicados.TabIndex = 4;
            this.chkDuplicados.Text = "Duplicados";
            this.ttip.SetToolTip(this.chkDuplicados, "Registros duplicados (190)");
            // 
            // chkPrestadores
            // 
            this.chkPrestadores.AutoSize = true;
            this.chkPrestadores.Location = new System.Drawing.Point(115, 40);
            this.chkPrestadores.Name = "chkPrestadores";
            this.chkPrestadores.TabIndex = 5;
            this.chkPrestadores.Text = "Prestadores";
            this.ttip.SetToolTip(this.chkPrestadores, "Prestadores de servicios");
            // 
            // chkPAI
            // 
            this.chkPAI.AutoSize = true;
            this.chkPAI.Location = new System.Drawing.Point(115, 62);
            this.chkPAI.Name = "chkPAI";
            this.chkPAI.TabIndex = 6;
            this.chkPAI.Text = "PAI";
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.lblValidando);
            this.groupBox8.Controls.Add(this.button2);
            this.groupBox8.Controls.Add(this.valueUpDown);
            this.groupBox8.Location = new System.Drawing.Point(830, 334);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(230, 46);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = " Estado ";
            // 
            // lblValidando
            // 
            this.lblValidando.BackColor = System.Drawing.Color.Salmon;
            this.lblValidando.ForeColor = System.Drawing.Color.White;
            this.lblValidando.Location = new System.Drawing.Point(8, 17);
            this.lblValidando.Name = "lblValidando";
            this.lblValidando.Size = new System.Drawing.Size(214, 22);
            this.lblValidando.TabIndex = 0;
            this.lblValidando.Text = "...";
            this.lblValidando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(8, 17);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(60, 22);
            this.button2.TabIndex = 1;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // valueUpDown
            // 
            this.valueUpDown.Location = new System.Drawing.Point(74, 18);
            this.valueUpDown.Name = "valueUpDown";
            this.valueUpDown.Size = new System.Drawing.Size(60, 20);
            this.valueUpDown.TabIndex = 2;
            this.valueUpDown.Visible = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.pbEstructura);
            this.groupBox9.Controls.Add(this.label6);
            this.groupBox9.Controls.Add(this.pbValidacionesAnexo);
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Controls.Add(this.pbPrestadores);
            this.groupBox9.Controls.Add(this.label8);
            this.groupBox9.Controls.Add(this.pbAfiliados);
            this.groupBox9.Location = new System.Drawing.Point(830, 383);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(230, 108);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = " Avance ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 20);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "Estructura";
            // 
            // pbEstructura
            // 
            this.pbEstructura.Location = new System.Drawing.Point(84, 19);
            this.pbEstructura.Name = "pbEstructura";
            this.pbEstructura.Size = new System.Drawing.Size(138, 14);
            this.pbEstructura.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 42);
            this.label6.Name = "label6";
            this.label6.TabIndex = 2;
            this.label6.Text = "Anexo";
            // 
            // pbValidacionesAnexo
            // 
            this.pbValidacionesAnexo.Location = new System.Drawing.Point(84, 41);
            this.pbValidacionesAnexo.Name = "pbValidacionesAnexo";
            this.pbValidacionesAnexo.Size = new System.Drawing.Size(138, 14);
            this.pbValidacionesAnexo.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 64);
            this.label7.Name = "label7";
            this.label7.TabIndex = 4;
            this.label7.Text = "Prestadores";
            // 
            // pbPrestadores
            // 
            this.pbPrestadores.Location = new System.Drawing.Point(84, 63);
            this.pbPrestadores.Name = "pbPrestadores";
            this.pbPrestadores.Size = new System.Drawing.Size(138, 14);
            this.pbPrestadores.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 86);
            this.label8.Name = "label8";
            this.label8.TabIndex = 6;
            this.label8.Text = "Afiliados";
            // 
            // pbAfiliados
            // 
            this.pbAfiliados.Location = new System.Drawing.Point(84, 85);
            this.pbAfiliados.Name = "pbAfiliados";
            this.pbAfiliados.Size = new System.Drawing.Size(138, 14);
            this.pbAfiliados.TabIndex = 7;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.lblTiempo);
            this.groupBox10.Controls.Add(this.label1);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Controls.Add(this.button1);
            this.groupBox10.Controls.Add(this.button3);
            this.groupBox10.Location = new System.Drawing.Point(830, 494);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(230, 62);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = " Tiempo ";
            // 
            // lblTiempo
            // 
            this.lblTiempo.AutoSize = true;
            this.lblTiempo.Location = new System.Drawing.Point(8, 19);
            this.lblTiempo.Name = "lblTiempo";
            this.lblTiempo.TabIndex = 0;
            this.lblTiempo.Text = "...";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 39);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(120, 39);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(150, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 20);
            this.button1.TabIndex = 3;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(188, 14);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(35, 20);
            this.button3.TabIndex = 4;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // frmValidador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1066, 621);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.gbValidaciones);
            this.Controls.Add(this.gbCargarTodos);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.SS);
            this.Controls.Add(this.TS);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmValidador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Validador Res. 202";
            this.Load += new System.EventHandler(this.frmValidador_Load);
            this.TS.ResumeLayout(false);
            this.TS.PerformLayout();
            this.SS.ResumeLayout(false);
            this.SS.PerformLayout();
            this.tc.ResumeLayout(false);
            this.tpPlano.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPlano)).EndInit();
            this.tpCampos.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCampos)).EndInit();
            this.tpErrores.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgErrores)).EndInit();
            this.tpValidaciones.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgValidaciones)).EndInit();
            this.tpFilaControl.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFilaControl)).EndInit();
            this.tpErroresGroup.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgErroresGroup)).EndInit();
            this.tpWarnings.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWarnings)).EndInit();
            this.tpVerificarFirma.ResumeLayout(false);
            this.tpVerificarFirma.PerformLayout();
            this.TSFirma.ResumeLayout(false);
            this.TSFirma.PerformLayout();
            this.gbOpcionesVerificarFirma.ResumeLayout(false);
            this.gbOpcionesVerificarFirma.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPlanoFirmado)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.gbCargarTodos.ResumeLayout(false);
            this.gbCargarTodos.PerformLayout();
            this.gbValidaciones.ResumeLayout(false);
            this.gbValidaciones.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.valueUpDown)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
