// Shared by the 2D barcode stand-ins (Smart2DBarcode, DataMatrix.net, iTextSharp BarcodePDF417):
// draws a ZXing module matrix as a bitmap, each module moduleWidth x moduleHeight pixels, inside
// a margin of the background colour.
using System.Drawing;
using ZXing.Common;

namespace BarcodeImage
{
    internal static class ModuleImage
    {
        public static Bitmap Draw(BitMatrix matrix, int moduleWidth, int moduleHeight, int margin, Color foreColor, Color backColor)
        {
            Bitmap image = new Bitmap(matrix.Width * moduleWidth + 2 * margin, matrix.Height * moduleHeight + 2 * margin);
            using (Graphics g = Graphics.FromImage(image))
            using (SolidBrush brush = new SolidBrush(foreColor))
            {
                g.Clear(backColor);
                for (int y = 0; y < matrix.Height; y++)
                    for (int x = 0; x < matrix.Width; x++)
                        if (matrix[x, y])
                            g.FillRectangle(brush, margin + x * moduleWidth, margin + y * moduleHeight, moduleWidth, moduleHeight);
            }
            return image;
        }
    }
}
