namespace ValidadorIPS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmBuscarPrestador : Form
    {
        /// <summary>
        /// Static results outlive the form; they only change on Accept, so the caller should check
        /// for DialogResult.OK before reading them.
        /// </summary>
        public static string nCodigoHab;
        public static string nNombre;
        public static string nNit;
        public static string nDV;
        internal ToolStrip TS;
        internal ToolStripButton tsAceptar;
        internal ToolStripButton tsCerrar;
        internal GroupBox GroupBox2;
        internal Label Label2;
        internal TextBox txtNombre;
        internal Label Label1;
        internal TextBox txtCodigoHab;
        internal GroupBox GroupBox1;
        internal DataGridView dg;
        private DataGridViewTextBoxColumn Codigo_Habilitacion;
        private DataGridViewTextBoxColumn Nombre;
        private DataGridViewTextBoxColumn Nit;
        private DataGridViewTextBoxColumn DV;
        private IContainer components = null;

        public frmBuscarPrestador()
        {
            this.InitializeComponent();
        }

        private void frmBuscarPrestador_Load(object sender, EventArgs e)
        {
            // Binds the shared clsGeneral view, cleared of a previous search's filter; unlike the
            // municipality dialog, a failure here is not caught.
            clsGeneral.dvPrestadores.RowFilter = string.Empty;
            this.dg.DataSource = clsGeneral.dvPrestadores;
            this.dg.Columns["Codigo_Habilitacion"].DisplayIndex = 0;
            this.dg.Columns["Nombre"].DisplayIndex = 1;
            this.dg.Columns["Nit"].DisplayIndex = 2;
            this.dg.Columns["DV"].DisplayIndex = 3;
            this.txtNombre.Focus();
        }

        private void tsCerrar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void tsAceptar_Click(object sender, EventArgs e)
        {
            // CurrentRow is null on an empty grid, so Accept does nothing when the filter leaves
            // no rows.
            if (this.dg.RowCount > 0)
            {
                // Values are read by column name from the current row; a null cell would throw on
                // ToString.
                nCodigoHab = this.dg["Codigo_Habilitacion", this.dg.CurrentRow.Index].Value.ToString();
                nNombre = this.dg["Nombre", this.dg.CurrentRow.Index].Value.ToString();
                nNit = this.dg["Nit", this.dg.CurrentRow.Index].Value.ToString();
                nDV = this.dg["DV", this.dg.CurrentRow.Index].Value.ToString();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void txtCodigoHab_TextChanged(object sender, EventArgs e)
        {
            // Code search is a prefix match (no leading %), unlike the name search, which matches
            // anywhere. Each box overwrites the other's filter. The text is escaped so quotes and
            // wildcards stay literal.
            clsGeneral.dvPrestadores.RowFilter = "Codigo_Habilitacion like'" + frmUsuarios.EscaparFiltro(this.txtCodigoHab.Text) + "%'";
        }

        private void txtNombre_TextChanged(object sender, EventArgs e)
        {
            clsGeneral.dvPrestadores.RowFilter = "Nombre like'%" + frmUsuarios.EscaparFiltro(this.txtNombre.Text) + "%'";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmBuscarPrestador));
            this.TS = new ToolStrip();
            this.tsAceptar = new ToolStripButton();
            this.tsCerrar = new ToolStripButton();
            this.GroupBox2 = new GroupBox();
            this.Label2 = new Label();
            this.txtNombre = new TextBox();
            this.Label1 = new Label();
            this.txtCodigoHab = new TextBox();
            this.GroupBox1 = new GroupBox();
            this.dg = new DataGridView();
            this.Codigo_Habilitacion = new DataGridViewTextBoxColumn();
            this.Nombre = new DataGridViewTextBoxColumn();
            this.Nit = new DataGridViewTextBoxColumn();
            this.DV = new DataGridViewTextBoxColumn();
            this.TS.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            ((ISupportInitialize) this.dg).BeginInit();
            base.SuspendLayout();
            this.TS.Items.AddRange(new ToolStripItem[] { this.tsAceptar, this.tsCerrar });
            this.TS.Location = new Point(0, 0);
            this.TS.Name = "TS";
            this.TS.Size = new Size(0x2e1, 0x27);
            this.TS.TabIndex = 0x11;
            this.TS.Text = "ToolStrip1";
            this.tsAceptar.Image = Properties.Resources.Aceptar;
            this.tsAceptar.ImageScaling = ToolStripItemImageScaling.None;
            this.tsAceptar.ImageTransparentColor = Color.Magenta;
            this.tsAceptar.Name = "tsAceptar";
            this.tsAceptar.Size = new Size(0x54, 0x24);
            this.tsAceptar.Text = "Aceptar";
            this.tsAceptar.Click += new EventHandler(this.tsAceptar_Click);
            this.tsCerrar.Image = Properties.Resources.cerrar;
            this.tsCerrar.ImageScaling = ToolStripItemImageScaling.None;
            this.tsCerrar.ImageTransparentColor = Color.Magenta;
            this.tsCerrar.Margin = new Padding(2, 1, 0, 2);
            this.tsCerrar.Name = "tsCerrar";
            this.tsCerrar.Padding = new Padding(12, 0, 0, 0);
            this.tsCerrar.Size = new Size(0x57, 0x24);
            this.tsCerrar.Text = "Cerrar";
            this.tsCerrar.Click += new EventHandler(this.tsCerrar_Click);
            this.GroupBox2.Controls.Add(this.Label2);
            this.GroupBox2.Controls.Add(this.txtNombre);
            this.GroupBox2.Controls.Add(this.Label1);
            this.GroupBox2.Controls.Add(this.txtCodigoHab);
            this.GroupBox2.Location = new Point(12, 0x31);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(0x2c1, 0x49);
            this.GroupBox2.TabIndex = 0x13;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = " Buscar por ";
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label2.Location = new Point(0x8f, 0x19);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(70, 13);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "Razón Social";
            this.txtNombre.CharacterCasing = CharacterCasing.Upper;
            this.txtNombre.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNombre.Location = new Point(0x92, 0x2b);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new Size(0x22d, 20);
            this.txtNombre.TabIndex = 5;
            this.txtNombre.TextChanged += new EventHandler(this.txtNombre_TextChanged);
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label1.Location = new Point(6, 0x19);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0x71, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Código de Habilitación";
            this.txtCodigoHab.CharacterCasing = CharacterCasing.Upper;
            this.txtCodigoHab.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCodigoHab.Location = new Point(8, 0x2b);
            this.txtCodigoHab.Name = "txtCodigoHab";
            this.txtCodigoHab.Size = new Size(0x84, 20);
            this.txtCodigoHab.TabIndex = 0;
            this.txtCodigoHab.TextChanged += new EventHandler(this.txtCodigoHab_TextChanged);
            this.GroupBox1.Controls.Add(this.dg);
            this.GroupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.GroupBox1.Location = new Point(12, 0x7a);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(0x2c1, 0x12d);
            this.GroupBox1.TabIndex = 0x12;
            this.GroupBox1.TabStop = false;
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            style.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.dg.AlternatingRowsDefaultCellStyle = style;
            this.dg.BackgroundColor = Color.White;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dg.ColumnHeadersDefaultCellStyle = style2;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Columns.AddRange(new DataGridViewColumn[] { this.Codigo_Habilitacion, this.Nombre, this.Nit, this.DV });
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.dg.DefaultCellStyle = style3;
            this.dg.Location = new Point(8, 0x13);
            this.dg.MultiSelect = false;
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.Control;
            style4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style4.ForeColor = SystemColors.WindowText;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.True;
            this.dg.RowHeadersDefaultCellStyle = style4;
            this.dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg.Size = new Size(0x2a9, 0x10c);
            this.dg.TabIndex = 5;
            this.Codigo_Habilitacion.DataPropertyName = "Codigo_Habilitacion";
            this.Codigo_Habilitacion.HeaderText = "Código";
            this.Codigo_Habilitacion.Name = "Codigo_Habilitacion";
            this.Codigo_Habilitacion.ReadOnly = true;
            this.Codigo_Habilitacion.Width = 90;
            this.Nombre.DataPropertyName = "Nombre";
            this.Nombre.HeaderText = "Razón Social";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Width = 400;
            this.Nit.DataPropertyName = "Nit";
            this.Nit.HeaderText = "NIT";
            this.Nit.Name = "Nit";
            this.Nit.ReadOnly = true;
            this.DV.DataPropertyName = "DV";
            this.DV.HeaderText = "DV";
            this.DV.Name = "DV";
            this.DV.ReadOnly = true;
            this.DV.Width = 40;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2e1, 0x1b1);
            base.ControlBox = false;
            base.Controls.Add(this.GroupBox2);
            base.Controls.Add(this.GroupBox1);
            base.Controls.Add(this.TS);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frmBuscarPrestador";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "  Prestadores de Servicios de Salud";
            base.Load += new EventHandler(this.frmBuscarPrestador_Load);
            this.TS.ResumeLayout(false);
            this.TS.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            ((ISupportInitialize) this.dg).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
