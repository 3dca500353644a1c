/*
 * Edits the single general-settings record through BL_General: entity name, code and NIT,
 * flat-file folder, field delimiter, field count and the NV-document flag. On load, GetAll fills
 * the controls and copies the values into the static clsGeneral fields. The form opens read-only,
 * and the text of tsEditar ("Editar" or "Cancelar") is the mode flag that BotonEditar switches on.
 * Saving checks the required fields in a fixed order and asks for confirmation. Actualizar then
 * writes the record, GetAll reloads it, and the form returns to read-only mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValidadorIPS.Properties;
using Taldatra.BusinessLogic;
using Taldatra.Entity;

namespace ValidadorIPS
{
    public class frmGeneral : Form
    {
        #region Novedades
        #region Inicializa formulario
        /// <summary>
        /// Hidden box that keeps the record ID loaded by GetAll; Actualizar parses it back, so the
        /// update depends on GetAll having run first.
        /// </summary>
        internal TextBox txtID;
        private Panel panel4;
        internal Label Label6;
        internal TextBox txtNombreEPS;
        internal Label Label8;
        internal TextBox txtCodigoEPS;
        private ToolStripButton tsEditar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsCerrar;
        private ToolStrip TS;
        private ToolStripButton tsGuardar;
        internal Label Label3;
        internal TextBox txtNitEPS;
        private Panel panel1;
        private CheckBox chkValidar_DocumentoNV;
        internal Label label5;
        internal TextBox txtCamposPlano;
        internal TextBox txtDelimitador;
        internal Label label7;
        internal TextBox txtRutaPlano;
        internal Label label2;
        private Button btnRutaPlano;

        public frmGeneral()
        {
            InitializeComponent();
        }
        #endregion

        #region Cierra el formulario
        private void tsCerrar_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form open with any unsaved edits intact.
            if (MessageBox.Show("Está seguro de cerrar el módulo?    ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
            }
        }
        #endregion        

        #region Guarda los datos
        /// <summary>
        /// The checks run top to bottom and stop at the first failure, which focuses that control.
        /// For example, if both the name and the code are blank, only the name warning appears.
        /// </summary>
        private void tsGuardar_Click(object sender, EventArgs e)
        {
            if (txtNombreEPS.Text.Trim() == String.Empty)
            {
                txtNombreEPS.Focus();
                txtNombreEPS.SelectAll();
                MessageBox.Show("La Razón Social de la EPS es obligatoria...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtCodigoEPS.Text.Trim() == String.Empty)
            {
                txtCodigoEPS.Focus();
                txtCodigoEPS.SelectAll();
                MessageBox.Show("El Código de la EPS es obligatorio...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtNitEPS.Text.Trim() == String.Empty)
            {
                txtNitEPS.Focus();
                txtNitEPS.SelectAll();
                MessageBox.Show("El NIT de la EPS es obligatorio...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtRutaPlano.Text.Trim() == String.Empty)
            {
                // Focus goes to the folder button because txtRutaPlano is read-only in every mode,
                // so the path can only be set through the folder dialog.
                btnRutaPlano.Focus();
                MessageBox.Show("La ubicación predeterminada de los archivos es obligatorio...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A lone space fails the first test because Trim empties it. The second test uses the
            // untrimmed text, so ";" passes but "; " is rejected.
            if (txtDelimitador.Text.Trim() == String.Empty || txtDelimitador.Text.Length != 1)
            {
                txtDelimitador.Focus();
                txtDelimitador.SelectAll();
                MessageBox.Show("El Delimitador de campos es obligatorio (un solo carácter)...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The KeyPress filter does not cover pasted text. Non-digits, or a number too large
            // for int, make int.Parse throw inside Actualizar, whose catch shows the message.
            if (txtCamposPlano.Text.Trim() == String.Empty)
            {
                txtCamposPlano.Focus();
                txtCamposPlano.SelectAll();
                MessageBox.Show("El número de campos del archivo es obligatorio...    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Está seguro de guardar los cambios?    ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The record is reloaded after the update so the controls and clsGeneral hold what
                // the store returns. Actualizar catches its own errors; after a failed update the
                // form stays in edit mode with the user's values.
                if (!Actualizar()) return;
                GetAll();
                DesActivar();
                BotonEditar();
            }            
        }
        #endregion

        #region Editar los datos
        private void tsEditar_Click(object sender, EventArgs e)
        {
            // Cancelar drops the unsaved edits by reloading the stored record.
            if (tsEditar.Text == "Cancelar") GetAll();
            BotonEditar();  
        }

        /// <summary>
        /// Any text other than the two expected values does nothing. After a save the button reads
        /// "Cancelar", so this call sets it back to "Editar".
        /// </summary>
        private void BotonEditar()
        {
            if (tsEditar.Text == "Editar")
            {
                tsEditar.Text = "Cancelar";
                Activar();
            }
            else if (tsEditar.Text == "Cancelar")
            {
                tsEditar.Text = "Editar";
                DesActivar();
            }
        }

        /// <summary>
        /// Keep this list in step with DesActivar: a new editable control has to be switched in
        /// both methods.
        /// </summary>
        private void Activar()
        {
            tsGuardar.Enabled = true;
            txtNombreEPS.ReadOnly = false;
            txtCodigoEPS.ReadOnly = false;
            txtCamposPlano.ReadOnly = false;
            txtDelimitador.ReadOnly = false;
            txtNitEPS.ReadOnly = false;
            btnRutaPlano.Enabled = true;
            chkValidar_DocumentoNV.Enabled = true;
            txtNombreEPS.Focus();
        }

        private void DesActivar()
        {
            tsGuardar.Enabled = false;
            txtNombreEPS.ReadOnly = true;
            txtCodigoEPS.ReadOnly = true;
            txtCamposPlano.ReadOnly = true;
            txtDelimitador.ReadOnly = true;
            txtNitEPS.ReadOnly = true;
            btnRutaPlano.Enabled = false;
            chkValidar_DocumentoNV.Enabled = false;
        }
        #endregion

        #region Operaciones de la base de datos
        /// <summary>
        /// The ID and field count are parsed here. A parse error or any exception from Update is
        /// shown to the user and turns into false, so the caller skips the reload.
        /// </summary>
        private bool Actualizar()
        {
            try
            {
                E_General entGene = new E_General();
                BL_General blGene = new BL_General();

                entGene.ID = int.Parse(txtID.Text);
                entGene.CamposPlano = int.Parse(txtCamposPlano.Text);
                entGene.Delimitador = txtDelimitador.Text;
                entGene.RutaPlano = txtRutaPlano.Text;
                entGene.CodigoEPS = txtCodigoEPS.Text;
                entGene.NombreEPS = txtNombreEPS.Text;
                entGene.NitEPS = txtNitEPS.Text;
                entGene.Validar_DocumentoNV = chkValidar_DocumentoNV.Checked;

                blGene.Update(entGene);
                return true;
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message + "    ", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Reads the one record and overwrites every control, then copies the values to clsGeneral.
        /// Other readers of clsGeneral therefore see only stored values, never unsaved edits. No
        /// exception is caught here, so a failed read during Load reaches the form's caller.
        /// </summary>
        private void GetAll()
        {
            BL_General blGene = new BL_General();
            E_General entGene = blGene.GetAll();

            txtID.Text = entGene.ID.ToString();
            txtCamposPlano.Text = entGene.CamposPlano.ToString();
            txtDelimitador.Text = entGene.Delimitador;
            txtRutaPlano.Text = entGene.RutaPlano;
            txtCodigoEPS.Text = entGene.CodigoEPS;
            txtNombreEPS.Text = entGene.NombreEPS;
            txtNitEPS.Text = entGene.NitEPS;
            chkValidar_DocumentoNV.Checked = entGene.Validar_DocumentoNV;

            clsGeneral.RutaPlano = entGene.RutaPlano;
            clsGeneral.CamposPlano = entGene.CamposPlano;
            clsGeneral.CodigoEPS = entGene.CodigoEPS;
            // The delimiter must be exactly one character. char.Parse throws FormatException on
            // empty or longer text and ArgumentNullException on null, and nothing in GetAll
            // catches these. The save check rejects blank text and any other length.
            clsGeneral.Delimitador = char.Parse(entGene.Delimitador);
            clsGeneral.NombreEPS = entGene.NombreEPS;
            clsGeneral.NitEPS = entGene.NitEPS;
            clsGeneral.Validar_DocumentoNV = entGene.Validar_DocumentoNV;
            // SoloAfiliadosBDUA has no control on this form; it goes straight from the record to
            // clsGeneral.
            clsGeneral.SoloAfiliadosBDUA = entGene.SoloAfiliadosBDUA;
        }
        #endregion

        #region Carga el form
        /// <summary>
        /// Loading fills the controls before the form is shown, so the user never sees empty fields
        /// in view mode.
        /// </summary>
        private void frmGeneral_Load(object sender, EventArgs e)
        {
            GetAll();
        }
        #endregion

        #region No permite caracteres diferentes a numerico
        /// <summary>
        /// Control characters are let through so that Backspace still works; every other non-digit
        /// key is dropped.
        /// </summary>
        private void txtCamposPlano_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Seleccion ruta de los archivos
        private void btnRutaPlano_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbdRuta = new FolderBrowserDialog();
            fbdRuta.Description = "Seleccione la ruta de los archivos";

            // Cancelling the dialog leaves the current path unchanged.
            if (fbdRuta.ShowDialog(this) == DialogResult.OK)
            {
                txtRutaPlano.Text = fbdRuta.SelectedPath;
            }
            fbdRuta.Dispose();
        }
        #endregion

        #region Framework
        /// <summary>
        /// Cleanup any resources being used.
        /// </summary>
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
        private IContainer components = null;
        /// <summary>
        /// tsGuardar, btnRutaPlano and the check box start disabled and the text boxes start
        /// read-only, which matches DesActivar. Several boxes use upper-case casing, so a letter
        /// typed as the delimiter, or a folder path, is stored in upper case.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeneral));
            this.txtID = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtNitEPS = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtNombreEPS = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtCodigoEPS = new System.Windows.Forms.TextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TS = new System.Windows.Forms.ToolStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkValidar_DocumentoNV = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCamposPlano = new System.Windows.Forms.TextBox();
            this.txtRutaPlano = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDelimitador = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRutaPlano = new System.Windows.Forms.Button();
            this.tsGuardar = new System.Windows.Forms.ToolStripButton();
            this.tsEditar = new System.Windows.Forms.ToolStripButton();
            this.tsCerrar = new System.Windows.Forms.ToolStripButton();
            this.panel4.SuspendLayout();
            this.TS.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtID.Location = new System.Drawing.Point(405, 14);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(34, 20);
            this.txtID.TabIndex = 67;
            this.txtID.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.Label3);
            this.panel4.Controls.Add(this.txtNitEPS);
            this.panel4.Controls.Add(this.txtID);
            this.panel4.Controls.Add(this.Label6);
            this.panel4.Controls.Add(this.txtNombreEPS);
            this.panel4.Controls.Add(this.Label8);
            this.panel4.Controls.Add(this.txtCodigoEPS);
            this.panel4.Location = new System.Drawing.Point(12, 68);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(457, 95);
            this.panel4.TabIndex = 0;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(12, 64);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(29, 13);
            this.Label3.TabIndex = 84;
            this.Label3.Text = "N.i.t.";
            // 
            // txtNitEPS
            // 
            this.txtNitEPS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNitEPS.Location = new System.Drawing.Point(86, 61);
            this.txtNitEPS.Name = "txtNitEPS";
            this.txtNitEPS.ReadOnly = true;
            this.txtNitEPS.Size = new System.Drawing.Size(132, 20);
            this.txtNitEPS.TabIndex = 2;
            this.txtNitEPS.Tag = "";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(12, 17);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(70, 13);
            this.Label6.TabIndex = 11;
            this.Label6.Text = "Razón Social";
            // 
            // txtNombreEPS
            // 
            this.txtNombreEPS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreEPS.Location = new System.Drawing.Point(86, 14);
            this.txtNombreEPS.Name = "txtNombreEPS";
            this.txtNombreEPS.ReadOnly = true;
            this.txtNombreEPS.Size = new System.Drawing.Size(353, 20);
            this.txtNombreEPS.TabIndex = 0;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(12, 40);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(64, 13);
            this.Label8.TabIndex = 23;
            this.Label8.Text = "Código EPS";
            // 
            // txtCodigoEPS
            // 
            this.txtCodigoEPS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodigoEPS.Location = new System.Drawing.Point(86, 37);
            this.txtCodigoEPS.Name = "txtCodigoEPS";
            this.txtCodigoEPS.ReadOnly = true;
            this.txtCodigoEPS.Size = new System.Drawing.Size(132, 20);
            this.txtCodigoEPS.TabIndex = 1;
            this.txtCodigoEPS.Tag = "";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 54);
            // 
            // TS
            // 
            this.TS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsGuardar,
            this.tsEditar,
            this.toolStripSeparator1,
            this.tsCerrar});
            this.TS.Location = new System.Drawing.Point(0, 0);
            this.TS.Name = "TS";
            this.TS.Size = new System.Drawing.Size(481, 54);
            this.TS.TabIndex = 2;
            this.TS.Text = "toolStrip1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnRutaPlano);
            this.panel1.Controls.Add(this.chkValidar_DocumentoNV);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtCamposPlano);
            this.panel1.Controls.Add(this.txtRutaPlano);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtDelimitador);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(12, 169);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(457, 99);
            this.panel1.TabIndex = 1;
            // 
            // chkValidar_DocumentoNV
            // 
            this.chkValidar_DocumentoNV.AutoSize = true;
            this.chkValidar_DocumentoNV.Enabled = false;
            this.chkValidar_DocumentoNV.Location = new System.Drawing.Point(147, 64);
            this.chkValidar_DocumentoNV.Name = "chkValidar_DocumentoNV";
            this.chkValidar_DocumentoNV.Size = new System.Drawing.Size(137, 17);
            this.chkValidar_DocumentoNV.TabIndex = 4;
            this.chkValidar_DocumentoNV.Text = "Validar documentos NV";
            this.chkValidar_DocumentoNV.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 80;
            this.label5.Text = "No. Campos";
            // 
            // txtCamposPlano
            // 
            this.txtCamposPlano.Location = new System.Drawing.Point(86, 61);
            this.txtCamposPlano.Name = "txtCamposPlano";
            this.txtCamposPlano.ReadOnly = true;
            this.txtCamposPlano.Size = new System.Drawing.Size(55, 20);
            this.txtCamposPlano.TabIndex = 3;
            this.txtCamposPlano.Tag = "";
            this.txtCamposPlano.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCamposPlano.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCamposPlano_KeyPress);
            // 
            // txtRutaPlano
            // 
            this.txtRutaPlano.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRutaPlano.Location = new System.Drawing.Point(86, 13);
            this.txtRutaPlano.Name = "txtRutaPlano";
            this.txtRutaPlano.ReadOnly = true;
            this.txtRutaPlano.Size = new System.Drawing.Size(326, 20);
            this.txtRutaPlano.TabIndex = 0;
            this.txtRutaPlano.Tag = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 77;
            this.label2.Text = "Ruta Planos";
            // 
            // txtDelimitador
            // 
            this.txtDelimitador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDelimitador.Location = new System.Drawing.Point(86, 37);
            this.txtDelimitador.Name = "txtDelimitador";
            this.txtDelimitador.ReadOnly = true;
            this.txtDelimitador.Size = new System.Drawing.Size(55, 20);
            this.txtDelimitador.TabIndex = 2;
            this.txtDelimitador.Tag = "";
            this.txtDelimitador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 77;
            this.label7.Text = "Delimitador";
            // 
            // btnRutaPlano
            // 
            this.btnRutaPlano.Enabled = false;
            this.btnRutaPlano.Image = global::ValidadorIPS.Properties.Resources.folder16;
            this.btnRutaPlano.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnRutaPlano.Location = new System.Drawing.Point(413, 12);
            this.btnRutaPlano.Name = "btnRutaPlano";
            this.btnRutaPlano.Size = new System.Drawing.Size(26, 23);
            this.btnRutaPlano.TabIndex = 1;
            this.btnRutaPlano.UseVisualStyleBackColor = true;
            this.btnRutaPlano.Click += new System.EventHandler(this.btnRutaPlano_Click);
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
            // frmGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 285);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.TS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGeneral";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "  Parámetros Generales";
            this.Load += new System.EventHandler(this.frmGeneral_Load);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.TS.ResumeLayout(false);
            this.TS.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion

        #endregion
    }
}
