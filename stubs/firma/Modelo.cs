// Sustituto de la librería de verificación de firmas (co.com.certicamara.*), que no se puede obtener:
// tipos de parámetros, respuesta y modelo del firmante que usa frmValidador. La verificación está en VerifySign.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace co.com.certicamara.commons
{
    public class MessageResponse
    {
        private readonly string codigo, mensaje;
        public MessageResponse(string codigo, string mensaje) { this.codigo = codigo; this.mensaje = mensaje; }
        public string getCodigo() { return codigo; }
        public string getMensaje() { return mensaje; }
    }
}

namespace co.com.certicamara.commons.response
{
    using co.com.certicamara.verify.signatures.model;

    public class ProcessResponseVerify
    {
        internal bool Exito;
        internal List<MessageResponse> Mensajes = new List<MessageResponse>();
        internal List<Certificate> Firmantes = new List<Certificate>();
        internal byte[] DocumentoClaro;
        public bool isExito() { return Exito; }
        public IEnumerable<MessageResponse> getMessageResponse() { return Mensajes; }
        public IEnumerable<Certificate> getSigners() { return Firmantes; }
        public byte[] getDocumentClear() { return DocumentoClaro; }
    }
}

namespace co.com.certicamara.verify.certificates
{
    public enum VerifyType { NONE, OCSP_ONLY }
}

namespace co.com.certicamara.verify.certificates.revocation
{
    public class RevocationVerify
    {
        internal VerifyType Tipo;
        internal DateTime Fecha;
        internal string Direccion;

        // Tipo vacío o desconocido: sin consulta de revocación.
        public RevocationVerify(string tipo, DateTime fecha, string direccion, string proxy)
        {
            VerifyType t;
            Tipo = Enum.TryParse(tipo, out t) ? t : VerifyType.NONE;
            Fecha = fecha;
            Direccion = direccion;
        }

        public RevocationVerify(VerifyType tipo, DateTime fecha, string direccion, string proxy)
        {
            Tipo = tipo;
            Fecha = fecha;
            Direccion = direccion;
        }
    }
}

namespace co.com.certicamara.verify.signatures
{
    using co.com.certicamara.verify.certificates.revocation;

    public class SignParameters
    {
        public byte[] DocumentSigned { get; set; }
        public RevocationVerify RevocationValidation { get; set; }
    }

    public static class VerifySignFactory
    {
        public const int PKCS7AttachedFile = 1;

        public static VerifySign GetVerifier(int tipo, SignParameters parametros)
        {
            if (tipo != PKCS7AttachedFile) throw new ArgumentException("Tipo de verificador no soportado: " + tipo);
            return new VerifySign(parametros);
        }
    }
}

namespace co.com.certicamara.verify.signatures.model
{
    public class Certificate
    {
        public SignerInformation SignerInformation { get; internal set; }
    }

    public class SignerInformation
    {
        public DistinguishedName SignerDN { get; internal set; }
    }

    // Partes del nombre distinguido del firmante; las claves llevan el "=" (ej. "CN=").
    public class DistinguishedName
    {
        internal readonly List<KeyValuePair<string, string>> Partes = new List<KeyValuePair<string, string>>();
        public IEnumerable<string> Keys { get { return Partes.Select(p => p.Key).Distinct(); } }
        public string getElement(string key)
        {
            return string.Join(", ", Partes.Where(p => p.Key == key).Select(p => p.Value));
        }
    }
}
