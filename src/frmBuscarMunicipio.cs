/*
 * Lets the user pick a municipality from the shared clsGeneral.dvMunicipios view in a modal
 * lookup. Load clears the view's filter and binds the view to the grid. Each keystroke in the
 * department or municipality box rewrites the view's RowFilter, so the grid narrows as the user
 * types. Aceptar copies the current row into the static fields and closes with DialogResult.OK,
 * which is how a caller learns of the choice. Cerrar closes without setting DialogResult.
 */
namespace ValidadorIPS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmBuscarMunicipio : Form
    {
        /// <summary>
        /// These results are read by the caller after an OK close. Because they are static, they
        /// keep the previous choice when the dialog is closed with Cerrar.
        /// </summary>
        public static string nCodigoDpto;
        public static string nCodigoMpio;
        public static string nNomMpio;
        internal TextBox txtNombre;
        internal ToolStrip TS;
        internal ToolStripButton tsAceptar;
        internal ToolStripButton tsCerrar;
        internal Label Label2;
        internal DataGridView dg;
        internal GroupBox GroupBox1;
        internal GroupBox GroupBox2;
        private DataGridViewTextBoxColumn Departamento_Codigo;
        private DataGridViewTextBoxColumn Municipio_Codigo;
        private DataGridViewTextBoxColumn Departamento_Descripcion;
        private DataGridViewTextBoxColumn Municipio_Descripcion;
        internal Label label1;
        internal TextBox txtDpto;
        private IContainer components = null;

        public frmBuscarMunicipio()
        {
            this.InitializeComponent();
        }

        private void tsCerrar_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void tsAceptar_Click(object sender, EventArgs e)
        {
            // With no rows, for example when the filter matches nothing, the click does nothing
            // and the dialog stays open.
            if (this.dg.RowCount > 0)
            {
                // Cells are looked up by column Name, which is the upper-case name set in
                // InitializeComponent, not the mixed-case DataPropertyName.
                nCodigoDpto = this.dg["DEPARTAMENTO_CODIGO", this.dg.CurrentRow.Index].Value.ToString();
                nCodigoMpio = this.dg["MUNICIPIO_CODIGO", this.dg.CurrentRow.Index].Value.ToString();
                // Joins both descriptions with a separator, so department A and municipality B
                // give "A - B".
                nNomMpio = this.dg["DEPARTAMENTO_DESCRIPCION", this.dg.CurrentRow.Index].Value.ToString() + " - " + this.dg["MUNICIPIO_DESCRIPCION", this.dg.CurrentRow.Index].Value.ToString();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        private void frmBuscarMunicipio_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid binds to the shared clsGeneral view; the filter of a previous search is
                // cleared so the dialog opens with every municipality, as its boxes are empty.
                clsGeneral.dvMunicipios.RowFilter = string.Empty;
                this.dg.DataSource = clsGeneral.dvMunicipios;
                // Pins the four designer columns to the first display positions, in this order.
                this.dg.Columns["DEPARTAMENTO_CODIGO"].DisplayIndex = 0;
                this.dg.Columns["MUNICIPIO_CODIGO"].DisplayIndex = 1;
                this.dg.Columns["DEPARTAMENTO_DESCRIPCION"].DisplayIndex = 2;
                this.dg.Columns["MUNICIPIO_DESCRIPCION"].DisplayIndex = 3;
                this.txtNombre.Focus();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void txtNombre_TextChanged(object sender, EventArgs e)
        {
            // Each box replaces the whole RowFilter, so typing here drops any department filter;
            // only the last-edited box applies. The text is escaped so quotes and wildcards stay
            // literal in the DataView expression language.
            clsGeneral.dvMunicipios.RowFilter = "MUNICIPIO_DESCRIPCION like'%" + frmUsuarios.EscaparFiltro(this.txtNombre.Text) + "%'";
        }

        private void txtDpto_TextChanged(object sender, EventArgs e)
        {
            // The filter stays on the shared view after the dialog closes, until the next Load
            // clears it.
            clsGeneral.dvMunicipios.RowFilter = "DEPARTAMENTO_DESCRIPCION like'%" + frmUsuarios.EscaparFiltro(this.txtDpto.Text) + "%'";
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBuscarMunicipio));
            this.txtNombre = new TextBox();
            this.TS = new ToolStrip();
            this.tsAceptar = new ToolStripButton();
            this.tsCerrar = new ToolStripButton();
            this.Label2 = new Label();
            this.dg = new DataGridView();
            this.GroupBox1 = new GroupBox();
            this.GroupBox2 = new GroupBox();
            this.Departamento_Codigo = new DataGridViewTextBoxColumn();
            this.Municipio_Codigo = new DataGridViewTextBoxColumn();
            this.Departamento_Descripcion = new DataGridViewTextBoxColumn();
            this.Municipio_Descripcion = new DataGridViewTextBoxColumn();
            this.txtDpto = new TextBox();
            this.label1 = new Label();
            this.TS.SuspendLayout();
            ((ISupportInitialize) this.dg).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            base.SuspendLayout();
            this.txtNombre.CharacterCasing = CharacterCasing.Upper;
            this.txtNombre.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNombre.Location = new Point(225, 43);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new Size(290, 20);
            this.txtNombre.TabIndex = 5;
            this.txtNombre.TextChanged += new EventHandler(this.txtNombre_TextChanged);
            this.TS.Items.AddRange(new ToolStripItem[] { this.tsAceptar, this.tsCerrar });
            this.TS.Location = new Point(0, 0);
            this.TS.Name = "TS";
            this.TS.Size = new Size(551, 39);
            this.TS.TabIndex = 20;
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
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label2.Location = new Point(222, 27);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(52, 13);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "Municipio";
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
            this.dg.Columns.AddRange(new DataGridViewColumn[] { this.Departamento_Codigo, this.Municipio_Codigo, this.Departamento_Descripcion, this.Municipio_Descripcion });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Arial", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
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
            this.dg.Size = new Size(507, 268);
            this.dg.TabIndex = 5;
            this.GroupBox1.Controls.Add(this.dg);
            this.GroupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.GroupBox1.Location = new Point(12, 122);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(527, 301);
            this.GroupBox1.TabIndex = 21;
            this.GroupBox1.TabStop = false;
            this.GroupBox2.Controls.Add(this.label1);
            this.GroupBox2.Controls.Add(this.txtDpto);
            this.GroupBox2.Controls.Add(this.Label2);
            this.GroupBox2.Controls.Add(this.txtNombre);
            this.GroupBox2.Location = new Point(12, 49);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new Size(527, 73);
            this.GroupBox2.TabIndex = 22;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = " Buscar por ";
            this.Departamento_Codigo.DataPropertyName = "Departamento_Codigo";
            this.Departamento_Codigo.HeaderText = "Dpto";
            this.Departamento_Codigo.Name = "DEPARTAMENTO_CODIGO";
            this.Departamento_Codigo.ReadOnly = true;
            this.Departamento_Codigo.Width = 55;
            this.Municipio_Codigo.DataPropertyName = "Municipio_Codigo";
            this.Municipio_Codigo.HeaderText = "Mpio";
            this.Municipio_Codigo.Name = "MUNICIPIO_CODIGO";
            this.Municipio_Codigo.ReadOnly = true;
            this.Municipio_Codigo.Width = 55;
            this.Departamento_Descripcion.DataPropertyName = "Departamento_Descripcion";
            this.Departamento_Descripcion.HeaderText = "Departamento";
            this.Departamento_Descripcion.Name = "DEPARTAMENTO_DESCRIPCION";
            this.Departamento_Descripcion.ReadOnly = true;
            this.Departamento_Descripcion.Width = 120;
            this.Municipio_Descripcion.DataPropertyName = "Municipio_Descripcion";
            this.Municipio_Descripcion.HeaderText = "Municipio";
            this.Municipio_Descripcion.Name = "MUNICIPIO_DESCRIPCION";
            this.Municipio_Descripcion.ReadOnly = true;
            this.Municipio_Descripcion.Width = 200;
            this.txtDpto.CharacterCasing = CharacterCasing.Upper;
            this.txtDpto.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDpto.Location = new Point(8, 43);
            this.txtDpto.Name = "txtDpto";
            this.txtDpto.Size = new Size(211, 20);
            this.txtDpto.TabIndex = 7;
            this.txtDpto.TextChanged += new EventHandler(this.txtDpto_TextChanged);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(6, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Departamento";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(551, 436);
            base.ControlBox = false;
            base.Controls.Add(this.TS);
            base.Controls.Add(this.GroupBox1);
            base.Controls.Add(this.GroupBox2);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "frmBuscarMunicipio";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "  Buscar Municipio";
            base.Load += new EventHandler(this.frmBuscarMunicipio_Load);
            this.TS.ResumeLayout(false);
            this.TS.PerformLayout();
            ((ISupportInitialize) this.dg).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
