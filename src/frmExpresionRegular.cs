/*
 * Lets the user type a string and a regular expression, and sends both to clsValidaciones from
 * buttons in a tool window. Each handler reads the two text boxes fresh on every click and shows
 * the returned value in a message box, so no state is kept between clicks. The Fecha button
 * ignores both boxes and passes today's date instead. With ControlBox off, the title bar has no
 * close box, which leaves tsCerrar as the visible way to close the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValidadorIPS.Properties;
using System.Globalization;
 
namespace ValidadorIPS
{
    public class frmExpresionRegular : Form
    {
        #region Novedades

        #region Inicializa formulario
        private TextBox txtExpresion;
        private Label label1;
        private TextBox txtCadena;
        private Label label2;
        private GroupBox groupBox7;
        private Button btnValidarExp;
        private Button btnFecha;
        private Button btnMostrar;
        private Button btnCleanInput;
        private ToolStrip TS;
        private ToolStripButton tsCerrar;

        public frmExpresionRegular()
        {
            InitializeComponent();
        }

        #endregion

        #region Cierra el formulario
        private void tsCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Válida la expresion regular
        /// <summary>
        /// The result goes through ToString before display, so any return type can be shown. This
        /// call and the two below pass the string first and the expression second.
        /// </summary>
        private void btnValidarExp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(clsValidaciones.ValidarExpresion(txtCadena.Text, txtExpresion.Text).ToString());
        }
        #endregion
       
        #region Muestra la expresion regular
        private void btnMostrar_Click(object sender, EventArgs e)
        {
            // The returned string is shown exactly as MostrarExpresion builds it.
            MessageBox.Show(clsValidaciones.MostrarExpresion(txtCadena.Text, txtExpresion.Text));
        }
        #endregion

        #region Limpia la cadena
        private void btnCleanInput_Click(object sender, EventArgs e)
        {
            // CleanInput gets the same two arguments, string then expression, and its returned
            // text is shown unchanged.
            MessageBox.Show(clsValidaciones.CleanInput(txtCadena.Text, txtExpresion.Text));
        }
        #endregion

        #region Prueba Fecha
        private void btnFecha_Click(object sender, EventArgs e)
        {
            // The invariant short date pattern is month/day/year whatever the machine culture, so
            // MDYToYMD always gets input in the order its name expects.
            String FechaA = DateTime.Today.ToString("d",
                                    DateTimeFormatInfo.InvariantInfo);
            // The date string goes in unchanged, and whatever text MDYToYMD returns is shown.
            String Fechavali = clsValidaciones.MDYToYMD(FechaA);
            MessageBox.Show(Fechavali);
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
        /// txtExpresion is multiline, so any line breaks the user types become part of the
        /// expression text passed to clsValidaciones.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpresionRegular));
            this.TS = new System.Windows.Forms.ToolStrip();
            this.tsCerrar = new System.Windows.Forms.ToolStripButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCadena = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFecha = new System.Windows.Forms.Button();
            this.btnMostrar = new System.Windows.Forms.Button();
            this.btnCleanInput = new System.Windows.Forms.Button();
            this.btnValidarExp = new System.Windows.Forms.Button();
            this.txtExpresion = new System.Windows.Forms.TextBox();
            this.TS.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // TS
            // 
            this.TS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {            
            this.tsCerrar});
            this.TS.Location = new System.Drawing.Point(0, 0);
            this.TS.Name = "TS";
            this.TS.Size = new System.Drawing.Size(551, 70);
            this.TS.TabIndex = 1;
            this.TS.Text = "toolStrip1";
            // 
            // tsCerrar
            // 
            this.tsCerrar.Image = global::ValidadorIPS.Properties.Resources.power;
            this.tsCerrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsCerrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsCerrar.Name = "tsCerrar";
            this.tsCerrar.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.tsCerrar.Size = new System.Drawing.Size(68, 67);
            this.tsCerrar.Text = "Cerrar";
            this.tsCerrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsCerrar.Click += new System.EventHandler(this.tsCerrar_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtExpresion);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.txtCadena);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Location = new System.Drawing.Point(12, 122);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(527, 231);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Cadena";
            // 
            // txtCadena
            // 
            this.txtCadena.Location = new System.Drawing.Point(13, 34);
            this.txtCadena.Name = "txtCadena";
            this.txtCadena.Size = new System.Drawing.Size(504, 20);
            this.txtCadena.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Expresión Regular";
            // 
            // btnFecha
            // 
            this.btnFecha.Location = new System.Drawing.Point(312, 93);
            this.btnFecha.Name = "btnFecha";
            this.btnFecha.Size = new System.Drawing.Size(77, 23);
            this.btnFecha.TabIndex = 8;
            this.btnFecha.Text = "Fecha";
            this.btnFecha.UseVisualStyleBackColor = true;
            this.btnFecha.Click += new System.EventHandler(this.btnFecha_Click);
            // 
            // btnMostrar
            // 
            this.btnMostrar.Location = new System.Drawing.Point(114, 93);
            this.btnMostrar.Name = "btnMostrar";
            this.btnMostrar.Size = new System.Drawing.Size(103, 23);
            this.btnMostrar.TabIndex = 9;
            this.btnMostrar.Text = "Mostrar Expresión";
            this.btnMostrar.UseVisualStyleBackColor = true;
            this.btnMostrar.Click += new System.EventHandler(this.btnMostrar_Click);
            // 
            // btnCleanInput
            // 
            this.btnCleanInput.Location = new System.Drawing.Point(223, 93);
            this.btnCleanInput.Name = "btnCleanInput";
            this.btnCleanInput.Size = new System.Drawing.Size(83, 23);
            this.btnCleanInput.TabIndex = 7;
            this.btnCleanInput.Text = "Clean Input";
            this.btnCleanInput.UseVisualStyleBackColor = true;
            this.btnCleanInput.Click += new System.EventHandler(this.btnCleanInput_Click);
            // 
            // btnValidarExp
            // 
            this.btnValidarExp.Location = new System.Drawing.Point(12, 93);
            this.btnValidarExp.Name = "btnValidarExp";
            this.btnValidarExp.Size = new System.Drawing.Size(96, 23);
            this.btnValidarExp.TabIndex = 4;
            this.btnValidarExp.Text = "Validar Expresión";
            this.btnValidarExp.UseVisualStyleBackColor = true;
            this.btnValidarExp.Click += new System.EventHandler(this.btnValidarExp_Click);
            // 
            // txtExpresion
            // 
            this.txtExpresion.Location = new System.Drawing.Point(13, 77);
            this.txtExpresion.Multiline = true;
            this.txtExpresion.Name = "txtExpresion";
            this.txtExpresion.Size = new System.Drawing.Size(504, 143);
            this.txtExpresion.TabIndex = 7;
            // 
            // frmExpresionRegular
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 365);
            this.ControlBox = false;
            this.Controls.Add(this.btnFecha);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.btnCleanInput);
            this.Controls.Add(this.btnMostrar);
            this.Controls.Add(this.TS);
            this.Controls.Add(this.btnValidarExp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmExpresionRegular";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "  Validar Expresión Regular";            
            this.TS.ResumeLayout(false);
            this.TS.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion

        #endregion
    }
}
