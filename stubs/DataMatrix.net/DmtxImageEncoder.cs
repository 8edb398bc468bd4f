// Stands in for DataMatrix.net (Data Matrix images) and hands the encoding on to ZXing.Net.
// ModuleSize is the size of one module in pixels and MarginSize the blank border around the
// symbol; SizeIdx chooses square, rectangular or either symbol shape, Scheme the encodation the
// data starts in.
using System.Collections.Generic;
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.Datamatrix;
using ZXing.Datamatrix.Encoder;

namespace DataMatrix.net
{
    public enum DmtxSymbolSize { DmtxSymbolSquareAuto, DmtxSymbolRectAuto, DmtxSymbolShapeAuto }

    public enum DmtxScheme { DmtxSchemeAscii, DmtxSchemeC40, DmtxSchemeText, DmtxSchemeBase256 }

    public class DmtxImageEncoderOptions
    {
        public DmtxImageEncoderOptions()
        {
            ModuleSize = 5;
            MarginSize = 10;
            ForeColor = Color.Black;
            BackColor = Color.White;
            SizeIdx = DmtxSymbolSize.DmtxSymbolSquareAuto;
            Scheme = DmtxScheme.DmtxSchemeAscii;
        }

        public int ModuleSize { get; set; }
        public int MarginSize { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public DmtxSymbolSize SizeIdx { get; set; }
        public DmtxScheme Scheme { get; set; }
    }

    public class DmtxImageEncoder
    {
        public Bitmap EncodeImage(string val, DmtxImageEncoderOptions options)
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            SymbolShapeHint shape = SymbolShapeHint.FORCE_NONE;
            if (options.SizeIdx == DmtxSymbolSize.DmtxSymbolSquareAuto)
                shape = SymbolShapeHint.FORCE_SQUARE;
            else if (options.SizeIdx == DmtxSymbolSize.DmtxSymbolRectAuto)
                shape = SymbolShapeHint.FORCE_RECTANGLE;
            hints[EncodeHintType.DATA_MATRIX_SHAPE] = shape;
            int encodation = Encodation.ASCII;
            if (options.Scheme == DmtxScheme.DmtxSchemeC40)
                encodation = Encodation.C40;
            else if (options.Scheme == DmtxScheme.DmtxSchemeText)
                encodation = Encodation.TEXT;
            else if (options.Scheme == DmtxScheme.DmtxSchemeBase256)
                encodation = Encodation.BASE256;
            hints[EncodeHintType.DATA_MATRIX_DEFAULT_ENCODATION] = encodation;

            // Width and height 0: one pixel per module, no padding.
            BitMatrix matrix = new DataMatrixWriter().encode(val, BarcodeFormat.DATA_MATRIX, 0, 0, hints);
            return BarcodeImage.ModuleImage.Draw(matrix, options.ModuleSize, options.ModuleSize, options.MarginSize,
                options.ForeColor, options.BackColor);
        }
    }
}
