// Stand-in for the report engine and report viewer the program used (not available here): a report
// holds named text objects and a data table; the viewer shows the texts and the rows plainly.
namespace CrystalDecisions.CrystalReports.Engine
{
    using System;
    using System.Collections.ObjectModel;
    using System.Data;

    public class ReportObject
    {
        public string Name { get; set; }
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
    }

    public class ReportObjects : KeyedCollection<string, ReportObject>
    {
        protected override string GetKeyForItem(ReportObject item) { return item.Name; }
    }

    public class ReportDefinition
    {
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class ReportDocument : System.ComponentModel.Component
    {
        protected DataTable Origen;
        internal event EventHandler Actualizado;

        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        public void SetDataSource(DataTable dataTable) { Origen = dataTable; }

        // Filas que muestra el reporte; un reporte propio la sobreescribe (agrupar, ordenar...).
        public virtual DataTable DatosReporte() { return Origen; }

        /// <summary>
        /// In this stub, Refresh only raises Actualizado so that a viewer holding the report
        /// redraws. Crystal's ReportDocument.Refresh re-reads the report's data instead.
        /// </summary>
        public void Refresh() { Actualizado?.Invoke(this, EventArgs.Empty); }

        protected TextObject AgregarTexto(string nombre, string texto)
        {
            var t = new TextObject { Name = nombre, Text = texto };
            ReportDefinition.ReportObjects.Add(t);
            return t;
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// This stub viewer only lists the report's non-empty text objects in a bold label and the
    /// DatosReporte rows in a read-only grid. The Crystal viewer renders the designed report pages
    /// and has a toolbar.
    /// </summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly Label lblTextos = new Label();
        private readonly DataGridView dg = new DataGridView();
        private object source;

        public CrystalReportViewer()
        {
            dg.Dock = DockStyle.Fill;
            dg.ReadOnly = true;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.RowHeadersVisible = false;
            dg.DataBindingComplete += (s, e) => dg.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            lblTextos.Dock = DockStyle.Top;
            lblTextos.TextAlign = ContentAlignment.MiddleCenter;
            lblTextos.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(dg);
            Controls.Add(lblTextos);
        }

        public object ReportSource
        {
            get { return source; }
            set
            {
                if (source is ReportDocument anterior) anterior.Actualizado -= Mostrar;
                source = value;
                if (source is ReportDocument nuevo) nuevo.Actualizado += Mostrar;
                Mostrar(this, EventArgs.Empty);
            }
        }

        private void Mostrar(object sender, EventArgs e)
        {
            var rpt = source as ReportDocument;
            var textos = rpt == null ? new string[0] : rpt.ReportDefinition.ReportObjects.OfType<TextObject>()
                .Select(t => t.Text).Where(t => !string.IsNullOrEmpty(t)).ToArray();
            lblTextos.Text = string.Join(Environment.NewLine, textos);
            lblTextos.Height = (textos.Length + 1) * lblTextos.Font.Height;
            dg.DataSource = rpt?.DatosReporte();
        }
    }
}
