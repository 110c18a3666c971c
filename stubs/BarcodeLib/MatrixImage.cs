// Shared by the stand-ins for BarcodeLib, ThoughtWorks.QRCode and DataMatrix.net: draws a ZXing
// BitMatrix as a bitmap, each module scale x scale pixels, with a margin of margin pixels.
using System.Drawing;
using System.Drawing.Imaging;
using ZXing.Common;

namespace BarcodeLib
{
    internal static class MatrixImage
    {
        public static Bitmap Draw(BitMatrix m, int scale, int margin, Color fore, Color back)
        {
            Bitmap bmp = new Bitmap(m.Width * scale + 2 * margin, m.Height * scale + 2 * margin, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush brush = new SolidBrush(fore))
            {
                g.Clear(back);
                for (int y = 0; y < m.Height; y++)
                    for (int x = 0; x < m.Width; x++)
                        if (m[x, y])
                            g.FillRectangle(brush, margin + x * scale, margin + y * scale, scale, scale);
            }
            return bmp;
        }
    }
}
