// Stand-in for the Microsoft.Reporting.WinForms report viewer, which cannot be had here: it renders
// nothing of a report definition, it only shows plainly the parameters as "Name: value" lines, the
// image parameters (base64 text with a "<Name>MimeType" image/... parameter) and the rows of the
// data source in a grid. No printing or export.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Control
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly Panel pnlEncabezado = new Panel();
        private readonly Label lblParametros = new Label();
        private readonly PictureBox picImagen = new PictureBox();
        private readonly DataGridView dgDatos = new DataGridView();

        public ReportViewer()
        {
            this.BackColor = Color.White;
            this.lblParametros.Name = "lblParametros";
            this.lblParametros.AutoSize = true;
            this.lblParametros.UseMnemonic = false;
            this.lblParametros.Location = new Point(8, 8);
            this.picImagen.Name = "picImagen";
            this.picImagen.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picImagen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pnlEncabezado.Dock = DockStyle.Top;
            this.pnlEncabezado.Controls.Add(this.lblParametros);
            this.pnlEncabezado.Controls.Add(this.picImagen);
            this.dgDatos.Name = "dgDatos";
            this.dgDatos.Dock = DockStyle.Fill;
            this.dgDatos.ReadOnly = true;
            this.dgDatos.AllowUserToAddRows = false;
            this.dgDatos.BackgroundColor = Color.White;
            this.dgDatos.DataBindingComplete += delegate { this.dgDatos.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); };
            this.Controls.Add(this.dgDatos);
            this.Controls.Add(this.pnlEncabezado);
        }

        public LocalReport LocalReport
        {
            get { return this.localReport; }
        }

        public void RefreshReport()
        {
            StringBuilder sb = new StringBuilder();
            this.picImagen.Image = null;
            foreach (ReportParameter p in this.localReport.parametros)
            {
                string mime = this.localReport.Valor(p.Name + "MimeType");
                if (mime != null && mime.StartsWith("image/"))
                {
                    using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(p.Value)))
                    using (Image img = Image.FromStream(ms))
                    {
                        this.picImagen.Image = new Bitmap(img);
                    }
                }
                else if (!(p.Name.EndsWith("MimeType") && this.localReport.Valor(p.Name.Substring(0, p.Name.Length - 8)) != null))
                {
                    sb.AppendLine(p.Name + ": " + p.Value);
                }
            }
            this.lblParametros.Text = sb.ToString();
            int alto = this.lblParametros.PreferredHeight;
            if (this.picImagen.Image != null)
            {
                this.picImagen.Location = new Point(this.pnlEncabezado.Width - this.picImagen.Width - 8, 8);
                alto = Math.Max(alto, this.picImagen.Height);
            }
            this.pnlEncabezado.Height = alto + 16;
            this.dgDatos.DataSource = this.localReport.DataSources.Count > 0 ? this.localReport.DataSources[0].Value : null;
        }
    }

    public class LocalReport
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();
        internal readonly List<ReportParameter> parametros = new List<ReportParameter>();

        public Collection<ReportDataSource> DataSources
        {
            get { return this.dataSources; }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                this.parametros.RemoveAll(x => x.Name == p.Name);
                this.parametros.Add(p);
            }
        }

        internal string Valor(string nombre)
        {
            ReportParameter p = this.parametros.Find(x => x.Name == nombre);
            return p == null ? null : p.Value;
        }
    }

    /// <summary>
    /// SetParameters here accepts any name and replaces an earlier parameter with the same name;
    /// the real LocalReport throws for a parameter not defined in the report definition.
    /// </summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, System.Data.DataTable dataSourceValue)
        {
            this.Name = name;
            this.Value = dataSourceValue;
        }

        public string Name { get; private set; }
        public object Value { get; private set; }
    }

    /// <summary>
    /// Holds a single string Value; the real ReportParameter keeps its values in a Values
    /// collection and has no Value property.
    /// </summary>
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; private set; }
        public string Value { get; private set; }
    }
}
