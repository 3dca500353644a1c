namespace ValidadorIPS
{
    using System;
    using System.Data;
    using System.Linq;
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Reporte de errores agrupado por código: recibe el detalle de errores y muestra cada código
    /// con la descripción del primero y cuántos hay, ordenado por código.
    /// </summary>
    public class rptErroresAgrupado : ReportDocument
    {
        public rptErroresAgrupado()
        {
            AgregarTexto("txtTitulo", "Reporte de Errores");
            AgregarTexto("txtPeriodo", "");
            AgregarTexto("txtNombre", clsGeneral.NombreEPS);
        }

        public override DataTable DatosReporte()
        {
            DataTable dt = new DataTable("ErroresAgrupado");
            dt.Columns.Add("CodigoError", typeof(string));
            dt.Columns.Add("DescripcionError", typeof(string));
            dt.Columns.Add("Cuenta", typeof(int));
            if (Origen == null) return dt;
            var grupos = from r in Origen.AsEnumerable()
                         group r by r.Field<string>("CodigoError") into g
                         orderby g.Key ascending
                         select g;
            foreach (var g in grupos)
            {
                dt.Rows.Add(g.Key, g.First().Field<string>("DescripcionError"), g.Count());
            }
            return dt;
        }
    }
}
