namespace ValidadorIPS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Reporting.WinForms;

    public class frmCertificadoVisor : Form
    {
        /// <summary>
        /// frmValidador.ImprimirCertificado finds the viewer by its name "rv" among the form's own
        /// controls, so it must stay named so and directly on the form.
        /// </summary>
        internal ReportViewer rv;
        private IContainer components = null;

        public frmCertificadoVisor()
        {
            this.InitializeComponent();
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
            this.rv = new ReportViewer();
            base.SuspendLayout();
            this.rv.Dock = DockStyle.Fill;
            this.rv.Location = new Point(0, 0);
            this.rv.Name = "rv";
            this.rv.Size = new Size(684, 569);
            this.rv.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(684, 569);
            base.Controls.Add(this.rv);
            base.Name = "frmCertificadoVisor";
            base.StartPosition = FormStartPosition.CenterParent;
            base.Text = "Certificado de envío";
            base.ResumeLayout(false);
        }
    }
}
