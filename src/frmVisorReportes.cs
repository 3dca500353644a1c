/*
 * A dialog window, centered on its parent, whose only control is a report viewer that fills it.
 * crv is public, so whoever opens the form can set the report to display.
 */
namespace ValidadorIPS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmVisorReportes : Form
    {
        public CrystalDecisions.Windows.Forms.CrystalReportViewer crv;
        private IContainer components = null;

        public frmVisorReportes()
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            base.SuspendLayout();
            this.crv.Dock = DockStyle.Fill;
            this.crv.Location = new Point(0, 0);
            this.crv.Name = "crv";
            this.crv.Size = new Size(884, 561);
            this.crv.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(884, 561);
            base.Controls.Add(this.crv);
            base.Name = "frmVisorReportes";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Visor de Reportes";
            base.ResumeLayout(false);
        }
        #endregion
    }
}
