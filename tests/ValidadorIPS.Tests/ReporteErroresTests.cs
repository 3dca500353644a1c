namespace ValidadorIPS.Tests
{
    using System.Data;
    using System.Linq;
    using CrystalDecisions.CrystalReports.Engine;
    using Xunit;

    public class ReporteErroresTests
    {
        [Fact]
        public void ReporteAgrupaErroresPorCodigoConTitulosYPeriodo()
        {
            DataTable dt = new DataTable("Errores");
            foreach (string c in new[] { "CodigoError", "FilaError", "DescripcionError", "DescripcionErrorAnexo", "Columna", "DescripcionPermitidos" })
                dt.Columns.Add(c, typeof(string));
            dt.Rows.Add("190", "3", "Registro duplicado", "", "C6 - Documento", "");
            dt.Rows.Add("012", "1", "Código de prestador errado", "", "C2 - Prestador", "");
            dt.Rows.Add("190", "7", "Registro duplicado", "", "C6 - Documento", "");

            ReportDocument rpt = new rptErroresAgrupado();
            rpt.SetDataSource(dt);
            (rpt.ReportDefinition.ReportObjects["txtTitulo"] as TextObject).Text = "Reporte de Errores agrupado por Código de Error";
            (rpt.ReportDefinition.ReportObjects["txtPeriodo"] as TextObject).Text = "Desde: 01-ene-2024  Hasta: 31-mar-2024";

            var filas = rpt.DatosReporte().AsEnumerable()
                .Select(r => r["CodigoError"] + "|" + r["DescripcionError"] + "|" + r["Cuenta"]).ToArray();
            Assert.Equal(new[] { "012|Código de prestador errado|1", "190|Registro duplicado|2" }, filas);
            Assert.Equal("Reporte de Errores agrupado por Código de Error", (rpt.ReportDefinition.ReportObjects["txtTitulo"] as TextObject).Text);
            Assert.Equal("Desde: 01-ene-2024  Hasta: 31-mar-2024", (rpt.ReportDefinition.ReportObjects["txtPeriodo"] as TextObject).Text);
            Assert.NotNull(rpt.ReportDefinition.ReportObjects["txtNombre"] as TextObject);
        }
    }
}
