/*
 * Signs the sample flat file with openssl and drives frmValidador's verify and send buttons. It
 * checks the status text, whether the send button is enabled, the copies written under the FTP
 * folder, the stored receipt record and the certificate shown in the last opened window. State
 * carries over from one step to the next within a test: a failed verification disables sending,
 * and a receipt already stored blocks a second send.
 */
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Taldatra.BusinessLogic;
using Taldatra.Entity;
using Xunit;

namespace ValidadorIPS.Tests
{
    public class EnvioTests
    {
        private const string Muestra = "SGD280RPED20261130NI000900123456C01.TXT";
        /// <summary>
        /// Only the file name of the sample path; the signed copy is named Plano + ".P7Z".
        /// </summary>
        private static readonly string Plano = Path.GetFileName(Prueba.Muestra(Muestra));
        /// <summary>
        /// Folder where the send step leaves the plain file, with the signed copy under firmados/.
        /// </summary>
        private const string Ftp = "/tmp/validador-ftp/";

        /// <summary>
        /// Firma el plano de muestra con un certificado de una CA de prueba (openssl cms).
        /// </summary>
        private static string Firmar()
        {
            // Each call gets a new folder, named from the current ticks, so keys and certificates
            // from earlier runs are never reused.
            string dir = Path.Combine(Path.GetTempPath(), "envio" + DateTime.Now.Ticks);
            Directory.CreateDirectory(dir);
            foreach (string args in new[] {
                "req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.pem -days 30 -subj /CN=CAPrueba",
                "req -newkey rsa:2048 -nodes -keyout s.key -out s.csr -subj /C=CO/O=IPS/CN=Firmante",
                "x509 -req -in s.csr -CA ca.pem -CAkey ca.key -set_serial 1 -days 30 -out s.pem",
                "cms -sign -nodetach -binary -outform DER -in " + Prueba.Muestra(Muestra) + " -signer s.pem -inkey s.key -certfile ca.pem -out " + Plano + ".P7Z" })
            {
                // Stderr is redirected and read to the end before WaitForExit, so openssl cannot
                // block on a full pipe. Exit codes are not checked here.
                Process p = Process.Start(new ProcessStartInfo("/usr/bin/openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
                p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
            return Path.Combine(dir, Plano + ".P7Z");
        }

        /// <summary>
        /// The current directory is set to the signed file's folder before the click.
        /// DialogResult.OK and the file path are handed to Prueba.Responder, and the result is read
        /// back from the tslMensaje status label.
        /// </summary>
        private static string Verificar(frmValidador f, string archivo)
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(archivo));
            Prueba.Responder(() => Prueba.Invocar(f, "btnVerificarFirma_Click", f, EventArgs.Empty), DialogResult.OK, archivo);
            return Prueba.Campo<ToolStripStatusLabel>(f, "tslMensaje").Text;
        }

        [Fact]
        public void FirmaRechazadaDeshabilitaElEnvio()
        {
            string firmado = Firmar();
            frmValidador f = Prueba.Validador(Muestra);
            ToolStripButton enviar = Prueba.Campo<ToolStripButton>(f, "btnEnviarPlano");
            Assert.Equal("La firma fue validada exitosamente....", Verificar(f, firmado));
            Assert.True(enviar.Enabled);

            byte[] datos = File.ReadAllBytes(firmado);
            // The content is attached (-nodetach), so the sample's text sits inside the P7Z. ASCII
            // decoding maps one byte to one char, so the index of "GOMEZ" is also its byte offset.
            // Changing that byte breaks the signed digest.
            datos[Encoding.ASCII.GetString(datos).IndexOf("GOMEZ")] = (byte)'X';
            // The altered bytes go into a new folder under the same file name, so the file name
            // matches and only the content differs.
            string alterado = Path.Combine(Directory.CreateDirectory(firmado + ".alterado").FullName, Path.GetFileName(firmado));
            File.WriteAllBytes(alterado, datos);
            Assert.Equal("La firma no pasó la verificación....", Verificar(f, alterado));
            Assert.False(enviar.Enabled);
            f.Close();
        }

        [Fact]
        public void LocalDespuesDeOcspNoConsultaElServidor()
        {
            // En las pruebas no hay servidor OCSP en ServidorOCSP (127.0.0.1:2560): la consulta falla.
            string firmado = Firmar();
            frmValidador f = Prueba.Validador(Muestra);
            Prueba.Campo<RadioButton>(f, "optWeb").Checked = true;
            Assert.Equal("La firma no pasó la verificación....", Verificar(f, firmado));
            // After a failed OCSP check, switching back to local verification must succeed, so the
            // OCSP choice must not stick to the form.
            Prueba.Campo<RadioButton>(f, "optLocal").Checked = true;
            Assert.Equal("La firma fue validada exitosamente....", Verificar(f, firmado));
            f.Close();
        }

        [Fact]
        public void VerificaEnviaRegistraYCertificaUnaSolaVezPorPeriodo()
        {
            string firmado = Firmar();
            frmValidador f = Prueba.Validador(Muestra);
            Directory.SetCurrentDirectory(Path.GetDirectoryName(firmado));
            // A verified signature must raise exactly one dialog, the message that the flat file
            // has no errors.
            Assert.Equal(new[] { "Validación exitosa. El archivo plano no contiene errores...." },
                Prueba.Responder(() => Prueba.Invocar(f, "btnVerificarFirma_Click", f, EventArgs.Empty), DialogResult.OK, firmado));
            Assert.Equal("La firma fue validada exitosamente....", Prueba.Campo<ToolStripStatusLabel>(f, "tslMensaje").Text);
            Assert.Contains("CN=Firmante", Prueba.Campo<RichTextBox>(f, "rtb").Text);
            Assert.True(Prueba.Campo<ToolStripButton>(f, "btnEnviarPlano").Enabled);

            // Old copies are deleted first, so the byte comparisons below prove this send wrote
            // them.
            File.Delete(Ftp + Plano);
            File.Delete(Ftp + "firmados/" + Plano + ".P7Z");
            Prueba.Responder(() => Prueba.Invocar(f, "btnEnviarPlano_Click", f, EventArgs.Empty));
            Assert.Equal(File.ReadAllBytes(Prueba.Muestra(Muestra)), File.ReadAllBytes(Ftp + Plano));
            Assert.Equal(File.ReadAllBytes(firmado), File.ReadAllBytes(Ftp + "firmados/" + Plano + ".P7Z"));

            // The sample name is 35 characters before ".TXT" (SGD280 + RPED + 20261130 + NI +
            // 000900123456 + C01), so Substring(0, 35) is the name without its extension.
            E_Recibidos recibido = new BL_Recibidos().GetBuscarEnvio(clsGeneral.objE_Sesion.Usuario_id, Plano.Substring(0, 35));
            Assert.Equal(new object[] { 4, "127.0.0.1", Prueba.Correr(new DateTime(2026, 11, 30)), 16 },
                new object[] { recibido.Registros, recibido.IP, recibido.PeriodoHasta, recibido.CodigoSeguridad.Length });

            // The certificate viewer is taken from the last window Prueba recorded.
            LocalReport certificado = Prueba.Campo<ReportViewer>(Prueba.Ventanas.Last(), "rv").LocalReport;
            Assert.Equal(recibido.CodigoSeguridad, certificado.Valor("CodigoSeguridad"));
            // The expected QR text joins the receipt id, the security code, the IPS name, the
            // time, the flat file name, the record count and the period "start A end" with '|'.
            string qr = recibido.Recibido_id + "|" + recibido.CodigoSeguridad + "|IPS SALUD DEMO MEDELLIN|" + recibido.FechaHora.ToString("yyyy-MM-dd HH:mm") + "|"
                + Plano.Substring(0, 35) + ".TXT|4|" + Prueba.Correr(new DateTime(2026, 11, 1)).ToString("yyyy-MM-dd") + " A " + Prueba.Correr(new DateTime(2026, 11, 30)).ToString("yyyy-MM-dd");
            // The QR must match exactly: ECC level Q, 2 pixels per module, encoded as PNG base64.
            Assert.Equal(clsGeneral.ImageToBase64(new QRCodeGenerator().CreateQrCode(qr, QRCodeGenerator.ECCLevel.Q).GetGraphic(2), ImageFormat.Png), certificado.Valor("CodigoImagen"));

            // Sending a second time in the same period must be refused. The refusal is the second
            // dialog, and it ends with the file name followed by five spaces.
            string[] mensajes = Prueba.Responder(() => Prueba.Invocar(f, "btnEnviarPlano_Click", f, EventArgs.Empty)).ToArray();
            Assert.StartsWith("El archivo ya se encuentra registrado:\n\nFecha y Hora: ", mensajes[1]);
            Assert.EndsWith("\nPlano: " + Plano + "     ", mensajes[1]);

            new BL_Recibidos().Delete(recibido.Recibido_id);
            // After the record is deleted and FTP is turned off, a new send must store a new
            // receipt without writing any file to the FTP folder.
            Prueba.Campo<CheckBox>(f, "chkEnviarFTP").Checked = false;
            File.Delete(Ftp + Plano);
            Prueba.Responder(() => Prueba.Invocar(f, "btnEnviarPlano_Click", f, EventArgs.Empty));
            Assert.False(File.Exists(Ftp + Plano));
            Assert.NotEqual(0, new BL_Recibidos().GetBuscarEnvio(clsGeneral.objE_Sesion.Usuario_id, Plano.Substring(0, 35)).Recibido_id);
            f.Close();
        }
    }
}
