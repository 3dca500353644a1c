/*
 * Checks login through Program.IniciarSesion. The admin account loads its shared parameters into
 * clsGeneral, and bad credentials get one rejection message. A suspended application stops the IPS
 * user from loading a plan, while the admin may still work offline.
 */
using System;
using System.Windows.Forms;
using Taldatra.BusinessLogic;
using Taldatra.Entity;
using Xunit;

namespace ValidadorIPS.Tests
{
    public class SesionTests
    {
        [Fact]
        public void IniciaSesionYCargaParametros()
        {
            // The values below are the stored ones for the seeded admin and its parameters, so a
            // change to that data breaks them.
            Prueba.Sesion("admin", "admin123");
            Assert.True(clsGeneral.permisos);
            Assert.Equal("ADMINISTRADOR DEL VALIDADOR", clsGeneral.objE_Sesion.Razon_Social);
            Assert.Equal(',', clsGeneral.Delimitador);
            Assert.Equal(119, clsGeneral.CamposPlano);
            Assert.Equal("EPS045", clsGeneral.CodigoContributivo);
            Assert.Equal(2121, clsGeneral.ObjE_ParametrosFTP.Puerto);
            Assert.Equal("ANTIOQUIA - MEDELLIN", clsGeneral.GetMunicipioByCodigo("05", "001"));
        }

        [Theory]
        [InlineData("ips", "mala")]
        [InlineData("nadie", "ips123")]
        public void RechazaClaveOUsuarioNoValidos(string login, string clave)
        {
            // A wrong password and an unknown login start with the same message, so the reply does
            // not say which part failed.
            Assert.StartsWith("Usuario o contraseña no válidos", Program.IniciarSesion(login, clave));
        }

        [Fact]
        public void SuspendidoRechazaCargaSalvoQuienPuedeIngresarFueraDeLinea()
        {
            Prueba.Sesion();
            E_Aplicacion app = clsGeneral.ObjE_Aplicacion;
            app.Online = false;
            // Online is written to the database that the other tests share; the finally block sets
            // it back to true even when an assertion fails.
            new BL_Aplicacion().Update(app);
            try
            {
                frmValidador f = Prueba.Validador();
                Assert.Equal(new[] { "El Validador ha sido suspendido temporalmente por el Administrador del Sistema..." },
                    Prueba.Responder(() => Prueba.Invocar(f, "btnCargarPlano_Click", f, EventArgs.Empty)));
                f.Close();
                Prueba.Sesion("admin", "admin123");
                Assert.True(clsGeneral.InicioSesion_OffLine());
            }
            finally
            {
                app.Online = true;
                new BL_Aplicacion().Update(app);
            }
        }
    }
}
