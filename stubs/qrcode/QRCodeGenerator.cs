// Stand-in for the old QR code library with the nested API frmValidador calls
// (QRCodeGenerator.QRCode, QRCodeGenerator.ECCLevel); it hands the work on to the QRCoder package.
using System.Drawing;

namespace ValidadorIPS
{
    public class QRCodeGenerator
    {
        public enum ECCLevel { L, M, Q, H }

        public QRCode CreateQrCode(string plainText, ECCLevel eccLevel)
        {
            using (global::QRCoder.QRCodeGenerator gen = new global::QRCoder.QRCodeGenerator())
            {
                return new QRCode(gen.CreateQrCode(plainText, (global::QRCoder.QRCodeGenerator.ECCLevel)eccLevel));
            }
        }

        public class QRCode
        {
            private readonly global::QRCoder.QRCodeData datos;

            internal QRCode(global::QRCoder.QRCodeData datos)
            {
                this.datos = datos;
            }

            public Bitmap GetGraphic(int pixelsPerModule)
            {
                using (global::QRCoder.QRCode q = new global::QRCoder.QRCode(datos))
                {
                    return q.GetGraphic(pixelsPerModule);
                }
            }
        }
    }
}
