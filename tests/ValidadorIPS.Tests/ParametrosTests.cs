/*
 * Edits the general and application parameter forms through their toolbar handlers. It checks the
 * required-field messages and what is saved. The finally blocks restore the stored values, since
 * the changes persist outside the test.
 */
using System;
using System.Windows.Forms;
using Taldatra.BusinessLogic;
using Taldatra.Entity;
using Xunit;

namespace ValidadorIPS.Tests
{
    public class ParametrosTests
    {
        private static void Escribir(Form f, string control, string texto)
        {
            Prueba.Campo<Control>(f, control).Text = texto;
        }

        [Fact]
        public void GuardaParametrosGeneralesYExigeLosObligatorios()
        {
            Prueba.Sesion("admin", "admin123");
            E_General original = new BL_General().GetAll();
            frmGeneral f = new frmGeneral();
            f.Show();
            try
            {
                Prueba.Invocar(f, "tsEditar_Click", f, EventArgs.Empty);
                // A name of only a space must be rejected like an empty one.
                Escribir(f, "txtNombreEPS", " ");
                Assert.Equal(new[] { "La Razón Social de la EPS es obligatoria...    " }, Prueba.Responder(() => Prueba.Invocar(f, "tsGuardar_Click", f, EventArgs.Empty)));
                Escribir(f, "txtNombreEPS", "EPS PRUEBA");
                // Two characters must be rejected, because the delimiter is a single character.
                Escribir(f, "txtDelimitador", ";;");
                Assert.Equal(new[] { "El Delimitador de campos es obligatorio (un solo carácter)...    " }, Prueba.Responder(() => Prueba.Invocar(f, "tsGuardar_Click", f, EventArgs.Empty)));
                Escribir(f, "txtDelimitador", "|");
                Prueba.Responder(() => Prueba.Invocar(f, "tsGuardar_Click", f, EventArgs.Empty));
                Assert.Equal("EPS PRUEBA", new BL_General().GetAll().NombreEPS);
                // Saving must also refresh the delimiter char cached in clsGeneral.
                Assert.Equal('|', clsGeneral.Delimitador);
                // CodigoContributivo is not edited here, so saving must keep it as stored.
                Assert.Equal("EPS045", new BL_General().GetAll().CodigoContributivo);
            }
            finally
            {
                f.Close();
                // The form is closed first, then the values read before the test are written back.
                new BL_General().Update(original);
            }
        }

        [Fact]
        public void DetieneElValidadorYGuardaLosParametrosDeLaAplicacion()
        {
            Prueba.Sesion("admin", "admin123");
            frmAplicación f = new frmAplicación();
            f.Show();
            try
            {
                Prueba.Invocar(f, "tsEditar_Click", f, EventArgs.Empty);
                // Turns the validator off, so Online must be saved as false and the button must
                // then offer "Iniciar".
                Prueba.Invocar(f, "btnOnOff_Click", f, EventArgs.Empty);
                Escribir(f, "txtVersion", "2.0.0.2");
                Prueba.Responder(() => Prueba.Invocar(f, "tsGuardar_Click", f, EventArgs.Empty));
                E_Aplicacion guardado = new BL_Aplicacion().GetAll();
                Assert.False(guardado.Online);
                Assert.Equal("2.0.0.2", guardado.Version);
                Assert.Equal("Iniciar", Prueba.Campo<ToolStripButton>(f, "btnOnOff").Text);
            }
            finally
            {
                f.Close();
                E_Aplicacion app = new BL_Aplicacion().GetAll();
                // Only Online is set back, so the version saved by the test stays.
                app.Online = true;
                new BL_Aplicacion().Update(app);
            }
        }
    }
}
