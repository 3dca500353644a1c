// Sustituto de la librería de verificación de firmas (co.com.certicamara.*): verifica un PKCS#7 con
// el documento adjunto y, si se pide, consulta la revocación por OCSP, usando BouncyCastle.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using co.com.certicamara.commons;
using co.com.certicamara.commons.response;
using co.com.certicamara.verify.certificates;
using co.com.certicamara.verify.signatures.model;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;
using X509Cert = Org.BouncyCastle.X509.X509Certificate;

namespace co.com.certicamara.verify.signatures
{
    public class VerifySign
    {
        private readonly SignParameters parametros;

        internal VerifySign(SignParameters parametros) { this.parametros = parametros; }

        public ProcessResponseVerify verifyDocument(bool extraerDocumento)
        {
            ProcessResponseVerify resp = new ProcessResponseVerify();
            try
            {
                Verificar(resp, extraerDocumento);
                resp.Exito = resp.Mensajes.Count == 0;
            }
            catch (Exception ex)
            {
                Error(resp, "099", "Error verificando la firma: " + ex.Message);
            }
            if (!resp.Exito) { resp.Firmantes.Clear(); resp.DocumentoClaro = null; }
            return resp;
        }

        private void Verificar(ProcessResponseVerify resp, bool extraerDocumento)
        {
            CmsSignedData cms;
            try { cms = new CmsSignedData(parametros.DocumentSigned); }
            catch (Exception) { Error(resp, "001", "El archivo no es un documento firmado PKCS#7 válido."); return; }
            if (cms.SignedContent == null) { Error(resp, "002", "El archivo firmado no contiene el documento."); return; }

            var rv = parametros.RevocationValidation;
            DateTime fecha = (rv != null ? rv.Fecha : DateTime.Now).ToUniversalTime();
            IX509Store almacen = cms.GetCertificates("Collection");
            ICollection firmantes = cms.GetSignerInfos().GetSigners();
            if (firmantes.Count == 0) { Error(resp, "003", "El archivo no tiene firmantes."); return; }

            foreach (Org.BouncyCastle.Cms.SignerInformation firmante in firmantes)
            {
                X509Cert cert = almacen.GetMatches(firmante.SignerID).Cast<X509Cert>().FirstOrDefault();
                if (cert == null) { Error(resp, "004", "No se encontró el certificado del firmante."); return; }
                string sujeto = cert.SubjectDN.ToString();
                if (!cert.IsValid(fecha)) { Error(resp, "005", "El certificado no está vigente: " + sujeto); return; }
                bool valida;
                try { valida = firmante.Verify(cert); } catch (Exception) { valida = false; }
                if (!valida) { Error(resp, "006", "La firma no es válida o el documento fue alterado: " + sujeto); return; }
                if (rv != null && rv.Tipo == VerifyType.OCSP_ONLY)
                {
                    string error = ConsultarOcsp(cert, almacen, rv.Direccion);
                    if (error != null) { Error(resp, "007", error + ": " + sujeto); return; }
                }
                resp.Firmantes.Add(Modelo(cert));
            }
            if (extraerDocumento)
            {
                MemoryStream ms = new MemoryStream();
                cms.SignedContent.Write(ms);
                resp.DocumentoClaro = ms.ToArray();
            }
        }

        // Devuelve null si el servidor OCSP responde que el certificado es válido; si no, el motivo.
        private static string ConsultarOcsp(X509Cert cert, IX509Store almacen, string direccion)
        {
            X509Cert emisor = cert.IssuerDN.Equivalent(cert.SubjectDN) ? cert : null;
            foreach (X509Cert c in almacen.GetMatches(null))
                if (emisor == null && c.SubjectDN.Equivalent(cert.IssuerDN) && Firmado(cert, c)) emisor = c;
            if (emisor == null) return "No se encontró el certificado del emisor para la consulta OCSP";

            CertificateID id = new CertificateID(CertificateID.HashSha1, emisor, cert.SerialNumber);
            OcspReqGenerator gen = new OcspReqGenerator();
            gen.AddRequest(id);
            byte[] peticion = gen.Generate().GetEncoded(), respuesta;
            try
            {
                if (string.IsNullOrEmpty(direccion)) throw new ArgumentException("sin dirección");
                if (direccion.IndexOf("://") < 0) direccion = "http://" + direccion;
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(direccion);
                req.Method = "POST";
                req.ContentType = "application/ocsp-request";
                req.Timeout = 15000;
                using (Stream s = req.GetRequestStream()) s.Write(peticion, 0, peticion.Length);
                using (WebResponse wr = req.GetResponse())
                using (Stream s = wr.GetResponseStream())
                {
                    MemoryStream ms = new MemoryStream();
                    s.CopyTo(ms);
                    respuesta = ms.ToArray();
                }
            }
            catch (Exception ex) { return "No fue posible consultar el servidor OCSP (" + ex.Message + ")"; }

            OcspResp ocsp = new OcspResp(respuesta);
            BasicOcspResp basica = ocsp.Status == OcspRespStatus.Successful ? ocsp.GetResponseObject() as BasicOcspResp : null;
            if (basica == null) return "El servidor OCSP no dio una respuesta válida (estado " + ocsp.Status + ")";
            bool firmaOk = basica.Verify(emisor.GetPublicKey()) || (basica.GetCerts() ?? new X509Cert[0]).Any(r =>
                Firmado(r, emisor) && r.GetExtendedKeyUsage() != null &&
                r.GetExtendedKeyUsage().Contains(KeyPurposeID.IdKPOcspSigning.Id) && basica.Verify(r.GetPublicKey()));
            if (!firmaOk) return "La respuesta OCSP no está firmada por el emisor";
            SingleResp sr = basica.Responses.FirstOrDefault(r => r.GetCertID().Equals(id));
            if (sr == null) return "La respuesta OCSP no corresponde al certificado";
            object estado = sr.GetCertStatus();
            if (estado == null) return null;
            if (estado is RevokedStatus) return "El certificado está revocado desde " + ((RevokedStatus)estado).RevocationTime.ToString("yyyy-MM-dd HH:mm");
            return "El estado del certificado es desconocido para el servidor OCSP";
        }

        private static bool Firmado(X509Cert cert, X509Cert emisor)
        {
            try { cert.Verify(emisor.GetPublicKey()); return true; } catch (Exception) { return false; }
        }

        private static Certificate Modelo(X509Cert cert)
        {
            DistinguishedName dn = new DistinguishedName();
            var oids = cert.SubjectDN.GetOidList();
            var valores = cert.SubjectDN.GetValueList();
            for (int i = 0; i < oids.Count; i++)
            {
                var oid = (Org.BouncyCastle.Asn1.DerObjectIdentifier)oids[i];
                string clave = X509Name.DefaultSymbols.Contains(oid) ? (string)X509Name.DefaultSymbols[oid] : oid.Id;
                dn.Partes.Add(new System.Collections.Generic.KeyValuePair<string, string>(clave + "=", (string)valores[i]));
            }
            return new Certificate { SignerInformation = new model.SignerInformation { SignerDN = dn } };
        }

        private static void Error(ProcessResponseVerify resp, string codigo, string mensaje)
        {
            resp.Exito = false;
            resp.Mensajes.Add(new MessageResponse(codigo, mensaje));
        }
    }
}
