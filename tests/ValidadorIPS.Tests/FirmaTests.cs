/*
 * Runs the PKCS#7 verifier from VerifySignFactory against signatures made with openssl. It covers
 * a good signature, altered or non-PKCS#7 input, and OCSP checks against a local openssl
 * responder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using co.com.certicamara.commons.response;
using co.com.certicamara.verify.certificates;
using co.com.certicamara.verify.certificates.revocation;
using co.com.certicamara.verify.signatures;
using Xunit;

namespace ValidadorIPS.Tests
{
    // Firma con openssl un plano con dos firmantes de una CA de prueba (el 02 queda revocado).
    public class FirmaTests : IDisposable
    {
        const string Texto = "PLANO DE PRUEBA 202|1|2|3";
        /// <summary>
        /// A Guid names the folder, and xUnit creates a new instance for each test, so every test
        /// builds its own CA, keys and signatures, which Dispose deletes.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "firma" + Guid.NewGuid().ToString("N"));

        public FirmaTests()
        {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "plan.txt"), Texto);
            Ssl("req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.pem -days 30 -subj /CN=CAPrueba");
            foreach (var n in new[] { "1", "2" })
            {
                Ssl("req -newkey rsa:2048 -nodes -keyout s" + n + ".key -out s" + n + ".csr -subj /C=CO/O=IPS/CN=Firmante" + n);
                Ssl("x509 -req -in s" + n + ".csr -CA ca.pem -CAkey ca.key -set_serial " + n + " -days 30 -out s" + n + ".pem");
                Ssl("cms -sign -nodetach -binary -outform DER -in plan.txt -signer s" + n + ".pem -inkey s" + n + ".key -certfile ca.pem -out p" + n + ".p7z");
            }
            // Written in the openssl ca index format, with tab-separated status, expiry,
            // revocation time, hex serial, file and subject. Serial 01 is valid (V) and serial 02
            // is revoked (R), matching -set_serial above.
            File.WriteAllText(Path.Combine(dir, "index.txt"),
                "V\t301231000000Z\t\t01\tunknown\t/C=CO/O=IPS/CN=Firmante1\n" +
                "R\t301231000000Z\t240101000000Z\t02\tunknown\t/C=CO/O=IPS/CN=Firmante2\n");
        }

        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// With esperar false, the running process is returned without waiting, so the caller can
        /// read its stderr and kill it.
        /// </summary>
        Process Ssl(string args, bool esperar = true)
        {
            var p = Process.Start(new ProcessStartInfo("/usr/bin/openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
            if (esperar) { p.StandardError.ReadToEnd(); p.WaitForExit(); Assert.Equal(0, p.ExitCode); }
            return p;
        }

        ProcessResponseVerify Verificar(byte[] datos, RevocationVerify rv)
        {
            var sp = new SignParameters { DocumentSigned = datos, RevocationValidation = rv };
            return VerifySignFactory.GetVerifier(VerifySignFactory.PKCS7AttachedFile, sp).verifyDocument(true);
        }

        byte[] Firmado(string n) { return File.ReadAllBytes(Path.Combine(dir, "p" + n + ".p7z")); }

        /// <summary>
        /// The empty type is not OCSP_ONLY, so VerifySign skips the OCSP query and only uses the
        /// date to check certificate validity.
        /// </summary>
        static RevocationVerify SinRevocacion() { return new RevocationVerify(String.Empty, DateTime.Now, String.Empty, String.Empty); }

        [Fact]
        public void FirmaValidaDevuelveDocumentoYFirmante()
        {
            var r = Verificar(Firmado("1"), SinRevocacion());
            Assert.True(r.isExito());
            Assert.Equal(Texto, Encoding.ASCII.GetString(r.getDocumentClear()));
            var dn = r.getSigners().Single().SignerInformation.SignerDN;
            // Modelo stores DN keys with a trailing "=", so lookups use "CN=".
            Assert.Contains("CN=", dn.Keys);
            Assert.Equal("Firmante1", dn.getElement("CN="));
        }

        [Fact]
        public void ArchivoAlteradoOBasuraFalla()
        {
            byte[] d = Firmado("1");
            // "PRUEBA" comes from Texto, attached in clear inside the P7Z, so changing it makes
            // signature verification fail. The second input is plain text, which fails PKCS#7
            // parsing. Each failure stops at its first error, so exactly one message is expected.
            int i = Encoding.ASCII.GetString(d).IndexOf("PRUEBA");
            d[i] = (byte)'X';
            foreach (var datos in new[] { d, Encoding.ASCII.GetBytes(Texto) })
            {
                var r = Verificar(datos, SinRevocacion());
                Assert.False(r.isExito());
                Assert.NotEmpty(r.getMessageResponse().Single().getMensaje());
            }
        }

        [Fact]
        public void OcspRevocadoFallaYBuenoPasa()
        {
            // Binding to port 0 gets a free port, which is released so the openssl responder can
            // listen on it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // The responder signs with the CA key, so VerifySign accepts its answer through the
            // issuer's public key.
            var ocsp = Ssl("ocsp -index index.txt -port " + puerto + " -CA ca.pem -rsigner ca.pem -rkey ca.key", false);
            try
            {
                string linea;
                // Waits until the responder writes a line containing "waiting", or until stderr
                // closes.
                do linea = ocsp.StandardError.ReadLine(); while (linea != null && !linea.Contains("waiting"));
                var rv = new RevocationVerify(VerifyType.OCSP_ONLY, DateTime.Now, "127.0.0.1:" + puerto, null);
                var g = Verificar(Firmado("1"), rv);
                Assert.True(g.isExito(), string.Join(";", g.getMessageResponse().Select(m => m.getMensaje())));
                var r = Verificar(Firmado("2"), rv);
                Assert.False(r.isExito());
                Assert.Contains("revocado", r.getMessageResponse().Single().getMensaje());
            }
            finally { if (!ocsp.HasExited) ocsp.Kill(); ocsp.WaitForExit(); }
            // The responder has been killed, so the request to the same port fails and
            // verification must fail.
            var sinServidor = new RevocationVerify(VerifyType.OCSP_ONLY, DateTime.Now, "http://127.0.0.1:" + puerto, null);
            Assert.False(Verificar(Firmado("1"), sinServidor).isExito());
        }
    }
}
