namespace JalviVan.Tools
{
    using JalviVan;
    using JalviVan.Attributes;
    using JalviVan.Controls;
    using JalviVan.Objects;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ToolAtribute("2D Barcode", "Resources.barcode2d.png", Order=6), ComVisible(true)]
    public class Tool2DBarcode : ToolRectangle
    {
        /// <summary>
        /// QR, Data Matrix or PDF417 tool. The barcode takes the size of its symbol when drawn,
        /// so the inherited drag only fixes its top-left corner.
        /// </summary>
        public Tool2DBarcode()
        {
        }

        public override void OnMouseDown(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            Draw2DBarcode newDrawObject = new Draw2DBarcode(e.X, e.Y, 1, 1);
            base.AddNewObject(drawArea, newDrawObject);
        }
    }
}
