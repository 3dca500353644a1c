namespace ValidadorIPS {
    partial class frmUsuarios {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUsuarios));
            this.txtUsuario_ClaveConfirma = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtUsuario_Login = new System.Windows.Forms.TextBox();
            this.chkCambiarPass = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtUsuario_Clave = new System.Windows.Forms.TextBox();
            this.dg = new System.Windows.Forms.DataGridView();
            this.Usuario_Login = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PermitirInicioSesion = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Valida_TodosLosPeriodos = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Codigo_Habilitacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Razon_Social = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usuario_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Usuario_Activo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Departamento_Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Municipio_Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre_Municipio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Celular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Representante_Legal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Representante_Documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Responsable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkAdministrador = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkPermitirInicioSesion = new System.Windows.Forms.CheckBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.btnAceptarPass = new System.Windows.Forms.Button();
            this.btnGenerarPass = new System.Windows.Forms.Button();
            this.chkActivo = new System.Windows.Forms.CheckBox();
            this.chkTodosLosPeriodos = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDV = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtUsuario_id = new System.Windows.Forms.TextBox();
            this.txtRazon_Social = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtNIT = new System.Windows.Forms.TextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TS = new System.Windows.Forms.ToolStrip();
            this.tsNuevo = new System.Windows.Forms.ToolStripButton();
            this.tsGuardar = new System.Windows.Forms.ToolStripButton();
            this.tsEditar = new System.Windows.Forms.ToolStripButton();
            this.tsCerrar = new System.Windows.Forms.ToolStripButton();
            this.txtCodigo_Habilitacion = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBuscarMunicpio = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.txtResponsable = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtRepresentante_Documento = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRepresentante_Legal = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCelular = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtNombreMunicipio = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMunicipio_Codigo = new System.Windows.Forms.TextBox();
            this.txtDepartamento_Codigo = new System.Windows.Forms.TextBox();
            this.SS = new System.Windows.Forms.StatusStrip();
            this.slRegistros = new System.Windows.Forms.ToolStripStatusLabel();
            this.ttip = new System.Windows.Forms.ToolTip(this.components);
            this.btnBuscarPrestador = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBuscar = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg)).BeginInit();
            this.panel1.SuspendLayout();
            this.TS.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SS.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtUsuario_ClaveConfirma
            // 
            this.txtUsuario_ClaveConfirma.Location = new System.Drawing.Point(184, 92);
            this.txtUsuario_ClaveConfirma.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtUsuario_ClaveConfirma.MaxLength = 15;
            this.txtUsuario_ClaveConfirma.Name = "txtUsuario_ClaveConfirma";
            this.txtUsuario_ClaveConfirma.ReadOnly = true;
            this.txtUsuario_ClaveConfirma.Size = new System.Drawing.Size(219, 26);
            this.txtUsuario_ClaveConfirma.TabIndex = 74;
            this.txtUsuario_ClaveConfirma.Tag = "";
            this.txtUsuario_ClaveConfirma.UseSystemPasswordChar = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 17);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 20);
            this.label5.TabIndex = 11;
            this.label5.Text = "Login";
            // 
            // txtUsuario_Login
            // 
            this.txtUsuario_Login.Location = new System.Drawing.Point(184, 12);
            this.txtUsuario_Login.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtUsuario_Login.MaxLength = 15;
            this.txtUsuario_Login.Name = "txtUsuario_Login";
            this.txtUsuario_Login.ReadOnly = true;
            this.txtUsuario_Login.Size = new System.Drawing.Size(219, 26);
            this.txtUsuario_Login.TabIndex = 12;
            this.txtUsuario_Login.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUsuario_Login_KeyPress);
            // 
            // chkCambiarPass
            // 
            this.chkCambiarPass.AutoSize = true;
            this.chkCambiarPass.Enabled = false;
            this.chkCambiarPass.Location = new System.Drawing.Point(412, 95);
            this.chkCambiarPass.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkCambiarPass.Name = "chkCambiarPass";
            this.chkCambiarPass.Size = new System.Drawing.Size(181, 24);
            this.chkCambiarPass.TabIndex = 77;
            this.chkCambiarPass.Text = "Cambiar Contraseña";
            this.chkCambiarPass.UseVisualStyleBackColor = true;
            this.chkCambiarPass.CheckedChanged += new System.EventHandler(this.chkCambiarPass_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 97);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 20);
            this.label2.TabIndex = 75;
            this.label2.Text = "Confirmar contraseña";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 57);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 20);
            this.label10.TabIndex = 26;
            this.label10.Text = "Contraseña";
            // 
            // txtUsuario_Clave
            // 
            this.txtUsuario_Clave.Location = new System.Drawing.Point(184, 52);
            this.txtUsuario_Clave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtUsuario_Clave.MaxLength = 15;
            this.txtUsuario_Clave.Name = "txtUsuario_Clave";
            this.txtUsuario_Clave.ReadOnly = true;
            this.txtUsuario_Clave.Size = new System.Drawing.Size(219, 26);
            this.txtUsuario_Clave.TabIndex = 25;
            this.txtUsuario_Clave.Tag = "";
            this.txtUsuario_Clave.UseSystemPasswordChar = true;
            // 
            // dg
            // 
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            this.dg.AllowUserToResizeColumns = false;
            this.dg.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dg.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg.ColumnHeadersHeight = 24;
            this.dg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Usuario_Login,
            this.PermitirInicioSesion,
            this.Valida_TodosLosPeriodos,
            this.Codigo_Habilitacion,
            this.Razon_Social,
            this.NIT,
            this.DV,
            this.Usuario_id,
            this.Usuario_Activo,
            this.Departamento_Codigo,
            this.Municipio_Codigo,
            this.Nombre_Municipio,
            this.Email,
            this.Celular,
            this.Representante_Legal,
            this.Representante_Documento,
            this.Responsable});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg.Location = new System.Drawing.Point(10, 562);
            this.dg.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dg.MultiSelect = false;
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            this.dg.RowHeadersVisible = false;
            this.dg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg.Size = new System.Drawing.Size(1308, 291);
            this.dg.TabIndex = 59;
            // 
            // Usuario_Login
            // 
            this.Usuario_Login.DataPropertyName = "Usuario_Login";
            this.Usuario_Login.HeaderText = "Login";
            this.Usuario_Login.Name = "Usuario_Login";
            this.Usuario_Login.ReadOnly = true;
            this.Usuario_Login.Width = 75;
            // 
            // PermitirInicioSesion
            // 
            this.PermitirInicioSesion.DataPropertyName = "PermitirInicioSesion";
            this.PermitirInicioSesion.FalseValue = "0";
            this.PermitirInicioSesion.HeaderText = "Permitir Inicio de Sesion";
            this.PermitirInicioSesion.Name = "PermitirInicioSesion";
            this.PermitirInicioSesion.ReadOnly = true;
            this.PermitirInicioSesion.TrueValue = "1";
            this.PermitirInicioSesion.Width = 197;
            // 
            // Valida_TodosLosPeriodos
            // 
            this.Valida_TodosLosPeriodos.DataPropertyName = "Valida_TodosLosPeriodos";
            this.Valida_TodosLosPeriodos.HeaderText = "Valida todos los Periodos";
            this.Valida_TodosLosPeriodos.Name = "Valida_TodosLosPeriodos";
            this.Valida_TodosLosPeriodos.ReadOnly = true;
            this.Valida_TodosLosPeriodos.Width = 205;
            // 
            // Codigo_Habilitacion
            // 
            this.Codigo_Habilitacion.DataPropertyName = "Codigo_Habilitacion";
            this.Codigo_Habilitacion.HeaderText = "Código";
            this.Codigo_Habilitacion.Name = "Codigo_Habilitacion";
            this.Codigo_Habilitacion.ReadOnly = true;
            this.Codigo_Habilitacion.Width = 86;
            // 
            // Razon_Social
            // 
            this.Razon_Social.DataPropertyName = "Razon_Social";
            this.Razon_Social.HeaderText = "Razón Social";
            this.Razon_Social.Name = "Razon_Social";
            this.Razon_Social.ReadOnly = true;
            this.Razon_Social.Width = 133;
            // 
            // NIT
            // 
            this.NIT.DataPropertyName = "NIT";
            this.NIT.HeaderText = "NIT";
            this.NIT.Name = "NIT";
            this.NIT.ReadOnly = true;
            this.NIT.Width = 60;
            // 
            // DV
            // 
            this.DV.DataPropertyName = "DV";
            this.DV.HeaderText = "DV";
            this.DV.Name = "DV";
            this.DV.ReadOnly = true;
            this.DV.Width = 58;
            // 
            // Usuario_id
            // 
            this.Usuario_id.DataPropertyName = "Usuario_id";
            this.Usuario_id.HeaderText = "Usuario_id";
            this.Usuario_id.Name = "Usuario_id";
            this.Usuario_id.ReadOnly = true;
            this.Usuario_id.Visible = false;
            this.Usuario_id.Width = 114;
            // 
            // Usuario_Activo
            // 
            this.Usuario_Activo.DataPropertyName = "Usuario_Activo";
            this.Usuario_Activo.HeaderText = "Usuario_Activo";
            this.Usuario_Activo.Name = "Usuario_Activo";
            this.Usuario_Activo.ReadOnly = true;
            this.Usuario_Activo.Visible = false;
            this.Usuario_Activo.Width = 147;
            // 
            // Departamento_Codigo
            // 
            this.Departamento_Codigo.DataPropertyName = "Departamento_Codigo";
            this.Departamento_Codigo.HeaderText = "Departamento_Codigo";
            this.Departamento_Codigo.Name = "Departamento_Codigo";
            this.Departamento_Codigo.ReadOnly = true;
            this.Departamento_Codigo.Visible = false;
            this.Departamento_Codigo.Width = 201;
            // 
            // Municipio_Codigo
            // 
            this.Municipio_Codigo.DataPropertyName = "Municipio_Codigo";
            this.Municipio_Codigo.HeaderText = "Municipio_Codigo";
            this.Municipio_Codigo.Name = "Municipio_Codigo";
            this.Municipio_Codigo.ReadOnly = true;
            this.Municipio_Codigo.Visible = false;
            this.Municipio_Codigo.Width = 166;
            // 
            // Nombre_Municipio
            // 
            this.Nombre_Municipio.DataPropertyName = "Nombre_Municipio";
            this.Nombre_Municipio.HeaderText = "Municipio";
            this.Nombre_Municipio.Name = "Nombre_Municipio";
            this.Nombre_Municipio.ReadOnly = true;
            this.Nombre_Municipio.Width = 105;
            // 
            // Email
            // 
            this.Email.DataPropertyName = "Email";
            this.Email.HeaderText = "E-mail";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            this.Email.Width = 82;
            // 
            // Celular
            // 
            this.Celular.DataPropertyName = "Celular";
            this.Celular.HeaderText = "Celular";
            this.Celular.Name = "Celular";
            this.Celular.ReadOnly = true;
            this.Celular.Width = 87;
            // 
            // Representante_Legal
            // 
            this.Representante_Legal.DataPropertyName = "Representante_Legal";
            this.Representante_Legal.HeaderText = "Representante Legal";
            this.Representante_Legal.Name = "Representante_Legal";
            this.Representante_Legal.ReadOnly = true;
            this.Representante_Legal.Width = 189;
            // 
            // Representante_Documento
            // 
            this.Representante_Documento.DataPropertyName = "Representante_Documento";
            this.Representante_Documento.HeaderText = "Documento Representante ";
            this.Representante_Documento.Name = "Representante_Documento";
            this.Representante_Documento.ReadOnly = true;
            this.Representante_Documento.Width = 239;
            // 
            // Responsable
            // 
            this.Responsable.DataPropertyName = "Responsable";
            this.Responsable.HeaderText = "Responsable";
            this.Responsable.Name = "Responsable";
            this.Responsable.ReadOnly = true;
            this.Responsable.Width = 131;
            // 
            // chkAdministrador
            // 
            this.chkAdministrador.AutoSize = true;
            this.chkAdministrador.Enabled = false;
            this.chkAdministrador.Location = new System.Drawing.Point(412, 15);
            this.chkAdministrador.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkAdministrador.Name = "chkAdministrador";
            this.chkAdministrador.Size = new System.Drawing.Size(133, 24);
            this.chkAdministrador.TabIndex = 78;
            this.chkAdministrador.Text = "Administrador";
            this.chkAdministrador.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.chkPermitirInicioSesion);
            this.panel1.Controls.Add(this.txtPwd);
            this.panel1.Controls.Add(this.btnAceptarPass);
            this.panel1.Controls.Add(this.btnGenerarPass);
            this.panel1.Controls.Add(this.chkActivo);
            this.panel1.Controls.Add(this.chkAdministrador);
            this.panel1.Controls.Add(this.chkCambiarPass);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtUsuario_ClaveConfirma);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtUsuario_Login);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtUsuario_Clave);
            this.panel1.Controls.Add(this.chkTodosLosPeriodos);
            this.panel1.Location = new System.Drawing.Point(10, 372);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(949, 173);
            this.panel1.TabIndex = 58;
            // 
            // chkPermitirInicioSesion
            // 
            this.chkPermitirInicioSesion.AutoSize = true;
            this.chkPermitirInicioSesion.Enabled = false;
            this.chkPermitirInicioSesion.Location = new System.Drawing.Point(19, 134);
            this.chkPermitirInicioSesion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkPermitirInicioSesion.Name = "chkPermitirInicioSesion";
            this.chkPermitirInicioSesion.Size = new System.Drawing.Size(384, 24);
            this.chkPermitirInicioSesion.TabIndex = 85;
            this.chkPermitirInicioSesion.Text = "Permitir Ingresar si el validador está fuera de línea";
            this.chkPermitirInicioSesion.UseVisualStyleBackColor = true;
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(706, 89);
            this.txtPwd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPwd.Multiline = true;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.ReadOnly = true;
            this.txtPwd.Size = new System.Drawing.Size(175, 42);
            this.txtPwd.TabIndex = 84;
            this.txtPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnAceptarPass
            // 
            this.btnAceptarPass.Enabled = false;
            this.btnAceptarPass.Image = global::ValidadorIPS.Properties.Resources.like20;
            this.btnAceptarPass.Location = new System.Drawing.Point(886, 88);
            this.btnAceptarPass.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAceptarPass.Name = "btnAceptarPass";
            this.btnAceptarPass.Size = new System.Drawing.Size(56, 48);
            this.btnAceptarPass.TabIndex = 81;
            this.btnAceptarPass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttip.SetToolTip(this.btnAceptarPass, "Aceptar la contraseña generada");
            this.btnAceptarPass.UseVisualStyleBackColor = true;
            this.btnAceptarPass.Click += new System.EventHandler(this.btnAceptarPass_Click);
            // 
            // btnGenerarPass
            // 
            this.btnGenerarPass.Enabled = false;
            this.btnGenerarPass.Image = global::ValidadorIPS.Properties.Resources.lock32;
            this.btnGenerarPass.Location = new System.Drawing.Point(706, 5);
            this.btnGenerarPass.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnGenerarPass.Name = "btnGenerarPass";
            this.btnGenerarPass.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.btnGenerarPass.Size = new System.Drawing.Size(236, 82);
            this.btnGenerarPass.TabIndex = 80;
            this.btnGenerarPass.Text = "Generar Contraseña";
            this.btnGenerarPass.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ttip.SetToolTip(this.btnGenerarPass, "Generar Contraseña aleatoria");
            this.btnGenerarPass.UseVisualStyleBackColor = true;
            this.btnGenerarPass.Click += new System.EventHandler(this.btnGenerarPass_Click);
            // 
            // chkActivo
            // 
            this.chkActivo.AutoSize = true;
            this.chkActivo.Enabled = false;
            this.chkActivo.Location = new System.Drawing.Point(412, 55);
            this.chkActivo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.Size = new System.Drawing.Size(78, 24);
            this.chkActivo.TabIndex = 79;
            this.chkActivo.Text = "Activo";
            this.chkActivo.UseVisualStyleBackColor = true;
            // 
            // chkTodosLosPeriodos
            // 
            this.chkTodosLosPeriodos.AutoSize = true;
            this.chkTodosLosPeriodos.Enabled = false;
            this.chkTodosLosPeriodos.Location = new System.Drawing.Point(412, 134);
            this.chkTodosLosPeriodos.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkTodosLosPeriodos.Name = "chkTodosLosPeriodos";
            this.chkTodosLosPeriodos.Size = new System.Drawing.Size(212, 24);
            this.chkTodosLosPeriodos.TabIndex = 86;
            this.chkTodosLosPeriodos.Text = "Valida todos los periodos";
            this.chkTodosLosPeriodos.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(855, 52);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 20);
            this.label7.TabIndex = 72;
            this.label7.Text = "DV";
            // 
            // txtDV
            // 
            this.txtDV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDV.Location = new System.Drawing.Point(890, 48);
            this.txtDV.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDV.Name = "txtDV";
            this.txtDV.ReadOnly = true;
            this.txtDV.Size = new System.Drawing.Size(44, 26);
            this.txtDV.TabIndex = 73;
            this.txtDV.Tag = "";
            this.txtDV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDV_KeyPress);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(15, 17);
            this.Label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(103, 20);
            this.Label6.TabIndex = 11;
            this.Label6.Text = "Razón Social";
            // 
            // txtUsuario_id
            // 
            this.txtUsuario_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtUsuario_id.Location = new System.Drawing.Point(885, 12);
            this.txtUsuario_id.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtUsuario_id.Name = "txtUsuario_id";
            this.txtUsuario_id.ReadOnly = true;
            this.txtUsuario_id.Size = new System.Drawing.Size(49, 26);
            this.txtUsuario_id.TabIndex = 67;
            this.txtUsuario_id.Visible = false;
            // 
            // txtRazon_Social
            // 
            this.txtRazon_Social.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRazon_Social.Location = new System.Drawing.Point(182, 12);
            this.txtRazon_Social.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRazon_Social.Name = "txtRazon_Social";
            this.txtRazon_Social.ReadOnly = true;
            this.txtRazon_Social.Size = new System.Drawing.Size(752, 26);
            this.txtRazon_Social.TabIndex = 12;
            this.txtRazon_Social.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRazon_Social_KeyPress);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(15, 52);
            this.Label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(145, 20);
            this.Label8.TabIndex = 23;
            this.Label8.Text = "Codigo Habilitación";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(657, 52);
            this.Label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(34, 20);
            this.Label3.TabIndex = 26;
            this.Label3.Text = "NIT";
            // 
            // txtNIT
            // 
            this.txtNIT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNIT.Location = new System.Drawing.Point(699, 48);
            this.txtNIT.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNIT.Name = "txtNIT";
            this.txtNIT.ReadOnly = true;
            this.txtNIT.Size = new System.Drawing.Size(150, 26);
            this.txtNIT.TabIndex = 25;
            this.txtNIT.Tag = "";
            this.txtNIT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNIT_KeyPress);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // TS
            // 
            this.TS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsNuevo,
            this.tsGuardar,
            this.tsEditar,
            this.toolStripSeparator1,
            this.tsCerrar});
            this.TS.Location = new System.Drawing.Point(0, 0);
            this.TS.Name = "TS";
            this.TS.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.TS.Size = new System.Drawing.Size(1329, 39);
            this.TS.TabIndex = 57;
            this.TS.Text = "toolStrip1";
            // 
            // tsNuevo
            // 
            this.tsNuevo.Image = global::ValidadorIPS.Properties.Resources.nuevo;
            this.tsNuevo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsNuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNuevo.Name = "tsNuevo";
            this.tsNuevo.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tsNuevo.Size = new System.Drawing.Size(110, 36);
            this.tsNuevo.Text = "Nuevo";
            this.tsNuevo.Click += new System.EventHandler(this.tsNuevo_Click);
            // 
            // tsGuardar
            // 
            this.tsGuardar.Enabled = false;
            this.tsGuardar.Image = global::ValidadorIPS.Properties.Resources.disk;
            this.tsGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsGuardar.Name = "tsGuardar";
            this.tsGuardar.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tsGuardar.Size = new System.Drawing.Size(121, 36);
            this.tsGuardar.Text = "Guardar";
            this.tsGuardar.Click += new System.EventHandler(this.tsGuardar_Click);
            // 
            // tsEditar
            // 
            this.tsEditar.Image = global::ValidadorIPS.Properties.Resources.modificar;
            this.tsEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsEditar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEditar.Name = "tsEditar";
            this.tsEditar.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tsEditar.Size = new System.Drawing.Size(103, 36);
            this.tsEditar.Text = "Editar";
            this.tsEditar.ToolTipText = "Editar datos";
            this.tsEditar.Click += new System.EventHandler(this.tsEditar_Click);
            // 
            // tsCerrar
            // 
            this.tsCerrar.Image = global::ValidadorIPS.Properties.Resources.cancel;
            this.tsCerrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsCerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCerrar.Name = "tsCerrar";
            this.tsCerrar.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tsCerrar.Size = new System.Drawing.Size(105, 36);
            this.tsCerrar.Text = "Cerrar";
            this.tsCerrar.ToolTipText = "Cerrar módulo";
            this.tsCerrar.Click += new System.EventHandler(this.tsCerrar_Click);
            // 
            // txtCodigo_Habilitacion
            // 
            this.txtCodigo_Habilitacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigo_Habilitacion.Location = new System.Drawing.Point(182, 48);
            this.txtCodigo_Habilitacion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCodigo_Habilitacion.Name = "txtCodigo_Habilitacion";
            this.txtCodigo_Habilitacion.ReadOnly = true;
            this.txtCodigo_Habilitacion.Size = new System.Drawing.Size(469, 26);
            this.txtCodigo_Habilitacion.TabIndex = 24;
            this.txtCodigo_Habilitacion.Tag = "";
            this.txtCodigo_Habilitacion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_Habilitacion_KeyPress);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.btnBuscarMunicpio);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.txtResponsable);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.txtRepresentante_Documento);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.txtRepresentante_Legal);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.txtCelular);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.txtEmail);
            this.panel4.Controls.Add(this.txtNombreMunicipio);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.txtMunicipio_Codigo);
            this.panel4.Controls.Add(this.txtDepartamento_Codigo);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.txtDV);
            this.panel4.Controls.Add(this.txtUsuario_id);
            this.panel4.Controls.Add(this.Label6);
            this.panel4.Controls.Add(this.txtRazon_Social);
            this.panel4.Controls.Add(this.Label8);
            this.panel4.Controls.Add(this.Label3);
            this.panel4.Controls.Add(this.txtNIT);
            this.panel4.Controls.Add(this.txtCodigo_Habilitacion);
            this.panel4.Location = new System.Drawing.Point(10, 91);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(949, 275);
            this.panel4.TabIndex = 56;
            // 
            // btnBuscarMunicpio
            // 
            this.btnBuscarMunicpio.Enabled = false;
            this.btnBuscarMunicpio.Location = new System.Drawing.Point(182, 82);
            this.btnBuscarMunicpio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnBuscarMunicpio.Name = "btnBuscarMunicpio";
            this.btnBuscarMunicpio.Size = new System.Drawing.Size(48, 35);
            this.btnBuscarMunicpio.TabIndex = 89;
            this.btnBuscarMunicpio.Text = "...";
            this.btnBuscarMunicpio.UseVisualStyleBackColor = true;
            this.btnBuscarMunicpio.Click += new System.EventHandler(this.btnBuscarMunicpio_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 231);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(103, 20);
            this.label13.TabIndex = 88;
            this.label13.Text = "Responsable";
            // 
            // txtResponsable
            // 
            this.txtResponsable.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtResponsable.Location = new System.Drawing.Point(182, 226);
            this.txtResponsable.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtResponsable.Name = "txtResponsable";
            this.txtResponsable.ReadOnly = true;
            this.txtResponsable.Size = new System.Drawing.Size(751, 26);
            this.txtResponsable.TabIndex = 87;
            this.txtResponsable.Tag = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(657, 195);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(92, 20);
            this.label12.TabIndex = 86;
            this.label12.Text = "Documento";
            // 
            // txtRepresentante_Documento
            // 
            this.txtRepresentante_Documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRepresentante_Documento.Location = new System.Drawing.Point(753, 191);
            this.txtRepresentante_Documento.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRepresentante_Documento.Name = "txtRepresentante_Documento";
            this.txtRepresentante_Documento.ReadOnly = true;
            this.txtRepresentante_Documento.Size = new System.Drawing.Size(180, 26);
            this.txtRepresentante_Documento.TabIndex = 85;
            this.txtRepresentante_Documento.Tag = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 195);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(159, 20);
            this.label11.TabIndex = 84;
            this.label11.Text = "Representante Legal";
            // 
            // txtRepresentante_Legal
            // 
            this.txtRepresentante_Legal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRepresentante_Legal.Location = new System.Drawing.Point(182, 191);
            this.txtRepresentante_Legal.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRepresentante_Legal.Name = "txtRepresentante_Legal";
            this.txtRepresentante_Legal.ReadOnly = true;
            this.txtRepresentante_Legal.Size = new System.Drawing.Size(469, 26);
            this.txtRepresentante_Legal.TabIndex = 83;
            this.txtRepresentante_Legal.Tag = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 160);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 20);
            this.label9.TabIndex = 82;
            this.label9.Text = "Celular";
            // 
            // txtCelular
            // 
            this.txtCelular.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCelular.Location = new System.Drawing.Point(182, 155);
            this.txtCelular.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.ReadOnly = true;
            this.txtCelular.Size = new System.Drawing.Size(751, 26);
            this.txtCelular.TabIndex = 81;
            this.txtCelular.Tag = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 125);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 20);
            this.label4.TabIndex = 80;
            this.label4.Text = "Correo Electrónico";
            // 
            // txtEmail
            // 
            this.txtEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtEmail.Location = new System.Drawing.Point(182, 120);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(751, 26);
            this.txtEmail.TabIndex = 79;
            this.txtEmail.Tag = "";
            // 
            // txtNombreMunicipio
            // 
            this.txtNombreMunicipio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreMunicipio.Location = new System.Drawing.Point(345, 85);
            this.txtNombreMunicipio.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtNombreMunicipio.Name = "txtNombreMunicipio";
            this.txtNombreMunicipio.ReadOnly = true;
            this.txtNombreMunicipio.Size = new System.Drawing.Size(588, 26);
            this.txtNombreMunicipio.TabIndex = 78;
            this.txtNombreMunicipio.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 89);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 20);
            this.label1.TabIndex = 77;
            this.label1.Text = "Municipio";
            // 
            // txtMunicipio_Codigo
            // 
            this.txtMunicipio_Codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMunicipio_Codigo.Location = new System.Drawing.Point(288, 85);
            this.txtMunicipio_Codigo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMunicipio_Codigo.Name = "txtMunicipio_Codigo";
            this.txtMunicipio_Codigo.ReadOnly = true;
            this.txtMunicipio_Codigo.Size = new System.Drawing.Size(52, 26);
            this.txtMunicipio_Codigo.TabIndex = 76;
            this.txtMunicipio_Codigo.Tag = "";
            this.txtMunicipio_Codigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDepartamento_Codigo
            // 
            this.txtDepartamento_Codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDepartamento_Codigo.Location = new System.Drawing.Point(231, 85);
            this.txtDepartamento_Codigo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDepartamento_Codigo.Name = "txtDepartamento_Codigo";
            this.txtDepartamento_Codigo.ReadOnly = true;
            this.txtDepartamento_Codigo.Size = new System.Drawing.Size(52, 26);
            this.txtDepartamento_Codigo.TabIndex = 75;
            this.txtDepartamento_Codigo.Tag = "";
            this.txtDepartamento_Codigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SS
            // 
            this.SS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slRegistros});
            this.SS.Location = new System.Drawing.Point(0, 870);
            this.SS.Name = "SS";
            this.SS.Padding = new System.Windows.Forms.Padding(2, 0, 21, 0);
            this.SS.Size = new System.Drawing.Size(1329, 30);
            this.SS.TabIndex = 60;
            this.SS.Text = "statusStrip1";
            // 
            // slRegistros
            // 
            this.slRegistros.Name = "slRegistros";
            this.slRegistros.Size = new System.Drawing.Size(1306, 25);
            this.slRegistros.Spring = true;
            this.slRegistros.Text = "::";
            this.slRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBuscarPrestador
            // 
            this.btnBuscarPrestador.BackColor = System.Drawing.SystemColors.Control;
            this.btnBuscarPrestador.Enabled = false;
            this.btnBuscarPrestador.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btnBuscarPrestador.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnBuscarPrestador.Image = global::ValidadorIPS.Properties.Resources.hospital;
            this.btnBuscarPrestador.Location = new System.Drawing.Point(668, 14);
            this.btnBuscarPrestador.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnBuscarPrestador.Name = "btnBuscarPrestador";
            this.btnBuscarPrestador.Size = new System.Drawing.Size(74, 74);
            this.btnBuscarPrestador.TabIndex = 74;
            this.ttip.SetToolTip(this.btnBuscarPrestador, "Buscar Prestador de Servicios de Salud");
            this.btnBuscarPrestador.UseVisualStyleBackColor = false;
            this.btnBuscarPrestador.Click += new System.EventHandler(this.btnBuscarPrestador_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(976, 175);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(340, 372);
            this.groupBox1.TabIndex = 75;
            this.groupBox1.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 25);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(161, 20);
            this.label14.TabIndex = 3;
            this.label14.Text = " Buscar Razón Social";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBuscar
            // 
            this.txtBuscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBuscar.Enabled = false;
            this.txtBuscar.Location = new System.Drawing.Point(15, 49);
            this.txtBuscar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(313, 26);
            this.txtBuscar.TabIndex = 0;
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtBuscar);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(976, 82);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Size = new System.Drawing.Size(340, 95);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // frmUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1329, 900);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnBuscarPrestador);
            this.Controls.Add(this.SS);
            this.Controls.Add(this.dg);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TS);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmUsuarios";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "  Administrar Usuarios";
            this.Load += new System.EventHandler(this.frmUsuarios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.TS.ResumeLayout(false);
            this.TS.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.SS.ResumeLayout(false);
            this.SS.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal System.Windows.Forms.TextBox txtUsuario_ClaveConfirma;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox txtUsuario_Login;
        internal System.Windows.Forms.CheckBox chkCambiarPass;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox txtUsuario_Clave;
        private System.Windows.Forms.DataGridView dg;
        internal System.Windows.Forms.CheckBox chkAdministrador;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txtDV;
        internal System.Windows.Forms.Label Label6;
        private System.Windows.Forms.ToolStripButton tsCerrar;
        internal System.Windows.Forms.TextBox txtUsuario_id;
        internal System.Windows.Forms.TextBox txtRazon_Social;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label3;
        private System.Windows.Forms.ToolStripButton tsEditar;
        internal System.Windows.Forms.TextBox txtNIT;
        private System.Windows.Forms.ToolStripButton tsGuardar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsNuevo;
        private System.Windows.Forms.ToolStrip TS;
        internal System.Windows.Forms.TextBox txtCodigo_Habilitacion;
        private System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.CheckBox chkActivo;
        private System.Windows.Forms.StatusStrip SS;
        private System.Windows.Forms.ToolStripStatusLabel slRegistros;
        private System.Windows.Forms.Button btnBuscarPrestador;
        private System.Windows.Forms.Button btnGenerarPass;
        private System.Windows.Forms.Button btnAceptarPass;
        private System.Windows.Forms.ToolTip ttip;
        private System.Windows.Forms.TextBox txtPwd;
        private Taldatra.Funciones.Cifrar objCifrar = new Taldatra.Funciones.Cifrar();
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtMunicipio_Codigo;
        internal System.Windows.Forms.TextBox txtDepartamento_Codigo;
        internal System.Windows.Forms.TextBox txtNombreMunicipio;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtEmail;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txtCelular;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox txtRepresentante_Legal;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.TextBox txtRepresentante_Documento;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.TextBox txtResponsable;
        private System.Windows.Forms.Button btnBuscarMunicpio;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.CheckBox chkPermitirInicioSesion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Usuario_Login;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PermitirInicioSesion;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Valida_TodosLosPeriodos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo_Habilitacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Razon_Social;
        private System.Windows.Forms.DataGridViewTextBoxColumn NIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Usuario_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Usuario_Activo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Departamento_Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Municipio_Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre_Municipio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn Celular;
        private System.Windows.Forms.DataGridViewTextBoxColumn Representante_Legal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Representante_Documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Responsable;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtBuscar;
        private System.Windows.Forms.GroupBox groupBox2;
        internal System.Windows.Forms.CheckBox chkTodosLosPeriodos;
    }
}
