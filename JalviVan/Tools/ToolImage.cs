namespace JalviVan.Tools
{
    using JalviVan;
    using JalviVan.Attributes;
    using JalviVan.Controls;
    using JalviVan.Objects;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ToolAtribute("Image", "Resources.image.png", Order=8), ComVisible(true)]
    public class ToolImage : ToolRectangle
    {
        /// <summary>
        /// Photo, signature or fingerprint tool. Only the object created on press differs; the
        /// drag comes from ToolRectangle.
        /// </summary>
        public ToolImage()
        {
        }

        public override void OnMouseDown(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            DrawImage newDrawObject = new DrawImage(e.X, e.Y, 1, 1);
            base.AddNewObject(drawArea, newDrawObject);
        }
    }
}
