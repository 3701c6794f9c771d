using System.Drawing;
using ThoughtWorks.QRCode.Codec;

namespace BarcodeGenerator
{
    /// <summary>
    /// Draws the QR code style: the image of a text's QR code, made with QRCodeEncoder.
    /// </summary>
    public class QRCode
    {
        public static Image QRImage(string text)
        {
            return new QRCodeEncoder().Encode(text);
        }
    }
}
