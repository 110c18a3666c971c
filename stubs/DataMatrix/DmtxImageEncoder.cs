// Replaces DataMatrix.net (DmtxImageEncoder, DmtxImageEncoderOptions, DmtxScheme, DmtxSymbolSize):
// Data Matrix (ECC 200) codes, with the encoding handed to ZXing.Net.
using System;
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.Datamatrix.Encoder;

namespace DataMatrix.net
{
    /// <summary>The encodation the data starts in; same order as ZXing's Encodation numbers.</summary>
    public enum DmtxScheme { SchemeAscii, SchemeC40, SchemeText, SchemeX12, SchemeEdifact, SchemeBase256 }

    /// <summary>Auto picks the smallest symbol of that shape; SymbolRxC is R rows by C columns.</summary>
    public enum DmtxSymbolSize
    {
        SymbolSquareAuto, SymbolRectAuto,
        Symbol10x10, Symbol12x12, Symbol14x14, Symbol16x16, Symbol18x18, Symbol20x20, Symbol22x22, Symbol24x24,
        Symbol26x26, Symbol32x32, Symbol36x36, Symbol40x40, Symbol44x44, Symbol48x48, Symbol52x52, Symbol64x64,
        Symbol72x72, Symbol80x80, Symbol88x88, Symbol96x96, Symbol104x104, Symbol120x120, Symbol132x132, Symbol144x144,
        Symbol8x18, Symbol8x32, Symbol12x26, Symbol12x36, Symbol16x36, Symbol16x48,
    }

    public class DmtxImageEncoderOptions
    {
        public DmtxScheme Scheme { get; set; } = DmtxScheme.SchemeAscii;
        public DmtxSymbolSize SizeIdx { get; set; } = DmtxSymbolSize.SymbolSquareAuto;
        /// <summary>Pixels per module.</summary>
        public int ModuleSize { get; set; } = 5;
        /// <summary>Blank border around the symbol, in pixels.</summary>
        public int MarginSize { get; set; } = 10;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.White;
    }

    public class DmtxImageEncoder
    {
        /// <summary>Throws when the data does not fit the chosen symbol size.</summary>
        public Bitmap EncodeImage(string val, DmtxImageEncoderOptions options)
        {
            var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.DATA_MATRIX_DEFAULT_ENCODATION, (int)options.Scheme } };
            if (options.SizeIdx == DmtxSymbolSize.SymbolSquareAuto || options.SizeIdx == DmtxSymbolSize.SymbolRectAuto)
            {
                hints.Add(EncodeHintType.DATA_MATRIX_SHAPE, options.SizeIdx == DmtxSymbolSize.SymbolSquareAuto ? SymbolShapeHint.FORCE_SQUARE : SymbolShapeHint.FORCE_RECTANGLE);
            }
            else
            {
                string[] rc = options.SizeIdx.ToString().Substring("Symbol".Length).Split('x');
                var dim = new Dimension(int.Parse(rc[1]), int.Parse(rc[0]));
                hints.Add(EncodeHintType.DATA_MATRIX_SHAPE, dim.Width == dim.Height ? SymbolShapeHint.FORCE_SQUARE : SymbolShapeHint.FORCE_RECTANGLE);
                hints.Add(EncodeHintType.MIN_SIZE, dim);
                hints.Add(EncodeHintType.MAX_SIZE, dim);
            }
            var matrix = new MultiFormatWriter().encode(val, BarcodeFormat.DATA_MATRIX, 0, 0, hints);
            return BarcodeLib.MatrixImage.Draw(matrix, Math.Max(1, options.ModuleSize), options.MarginSize, options.ForeColor, options.BackColor);
        }
    }
}
