// Stands in for iTextSharp.text.pdf.BarcodePDF417 (PDF417 images) and hands the encoding on to
// ZXing.Net. The image has one pixel per module across and YHeight pixels per row, no quiet zone.
// Without a fixed row or column count the column count is the one whose image height/width comes
// closest to AspectRatio; with PDF417_FIXED_ROWS the one whose row count comes closest to
// CodeRows. Text given as bytes is encoded byte for byte.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ZXing;
using ZXing.Common;
using ZXing.PDF417;
using ZXing.PDF417.Internal;

namespace iTextSharp.text.pdf
{
    public class BarcodePDF417
    {
        public const int PDF417_FIXED_COLUMNS = 2;
        public const int PDF417_FIXED_ROWS = 4;
        public const int PDF417_USE_ERROR_LEVEL = 16;
        public const int PDF417_FORCE_BINARY = 32;

        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
        private string message = "";
        private bool rawBytes;

        public BarcodePDF417()
        {
            AspectRatio = 0.5f;
            YHeight = 3;
            ErrorLevel = 2;
        }

        public float AspectRatio { get; set; }
        public int CodeColumns { get; set; }
        public int CodeRows { get; set; }
        public int ErrorLevel { get; set; }
        public float YHeight { get; set; }
        public int Options { get; set; }

        public byte[] Text
        {
            set
            {
                message = Latin1.GetString(value);
                rawBytes = true;
            }
        }

        public void SetText(string s)
        {
            message = s;
            rawBytes = false;
        }

        public Image CreateDrawingImage(Color foreground, Color background)
        {
            int rowHeight = Math.Max(1, (int)Math.Round(YHeight));
            int firstColumns = 1, lastColumns = 30;
            if ((Options & PDF417_FIXED_ROWS) == 0 && (Options & PDF417_FIXED_COLUMNS) != 0)
                firstColumns = lastColumns = CodeColumns;

            BitMatrix best = null;
            double bestScore = double.MaxValue;
            for (int columns = firstColumns; columns <= lastColumns; columns++)
            {
                BitMatrix matrix = Encode(columns);
                if (matrix == null)
                    continue;
                double score = (Options & PDF417_FIXED_ROWS) != 0
                    ? Math.Abs(matrix.Height - CodeRows)
                    : Math.Abs((double)matrix.Height * rowHeight / matrix.Width - AspectRatio);
                if (score < bestScore)
                {
                    best = matrix;
                    bestScore = score;
                }
            }
            if (best == null)
                throw new ArgumentException("The text does not fit in a PDF417 symbol of this shape.");
            return BarcodeImage.ModuleImage.Draw(best, 1, rowHeight, 0, foreground, background);
        }

        /// <summary>
        /// The symbol with the given number of data columns, one matrix row per symbol row, or
        /// null when the text does not fit.
        /// </summary>
        private BitMatrix Encode(int columns)
        {
            Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.MARGIN] = 0;
            hints[EncodeHintType.PDF417_ASPECT_RATIO] = PDF417AspectRatio.A1;
            hints[EncodeHintType.PDF417_DIMENSIONS] = new Dimensions(columns, columns, 3, 90);
            hints[EncodeHintType.PDF417_COMPACTION] =
                rawBytes || (Options & PDF417_FORCE_BINARY) != 0 ? Compaction.BYTE : Compaction.AUTO;
            hints[EncodeHintType.ERROR_CORRECTION] =
                (Options & PDF417_USE_ERROR_LEVEL) != 0 ? (object)ErrorLevel : PDF417ErrorCorrectionLevel.AUTO;
            if (rawBytes)
            {
                hints[EncodeHintType.CHARACTER_SET] = "ISO-8859-1";
                hints[EncodeHintType.DISABLE_ECI] = true;
            }
            else
            {
                foreach (char c in message)
                {
                    // Text beyond ISO-8859-1 is written as UTF-8 (with its ECI marker).
                    if (c > 255)
                    {
                        hints[EncodeHintType.CHARACTER_SET] = "UTF-8";
                        break;
                    }
                }
            }

            int width = 17 * columns + 69;
            try
            {
                // The writer turns the symbol a quarter round when its shape does not match the
                // requested width/height; only a one-column symbol can be taller than wide.
                BitMatrix matrix = new PDF417Writer().encode(message, BarcodeFormat.PDF_417, 1, 0, hints);
                if (matrix.Width != width)
                    matrix = new PDF417Writer().encode(message, BarcodeFormat.PDF_417, 0, 1, hints);
                return matrix;
            }
            catch (WriterException)
            {
                return null;
            }
        }
    }
}
