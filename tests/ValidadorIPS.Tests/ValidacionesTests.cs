/*
 * Calls the static clsValidaciones checks directly, with no form or session. It covers plan file
 * names, field length, date format, age between two dates and repeated column values.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace ValidadorIPS.Tests
{
    public class ValidacionesTests
    {
        /// <summary>
        /// Each rejected name alters one part of the first: the date, one digit fewer in the
        /// number, another letter, or a zero counter. Lower case is accepted, and the signed check
        /// takes the same names with .P7Z added.
        /// </summary>
        [Theory]
        [InlineData("SGD280RPED20261130NI000900123456C01.TXT", true)]
        [InlineData("sgd280rped20261130ni000900123456s99.txt", true)]
        [InlineData("SGD280RPED20261330NI000900123456C01.TXT", false)]
        [InlineData("SGD280RPED20261130NI00090012345C01.TXT", false)]
        [InlineData("SGD280RPED20261130NI000900123456X01.TXT", false)]
        [InlineData("SGD280RPED20261130NI000900123456C00.TXT", false)]
        public void NombreDelPlano(string nombre, bool valido)
        {
            Assert.Equal(valido, clsValidaciones.ValidarNombrePlano(nombre));
            Assert.Equal(valido, clsValidaciones.ValidarNombrePlanoFirmado(nombre + ".P7Z"));
        }

        [Fact]
        public void LongitudFechaYEdad()
        {
            // Mode F needs the exact length, and lowercase f rejects a short value too; V allows
            // up to the limit.
            Assert.True(clsValidaciones.ValidarLongitud("12345", 5, "F"));
            Assert.False(clsValidaciones.ValidarLongitud("1234", 5, "f"));
            Assert.True(clsValidaciones.ValidarLongitud("1234", 5, "V"));
            Assert.False(clsValidaciones.ValidarLongitud("123456", 5, "V"));
            Assert.True(clsValidaciones.ValidarFormatoFecha("2026-02-28"));
            Assert.False(clsValidaciones.ValidarFormatoFecha("2026/02/28"));
            Assert.False(clsValidaciones.ValidarFormatoFecha("1899-12-31"));
            Assert.False(clsValidaciones.ValidarNombrePlanoFirmado("SGD280RPED20261130NI000900123456C01.TXT"));
            // From 1998-03-14 to 2026-11-30 is 28 years, 8 months to 11-14, then 16 days. A birth
            // date after the reference date still gives no negative parts.
            Assert.Equal("28|8|16", clsValidaciones.ObtenerEdad(new DateTime(1998, 3, 14), new DateTime(2026, 11, 30)));
            Assert.Equal("0|2|1", clsValidaciones.ObtenerEdad(new DateTime(2021, 2, 1), new DateTime(2020, 11, 30)));
        }

        [Fact]
        public void BuscarDuplicadosDevuelveLasFilasRepetidas()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("C4");
            foreach (string v in new[] { "1", "2", "1", "3", "1" }) dt.Rows.Add(v);
            // Of three rows holding "1", two come back, so the first occurrence is not returned.
            Assert.Equal(new[] { "1", "1" }, clsValidaciones.BuscarDuplicados(dt, "C4").AsEnumerable().Select(r => r["C4"].ToString()));
        }
    }
}
