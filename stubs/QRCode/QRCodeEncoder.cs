// Stand-in for ThoughtWorks.QRCode's encoder, which NuGet does not serve. Only what the
// project's QRCode class calls: Encode draws the QR code of a text, black on white at four
// pixels a module with its four-module quiet zone, through ZXing.Net's QR writer.
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public Bitmap Encode(string content)
        {
            const int scale = 4;
            BitMatrix matrix = new MultiFormatWriter().encode(content, BarcodeFormat.QR_CODE, 0, 0);
            Bitmap bitmap = new Bitmap(matrix.Width * scale, matrix.Height * scale);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                for (int y = 0; y < matrix.Height; y++)
                {
                    for (int x = 0; x < matrix.Width; x++)
                    {
                        if (matrix[x, y])
                        {
                            g.FillRectangle(Brushes.Black, x * scale, y * scale, scale, scale);
                        }
                    }
                }
            }
            return bitmap;
        }
    }
}
