using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Taldatra.BusinessLogic;
using Taldatra.Entity;
using Xunit;

namespace ValidadorIPS.Tests
{
    public class EnvioTests
    {
        private const string Plano = "SGD280RPED20261130NI000900123456C01.TXT";
        private const string Ftp = "/tmp/validador-ftp/";

        /// <summary>
        /// Firma el plano de muestra con un certificado de una CA de prueba (openssl cms).
        /// </summary>
        private static string Firmar()
        {
            string dir = Path.Combine(Path.GetTempPath(), "envio" + DateTime.Now.Ticks);
            Directory.CreateDirectory(dir);
            foreach (string args in new[] {
                "req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.pem -days 30 -subj /CN=CAPrueba",
                "req -newkey rsa:2048 -nodes -keyout s.key -out s.csr -subj /C=CO/O=IPS/CN=Firmante",
                "x509 -req -in s.csr -CA ca.pem -CAkey ca.key -set_serial 1 -days 30 -out s.pem",
                "cms -sign -nodetach -binary -outform DER -in " + Prueba.Muestra(Plano) + " -signer s.pem -inkey s.key -certfile ca.pem -out " + Plano + ".P7Z" })
            {
                Process p = Process.Start(new ProcessStartInfo("/usr/bin/openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
                p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
            return Path.Combine(dir, Plano + ".P7Z");
        }

        [Fact]
        public void VerificaEnviaRegistraYCertificaUnaSolaVezPorPeriodo()
        {
            string firmado = Firmar();
            frmValidador f = Prueba.Validador(Plano);
            Directory.SetCurrentDirectory(Path.GetDirectoryName(firmado));
            Assert.Equal(new[] { "Validación exitosa. El archivo plano no contiene errores...." },
                Prueba.Responder(() => Prueba.Invocar(f, "btnVerificarFirma_Click", f, EventArgs.Empty), DialogResult.OK, firmado));
            Assert.Equal("La firma fue validada exitosamente....", Prueba.Campo<ToolStripStatusLabel>(f, "tslMensaje").Text);
            Assert.Contains("CN=Firmante", Prueba.Campo<RichTextBox>(f, "rtb").Text);
            Assert.True(Prueba.Campo<ToolStripButton>(f, "btnEnviarPlano").Enabled);

            File.Delete(Ftp + Plano);
            File.Delete(Ftp + "firmados/" + Plano + ".P7Z");
            Prueba.Responder(() => Prueba.Invocar(f, "btnEnviarPlano_Click", f, EventArgs.Empty));
            Assert.Equal(File.ReadAllBytes(Prueba.Muestra(Plano)), File.ReadAllBytes(Ftp + Plano));
            Assert.Equal(File.ReadAllBytes(firmado), File.ReadAllBytes(Ftp + "firmados/" + Plano + ".P7Z"));

            E_Recibidos recibido = new BL_Recibidos().GetBuscarEnvio(clsGeneral.objE_Sesion.Usuario_id, Plano.Substring(0, 35));
            Assert.Equal(new object[] { 4, "127.0.0.1", new DateTime(2026, 11, 30), 16 },
                new object[] { recibido.Registros, recibido.IP, recibido.PeriodoHasta, recibido.CodigoSeguridad.Length });

            LocalReport certificado = ((ReportViewer)((frmCertificadoVisor)Prueba.Ventanas.Last()).Controls["rv"]).LocalReport;
            Assert.Equal(recibido.CodigoSeguridad, certificado.Valor("CodigoSeguridad"));
            string qr = recibido.Recibido_id + "|" + recibido.CodigoSeguridad + "|IPS SALUD DEMO MEDELLIN|" + recibido.FechaHora.ToString("yyyy-MM-dd HH:mm") + "|"
                + Plano.Substring(0, 35) + ".TXT|4|2026-11-01 A 2026-11-30";
            Assert.Equal(clsGeneral.ImageToBase64(new QRCodeGenerator().CreateQrCode(qr, QRCodeGenerator.ECCLevel.Q).GetGraphic(2), ImageFormat.Png), certificado.Valor("CodigoImagen"));

            string[] mensajes = Prueba.Responder(() => Prueba.Invocar(f, "btnEnviarPlano_Click", f, EventArgs.Empty)).ToArray();
            Assert.StartsWith("El archivo ya se encuentra registrado:\n\nFecha y Hora: ", mensajes[1]);
            Assert.EndsWith("\nPlano: " + Plano + "     ", mensajes[1]);

            new BL_Recibidos().Delete(recibido.Recibido_id);
            Prueba.Campo<CheckBox>(f, "chkEnviarFTP").Checked = false;
            File.Delete(Ftp + Plano);
            Prueba.Responder(() => Prueba.Invocar(f, "btnEnviarPlano_Click", f, EventArgs.Empty));
            Assert.False(File.Exists(Ftp + Plano));
            Assert.NotEqual(0, new BL_Recibidos().GetBuscarEnvio(clsGeneral.objE_Sesion.Usuario_id, Plano.Substring(0, 35)).Recibido_id);
            f.Close();
        }
    }
}
