namespace ValidadorIPS
{
    partial class frmAplicación
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAplicación));
            this.TS = new System.Windows.Forms.ToolStrip();
            this.tsGuardar = new System.Windows.Forms.ToolStripButton();
            this.btnOnOff = new System.Windows.Forms.ToolStripButton();
            this.tsEditar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsCerrar = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkEstado = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPuertoHostMail = new System.Windows.Forms.TextBox();
            this.txtSmtpHostMail = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAplicacion_id = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtMailFrom = new System.Windows.Forms.TextBox();
            this.chkPermitirErrores = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TS.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TS
            // 
            this.TS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsGuardar,
            this.btnOnOff,
            this.tsEditar,
            this.toolStripSeparator1,
            this.tsCerrar});
            this.TS.Location = new System.Drawing.Point(0, 0);
            this.TS.Name = "TS";
            this.TS.Size = new System.Drawing.Size(545, 54);
            this.TS.TabIndex = 0;
            this.TS.Text = "toolStrip1";
            // 
            // tsGuardar
            // 
            this.tsGuardar.Enabled = false;
            this.tsGuardar.Image = global::ValidadorIPS.Properties.Resources.disk;
            this.tsGuardar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsGuardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsGuardar.Name = "tsGuardar";
            this.tsGuardar.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tsGuardar.Size = new System.Drawing.Size(63, 51);
            this.tsGuardar.Text = "Guardar";
            this.tsGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsGuardar.ToolTipText = "Guardar cambios";
            this.tsGuardar.Click += new System.EventHandler(this.tsGuardar_Click);
            // 
            // btnOnOff
            // 
            this.btnOnOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOnOff.Enabled = false;
            this.btnOnOff.Image = global::ValidadorIPS.Properties.Resources.pause;
            this.btnOnOff.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOnOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOnOff.Name = "btnOnOff";
            this.btnOnOff.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.btnOnOff.Size = new System.Drawing.Size(52, 51);
            this.btnOnOff.Tag = "iniciar";
            this.btnOnOff.Text = "Iniciar";
            this.btnOnOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOnOff.ToolTipText = "Iniciar o Detener el Validador";
            this.btnOnOff.Click += new System.EventHandler(this.btnOnOff_Click);
            // 
            // tsEditar
            // 
            this.tsEditar.Image = global::ValidadorIPS.Properties.Resources.modificar;
            this.tsEditar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsEditar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsEditar.Name = "tsEditar";
            this.tsEditar.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tsEditar.Size = new System.Drawing.Size(51, 51);
            this.tsEditar.Text = "Editar";
            this.tsEditar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsEditar.ToolTipText = "Editar datos";
            this.tsEditar.Click += new System.EventHandler(this.tsEditar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // tsCerrar
            // 
            this.tsCerrar.Image = global::ValidadorIPS.Properties.Resources.cancel;
            this.tsCerrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsCerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCerrar.Name = "tsCerrar";
            this.tsCerrar.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tsCerrar.Size = new System.Drawing.Size(53, 51);
            this.tsCerrar.Text = "Cerrar";
            this.tsCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsCerrar.ToolTipText = "Cerrar módulo";
            this.tsCerrar.Click += new System.EventHandler(this.tsCerrar_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.txtPuertoHostMail);
            this.panel4.Controls.Add(this.txtSmtpHostMail);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.txtAplicacion_id);
            this.panel4.Controls.Add(this.Label6);
            this.panel4.Controls.Add(this.txtVersion);
            this.panel4.Controls.Add(this.Label8);
            this.panel4.Controls.Add(this.txtMailFrom);
            this.panel4.Location = new System.Drawing.Point(6, 76);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(531, 115);
            this.panel4.TabIndex = 1;
            // 
            // chkEstado
            // 
            this.chkEstado.AutoSize = true;
            this.chkEstado.Enabled = false;
            this.chkEstado.Location = new System.Drawing.Point(15, 54);
            this.chkEstado.Name = "chkEstado";
            this.chkEstado.Size = new System.Drawing.Size(15, 14);
            this.chkEstado.TabIndex = 81;
            this.chkEstado.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 80;
            this.label4.Text = "Puerto";
            // 
            // txtPuertoHostMail
            // 
            this.txtPuertoHostMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtPuertoHostMail.Location = new System.Drawing.Point(121, 78);
            this.txtPuertoHostMail.Name = "txtPuertoHostMail";
            this.txtPuertoHostMail.ReadOnly = true;
            this.txtPuertoHostMail.Size = new System.Drawing.Size(55, 20);
            this.txtPuertoHostMail.TabIndex = 3;
            this.txtPuertoHostMail.Tag = "";
            this.txtPuertoHostMail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPuertoHostMail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPuertoHostMail_KeyPress);
            // 
            // txtSmtpHostMail
            // 
            this.txtSmtpHostMail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtSmtpHostMail.Location = new System.Drawing.Point(121, 55);
            this.txtSmtpHostMail.Name = "txtSmtpHostMail";
            this.txtSmtpHostMail.ReadOnly = true;
            this.txtSmtpHostMail.Size = new System.Drawing.Size(393, 20);
            this.txtSmtpHostMail.TabIndex = 2;
            this.txtSmtpHostMail.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "SMTP Host";
            // 
            // txtAplicacion_id
            // 
            this.txtAplicacion_id.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAplicacion_id.Location = new System.Drawing.Point(242, 8);
            this.txtAplicacion_id.Name = "txtAplicacion_id";
            this.txtAplicacion_id.ReadOnly = true;
            this.txtAplicacion_id.Size = new System.Drawing.Size(34, 20);
            this.txtAplicacion_id.TabIndex = 67;
            this.txtAplicacion_id.Visible = false;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(10, 11);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(42, 13);
            this.Label6.TabIndex = 11;
            this.Label6.Text = "Versión";
            // 
            // txtVersion
            // 
            this.txtVersion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVersion.Location = new System.Drawing.Point(121, 8);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(155, 20);
            this.txtVersion.TabIndex = 0;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(10, 34);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(59, 13);
            this.Label8.TabIndex = 23;
            this.Label8.Text = "E-mail EPS";
            // 
            // txtMailFrom
            // 
            this.txtMailFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtMailFrom.Location = new System.Drawing.Point(121, 31);
            this.txtMailFrom.Name = "txtMailFrom";
            this.txtMailFrom.ReadOnly = true;
            this.txtMailFrom.Size = new System.Drawing.Size(393, 20);
            this.txtMailFrom.TabIndex = 1;
            this.txtMailFrom.Tag = "";
            // 
            // chkPermitirErrores
            // 
            this.chkPermitirErrores.AutoSize = true;
            this.chkPermitirErrores.Enabled = false;
            this.chkPermitirErrores.Location = new System.Drawing.Point(15, 31);
            this.chkPermitirErrores.Name = "chkPermitirErrores";
            this.chkPermitirErrores.Size = new System.Drawing.Size(15, 14);
            this.chkPermitirErrores.TabIndex = 83;
            this.chkPermitirErrores.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.chkPermitirErrores);
            this.groupBox1.Controls.Add(this.chkEstado);
            this.groupBox1.Location = new System.Drawing.Point(6, 194);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(531, 82);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Validador ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 84;
            this.label3.Text = "Aplicación en Línea";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(174, 13);
            this.label2.TabIndex = 85;
            this.label2.Text = "Permitir archivos planos con errores";
            // 
            // frmAplicación
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(545, 287);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.TS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAplicación";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "  Parámetros del Validador";
            this.Load += new System.EventHandler(this.frmAplicación_Load);
            this.TS.ResumeLayout(false);
            this.TS.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip TS;
        private System.Windows.Forms.ToolStripButton tsGuardar;
        private System.Windows.Forms.ToolStripButton tsEditar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsCerrar;
        private System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtPuertoHostMail;
        internal System.Windows.Forms.TextBox txtSmtpHostMail;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtAplicacion_id;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtVersion;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.TextBox txtMailFrom;
        private System.Windows.Forms.ToolStripButton btnOnOff;
        private System.Windows.Forms.CheckBox chkEstado;
        private System.Windows.Forms.CheckBox chkPermitirErrores;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
