// Replaces BarcodeLib (Barcode, TYPE, AlignmentPositions, LabelPositions): linear barcodes, with the
// encoding handed to ZXing.Net and the bars, label and alignment drawn here.
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;

namespace BarcodeLib
{
    /// <summary>
    /// Only ten symbologies, where BarcodeLib's TYPE offers many more, such as check-digit
    /// variants, Code11 and PostNet.
    /// </summary>
    public enum TYPE { UPCA, UPCE, EAN13, EAN8, Interleaved2of5, Code39, Code93, Code128, Codabar, MSI }

    public enum AlignmentPositions { CENTER, LEFT, RIGHT }

    public enum LabelPositions { TOPLEFT, TOPCENTER, TOPRIGHT, BOTTOMLEFT, BOTTOMCENTER, BOTTOMRIGHT }

    public class Barcode
    {
        /// <summary>Quiet zone on each side of the bars, in modules.</summary>
        private const int QuietModules = 5;

        public TYPE EncodedType { get; set; }
        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;
        public LabelPositions LabelPosition { get; set; } = LabelPositions.BOTTOMCENTER;
        public bool IncludeLabel { get; set; }
        public Font LabelFont { get; set; } = new Font(FontFamily.GenericSansSerif, 9f);
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.White;
        public int Width { get; set; } = 300;
        public int Height { get; set; } = 150;
        public RotateFlipType RotateFlipType { get; set; } = RotateFlipType.RotateNoneFlipNone;

        private static readonly Dictionary<TYPE, BarcodeFormat> Formats = new Dictionary<TYPE, BarcodeFormat>
        {
            { TYPE.UPCA, BarcodeFormat.UPC_A }, { TYPE.UPCE, BarcodeFormat.UPC_E }, { TYPE.EAN13, BarcodeFormat.EAN_13 },
            { TYPE.EAN8, BarcodeFormat.EAN_8 }, { TYPE.Interleaved2of5, BarcodeFormat.ITF }, { TYPE.Code39, BarcodeFormat.CODE_39 },
            { TYPE.Code93, BarcodeFormat.CODE_93 }, { TYPE.Code128, BarcodeFormat.CODE_128 }, { TYPE.Codabar, BarcodeFormat.CODABAR },
            { TYPE.MSI, BarcodeFormat.MSI },
        };

        /// <summary>
        /// Draws data as a W x H barcode of the given type. Throws when the data does not fit the
        /// type, or when W is too narrow for one pixel a module plus the quiet zones.
        /// </summary>
        public Image Encode(TYPE iType, string StringToEncode, Color ForeColor, Color BackColor, int Width, int Height)
        {
            EncodedType = iType; this.ForeColor = ForeColor; this.BackColor = BackColor; this.Width = Width; this.Height = Height;
            var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } };
            // Encoding comes from ZXing.Net's MultiFormatWriter, so the inputs accepted and the
            // check digits added follow ZXing rather than BarcodeLib's own encoders.
            ZXing.Common.BitMatrix bars = new MultiFormatWriter().encode(StringToEncode, Formats[iType], 0, 1, hints);
            int scale = Width / (bars.Width + 2 * QuietModules);
            if (scale < 1)
                throw new ArgumentException("Width " + Width + " is too small for this barcode; it needs " + (bars.Width + 2 * QuietModules) + ".");
            int barsWidth = bars.Width * scale;
            int left = Alignment == AlignmentPositions.LEFT ? QuietModules * scale
                     : Alignment == AlignmentPositions.RIGHT ? Width - QuietModules * scale - barsWidth
                     : (Width - barsWidth) / 2;
            int labelHeight = IncludeLabel ? LabelFont.Height : 0;
            bool labelOnTop = LabelPosition <= LabelPositions.TOPRIGHT;
            if (Height - labelHeight < 1)
                throw new ArgumentException("Height " + Height + " leaves no room for the bars.");

            Bitmap bmp = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                int top = labelOnTop ? labelHeight : 0;
                for (int x = 0; x < bars.Width; x++)
                    if (bars[x, 0])
                        g.FillRectangle(brush, left + x * scale, top, scale, Height - labelHeight);
                if (IncludeLabel)
                {
                    int col = (int)LabelPosition % 3;
                    StringFormat sf = new StringFormat { Alignment = col == 0 ? StringAlignment.Near : col == 1 ? StringAlignment.Center : StringAlignment.Far };
                    g.DrawString(StringToEncode, LabelFont, brush, new RectangleF(0, labelOnTop ? 0 : Height - labelHeight, Width, labelHeight), sf);
                }
            }
            bmp.RotateFlip(RotateFlipType);
            return bmp;
        }
    }
}
