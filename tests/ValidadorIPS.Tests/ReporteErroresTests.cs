/*
 * Loads the C03 sample, validates it and opens the error report, then reads the Crystal Reports
 * document handed to the report viewer that Prueba.Responder closed and kept. The checks cover the
 * grouped rows, the title and the period label.
 */
using System;
using System.Data;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using Xunit;

namespace ValidadorIPS.Tests
{
    public class ReporteErroresTests
    {
        [Fact]
        public void ReporteAgrupaLosErroresPorCodigoConTituloYPeriodo()
        {
            frmValidador f = Prueba.Validador("SGD280RPED20261130NI000900123456C03.TXT");
            Prueba.Invocar(f, "btnValidar_Click", f, EventArgs.Empty);
            Assert.True(Prueba.Campo<System.Windows.Forms.ToolStripButton>(f, "btnReporteErrores").Enabled);
            Prueba.Responder(() => Prueba.Invocar(f, "btnReporteErrores_Click", f, EventArgs.Empty));
            ReportDocument rpt = (ReportDocument)((frmVisorReportes)Prueba.Ventanas.Last()).crv.ReportSource;

            // Codes come out in plain string order, so Error_V4 follows Error_V30, and each group
            // counts one error.
            Assert.Equal(new[] { "Error_679|1", "Error_F02|1", "Error_V11|1", "Error_V30|1", "Error_V4|1" },
                rpt.DatosReporte().AsEnumerable().Select(r => r["CodigoError"] + "|" + r["Cuenta"]).ToArray());
            Assert.Equal("Reporte de Errores agrupado por Código de Error", ((TextObject)rpt.ReportDefinition.ReportObjects["txtTitulo"]).Text);
            // The period runs from the first to the last day of the shifted sample month, the same
            // dates Prueba.Muestra wrote into the file.
            Assert.Equal(string.Format("Desde: {0: dd-MMM-yyyy}  Hasta: {1: dd-MMM-yyyy}", Prueba.Correr(new DateTime(2026, 11, 1)), Prueba.Correr(new DateTime(2026, 11, 30))),
                ((TextObject)rpt.ReportDefinition.ReportObjects["txtPeriodo"]).Text);
            f.Close();
        }
    }
}
