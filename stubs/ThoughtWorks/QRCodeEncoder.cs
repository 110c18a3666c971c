// Replaces ThoughtWorks.QRCode (ThoughtWorks.QRCode.Codec.QRCodeEncoder): QR codes, with the encoding
// handed to ZXing.Net.
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.QrCode.Internal;

namespace ThoughtWorks.QRCode.Codec
{
    public class QRCodeEncoder
    {
        public enum ENCODE_MODE { BYTE, ALPHA_NUMERIC, NUMERIC }

        public enum ERROR_CORRECTION { L, M, Q, H }

        /// <summary>
        /// ZXing picks the smallest mode that holds the text, so the mode is kept for the caller's
        /// settings only.
        /// </summary>
        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;
        /// <summary>Symbol version 1 to 40; 0 or less picks the smallest that holds the text.</summary>
        public int QRCodeVersion { get; set; }
        /// <summary>Pixels per module.</summary>
        public int QRCodeScale { get; set; } = 4;
        public Color QRCodeBackgroundColor { get; set; } = Color.White;
        public Color QRCodeForegroundColor { get; set; } = Color.Black;

        private static readonly ErrorCorrectionLevel[] Levels = { ErrorCorrectionLevel.L, ErrorCorrectionLevel.M, ErrorCorrectionLevel.Q, ErrorCorrectionLevel.H };

        public Bitmap Encode(string content)
        {
            var hints = new Dictionary<EncodeHintType, object>
            {
                { EncodeHintType.ERROR_CORRECTION, Levels[(int)QRCodeErrorCorrect] },
                { EncodeHintType.CHARACTER_SET, "UTF-8" },
            };
            if (QRCodeVersion > 0)
                hints.Add(EncodeHintType.QR_VERSION, QRCodeVersion);
            var matrix = new MultiFormatWriter().encode(content, BarcodeFormat.QR_CODE, 0, 0, hints);
            return BarcodeLib.MatrixImage.Draw(matrix, System.Math.Max(1, QRCodeScale), 0, QRCodeForegroundColor, QRCodeBackgroundColor);
        }
    }
}
