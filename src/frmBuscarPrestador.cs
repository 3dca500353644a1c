/*
 * Lets the user pick a health-service provider from the shared clsGeneral.dvPrestadores view in a
 * modal lookup. Load clears the view's filter and binds the view to the grid. Typing a code or a
 * name rewrites the RowFilter. Aceptar copies the current row's code, name, Nit and DV into static
 * fields and closes with DialogResult.OK. Cerrar closes without setting DialogResult.
 */
namespace ValidadorIPS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmBuscarPrestador : Form
    {
        /// <summary>
        /// These static results persist across openings, so callers should read them only after an
        /// OK result; Cerrar leaves the last choice in place.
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
            // Pins the four designer columns to the first display positions, in this order.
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
            // Zero rows means there is nothing to return, so the click does nothing and the dialog
            // stays open.
            if (this.dg.RowCount > 0)
            {
                // Cells are looked up by column Name; in this grid, Name and DataPropertyName are
                // the same.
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
            // This filter, like the code filter, stays on the shared view after the dialog closes,
            // until the next Load resets it.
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBuscarPrestador));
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
            this.TS.Size = new Size(737, 39);
            this.TS.TabIndex = 17;
            this.TS.Text = "ToolStrip1";
            this.tsAceptar.Image = Properties.Resources.Aceptar;
            this.tsAceptar.ImageScaling = ToolStripItemImageScaling.None;
            this.tsAceptar.ImageTransparentColor = Color.Magenta;
            this.tsAceptar.Name = "tsAceptar";
            this.tsAceptar.Size = new Size(84, 36);
            this.tsAceptar.Text = "Aceptar";
            this.tsAceptar.Click += new EventHandler(this.tsAceptar_Click);
            this.tsCerrar.Image = Properties.Resources.cerrar;
            this.tsCerrar.ImageScaling = ToolStripItemImageScaling.None;
            this.tsCerrar.ImageTransparentColor = Color.Magenta;
            this.tsCerrar.Margin = new Padding(2, 1, 0, 2);
            this.tsCerrar.Name = "tsCerrar";
            this.tsCerrar.Padding = new Padding(12, 0, 0, 0);
            this.tsCerrar.Size = new Size(87, 36);
            this.tsCerrar.Text = "Cerrar";
            this.tsCerrar.Click += new EventHandler(this.tsCerrar_Click);
            this.GroupBox2.Controls.Add(this.Label2);
            this.GroupBox2.Controls.Add(this.txtNombre);
            this.GroupBox2.Controls.Add(this.Label1);
            this.GroupBox2.Controls.Add(this.txtCodigoHab);
            this.GroupBox2.Location = new Point(12, 49);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(705, 73);
            this.GroupBox2.TabIndex = 19;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = " Buscar por ";
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label2.Location = new Point(143, 25);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(70, 13);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "Razón Social";
            this.txtNombre.CharacterCasing = CharacterCasing.Upper;
            this.txtNombre.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNombre.Location = new Point(146, 43);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new Size(557, 20);
            this.txtNombre.TabIndex = 5;
            this.txtNombre.TextChanged += new EventHandler(this.txtNombre_TextChanged);
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label1.Location = new Point(6, 25);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(113, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Código de Habilitación";
            this.txtCodigoHab.CharacterCasing = CharacterCasing.Upper;
            this.txtCodigoHab.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCodigoHab.Location = new Point(8, 43);
            this.txtCodigoHab.Name = "txtCodigoHab";
            this.txtCodigoHab.Size = new Size(132, 20);
            this.txtCodigoHab.TabIndex = 0;
            this.txtCodigoHab.TextChanged += new EventHandler(this.txtCodigoHab_TextChanged);
            this.GroupBox1.Controls.Add(this.dg);
            this.GroupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.GroupBox1.Location = new Point(12, 122);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(705, 301);
            this.GroupBox1.TabIndex = 18;
            this.GroupBox1.TabStop = false;
            this.dg.AllowUserToAddRows = false;
            this.dg.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            this.dg.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg.BackgroundColor = Color.White;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg.Columns.AddRange(new DataGridViewColumn[] { this.Codigo_Habilitacion, this.Nombre, this.Nit, this.DV });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dg.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg.Location = new Point(8, 19);
            this.dg.MultiSelect = false;
            this.dg.Name = "dg";
            this.dg.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dg.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dg.Size = new Size(681, 268);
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
            base.ClientSize = new Size(737, 433);
            base.ControlBox = false;
            base.Controls.Add(this.GroupBox2);
            base.Controls.Add(this.GroupBox1);
            base.Controls.Add(this.TS);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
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
