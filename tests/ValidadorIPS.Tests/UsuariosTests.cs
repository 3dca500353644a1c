/*
 * Drives frmUsuarios as the admin through its private click handlers: creating, editing and
 * re-keying a user, picking a provider to fill a new user, and refusing a login that already
 * exists. Fields are reached by name through Prueba.Campo. Each save runs inside Prueba.Responder,
 * so the message boxes it shows are answered and their texts returned. Saved results are checked
 * through BL_Usuarios or the cached clsGeneral.dvUsuarios.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Taldatra.BusinessLogic;
using Xunit;

namespace ValidadorIPS.Tests
{
    public class UsuariosTests
    {
        [Fact]
        public void CreaEditaYCambiaLaClaveDeUnUsuario()
        {
            Prueba.Sesion("admin", "admin123");
            frmUsuarios f = new frmUsuarios();
            f.Show();
            Func<string, Control> c = n => Prueba.Campo<Control>(f, n);
            Action<string> guardar = esperado => Assert.Contains(esperado, Prueba.Responder(() => Prueba.Invocar(f, "tsGuardar_Click", f, EventArgs.Empty)));
            // Ticks make the login new on each run, so repeated runs against the same database do
            // not meet an earlier user.
            string login = "u" + DateTime.Now.Ticks;

            Prueba.Invocar(f, "tsNuevo_Click", f, EventArgs.Empty);
            c("txtUsuario_Login").Text = login;
            c("txtRazon_Social").Text = "IPS " + login;
            c("txtCodigo_Habilitacion").Text = "050010000202";
            c("txtNIT").Text = "900222333";
            c("txtDV").Text = "1";
            c("txtDepartamento_Codigo").Text = "05";
            c("txtMunicipio_Codigo").Text = "001";
            ((CheckBox)c("chkActivo")).Checked = true;
            // Generating and then accepting the password puts it in txtPwd; the length check pins
            // it at six characters.
            Prueba.Invocar(f, "btnGenerarPass_Click", f, EventArgs.Empty);
            Prueba.Invocar(f, "btnAceptarPass_Click", f, EventArgs.Empty);
            string clave = c("txtPwd").Text;
            Assert.Equal(6, clave.Length);
            // Save messages are compared with their trailing spaces, as the form shows them.
            guardar("Los Datos se guardaron con éxito...   ");
            Assert.NotNull(new BL_Usuarios().GetUsuarioxLogin(login, clave));

            c("txtBuscar").Text = login;
            // Typing in txtBuscar filters dg, and the unique login leaves one row.
            Assert.Equal(1, Prueba.Campo<DataGridView>(f, "dg").RowCount);
            Prueba.Invocar(f, "tsEditar_Click", f, EventArgs.Empty);
            Assert.Equal("ANTIOQUIA - MEDELLIN", c("txtNombreMunicipio").Text);
            c("txtEmail").Text = login + "@localhost";
            // The filter moves to another user before saving; the check on the next line shows the
            // update still reaches the user being edited.
            c("txtBuscar").Text = "SALUD DEMO";
            guardar("Los Datos se actualizaron con éxito...   ");
            Assert.Equal(login + "@localhost", clsGeneral.dvUsuarios.Table.Select().Single(r => r["Usuario_Login"].ToString() == login)["Email"]);

            // Clearing first makes the next assignment a real change, since setting Text to its
            // current value raises no TextChanged and the filter would not run again.
            c("txtBuscar").Text = "";
            c("txtBuscar").Text = login;
            Prueba.Invocar(f, "tsEditar_Click", f, EventArgs.Empty);
            ((CheckBox)c("chkCambiarPass")).Checked = true;
            c("txtUsuario_Clave").Text = "nueva1";
            // A mismatched confirmation is refused before anything is stored; the matching retry
            // then replaces the old password.
            c("txtUsuario_ClaveConfirma").Text = "otra";
            guardar("Las contraseñas no coinciden...    ");
            c("txtUsuario_ClaveConfirma").Text = "nueva1";
            guardar("Los Datos se actualizaron con éxito...   ");
            Assert.Null(new BL_Usuarios().GetUsuarioxLogin(login, clave));
            Assert.NotNull(new BL_Usuarios().GetUsuarioxLogin(login, "nueva1"));
            f.Close();
        }

        [Fact]
        public void EditarNoConservaLaClaveEscritaAntes()
        {
            Prueba.Sesion("admin", "admin123");
            frmUsuarios f = new frmUsuarios();
            f.Show();
            Func<string, Control> c = n => Prueba.Campo<Control>(f, n);
            Func<string[]> guardar = () => Prueba.Responder(() => Prueba.Invocar(f, "tsGuardar_Click", f, EventArgs.Empty)).ToArray();
            c("txtBuscar").Text = "SALUD DEMO";
            Prueba.Invocar(f, "tsEditar_Click", f, EventArgs.Empty);
            ((CheckBox)c("chkCambiarPass")).Checked = true;
            // Sets the seeded IPS user's password to the one Prueba.Sesion logs in with, so later
            // tests can still log in.
            c("txtUsuario_Clave").Text = "ips123";
            c("txtUsuario_ClaveConfirma").Text = "ips123";
            Assert.Contains("Los Datos se actualizaron con éxito...   ", guardar());

            c("txtBuscar").Text = "";
            c("txtBuscar").Text = "SALUD DEMO";
            Prueba.Invocar(f, "tsEditar_Click", f, EventArgs.Empty);
            ((CheckBox)c("chkCambiarPass")).Checked = true;
            // After a fresh Editar the password boxes start empty, so ticking Cambiar alone yields
            // only the empty-password message.
            Assert.Equal(new[] { "La contraseña no debe estar vacía...    " }, guardar());

            Prueba.Invocar(f, "tsEditar_Click", f, EventArgs.Empty);
            c("txtBuscar").Text = "NO EXISTE";
            // With a filter that matches nothing there is no row to edit, and the button keeps its
            // Editar label.
            Prueba.Invocar(f, "tsEditar_Click", f, EventArgs.Empty);
            Assert.Equal("Editar", Prueba.Campo<ToolStripButton>(f, "tsEditar").Text);
            f.Close();
        }

        [Fact]
        public void NuevoBuscaElPrestadorPorCodigoYNombre()
        {
            Prueba.Sesion("admin", "admin123");
            frmUsuarios f = new frmUsuarios();
            f.Show();
            Prueba.Invocar(f, "tsNuevo_Click", f, EventArgs.Empty);
            Button boton = Prueba.Campo<Button>(f, "btnBuscarPrestador");
            Assert.True(boton.Visible && boton.Enabled);

            int[] filas = null;
            // The provider search opens as a modal dialog, so this WinForms timer, whose ticks run
            // inside the dialog's message loop, finds the open form and works it. It stops on the
            // first find so the steps run once.
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                frmBuscarPrestador p = Application.OpenForms.OfType<frmBuscarPrestador>().FirstOrDefault();
                if (p == null) return;
                t.Stop();
                p.txtCodigoHab.Text = "050010000101";
                filas = new[] { p.dg.RowCount, 0, 0 };
                // "50%" and "[*" match no row and raise no error; after "CLINICA" the count is one
                // even though the code box still holds "[*".
                p.txtNombre.Text = "50%";
                p.txtCodigoHab.Text = "[*";
                filas[1] = p.dg.RowCount;
                p.txtNombre.Text = "CLINICA";
                filas[2] = p.dg.RowCount;
                Prueba.Invocar(p, "tsAceptar_Click", p, EventArgs.Empty);
            };
            t.Start();
            Prueba.Invocar(f, "btnBuscarPrestador_Click", boton, EventArgs.Empty);
            Assert.Equal(new[] { 1, 0, 1 }, filas);
            Assert.Equal(new[] { "CLINICA DEMO DEL VALLE", "050010000202", "900222333", "1" },
                new[] { "txtRazon_Social", "txtCodigo_Habilitacion", "txtNIT", "txtDV" }.Select(n => Prueba.Campo<Control>(f, n).Text));
            frmBuscarPrestador otro = new frmBuscarPrestador();
            otro.Show();
            // Opened with no filter text, the dialog lists every row of clsGeneral.dtREPS.
            Assert.Equal(clsGeneral.dtREPS.Rows.Count, otro.dg.RowCount);
            otro.Close();
            f.Close();
        }

        [Fact]
        public void NoGuardaUnLoginRepetido()
        {
            Prueba.Sesion("admin", "admin123");
            frmUsuarios f = new frmUsuarios();
            f.Show();
            Prueba.Campo<Control>(f, "txtBuscar").Text = "SALUD DEMO";
            Prueba.Invocar(f, "tsEditar_Click", f, EventArgs.Empty);
            // Nuevo right after Editar must clear the fields, as the empty email shows.
            Prueba.Invocar(f, "tsNuevo_Click", f, EventArgs.Empty);
            Assert.Equal("", Prueba.Campo<Control>(f, "txtEmail").Text);
            // "ips" is the login of the seeded user, so this record collides with an existing one.
            foreach (string[] v in new[] { new[] { "txtUsuario_Login", "ips" }, new[] { "txtRazon_Social", "OTRA" }, new[] { "txtCodigo_Habilitacion", "1" },
                new[] { "txtNIT", "1" }, new[] { "txtDepartamento_Codigo", "05" }, new[] { "txtMunicipio_Codigo", "001" } })
            {
                Prueba.Campo<Control>(f, v[0]).Text = v[1];
            }
            Assert.Equal(new[] { "La contraseña no debe estar vacía...    " }, Prueba.Responder(() => Prueba.Invocar(f, "tsGuardar_Click", f, EventArgs.Empty)));
            Prueba.Campo<Control>(f, "txtUsuario_Clave").Text = "clave1";
            Prueba.Campo<Control>(f, "txtUsuario_ClaveConfirma").Text = "clave1";
            // Once a password is given, the repeated login makes the save fail with the generic
            // message.
            Assert.Contains("Los datos no se guardaron. Consulte al Administrador del Sistema...    ",
                Prueba.Responder(() => Prueba.Invocar(f, "tsGuardar_Click", f, EventArgs.Empty)));
            f.Close();
        }
    }
}
