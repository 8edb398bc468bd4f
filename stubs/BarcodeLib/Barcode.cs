// Stands in for BarcodeLib (1D barcodes). The project keeps only its label settings and the
// type/alignment enums; it encodes nothing with it.
using System.Drawing;

namespace BarcodeLib
{
    public enum TYPE { CODE128 }

    public enum AlignmentPositions { CENTER }

    public enum LabelPositions { BOTTOMCENTER }

    public class Barcode
    {
        public Font LabelFont { get; set; }

        public Color LabelColor { get; set; }
    }
}
