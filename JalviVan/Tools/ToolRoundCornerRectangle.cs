/*
 * Variant of the rectangle tool that adds a DrawRoundedRectangle on mouse-down and inherits
 * ToolRectangle's handle-5 drag.
 */
namespace JalviVan.Tools
{
    using JalviVan;
    using JalviVan.Attributes;
    using JalviVan.Controls;
    using JalviVan.Objects;
    using System.Windows.Forms;

    [ToolAtribute("RoundedCornerRectangle", "Resources.RoundedCornerRectangle.png", Order=5)]
    internal class ToolRoundCornerRectangle : ToolRectangle
    {
        public ToolRoundCornerRectangle()
        {
            base.Cursor = base.GetCursor("RoundedCornerRectangle");
        }

        public override void OnMouseDown(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            // Only the created type and the cursor differ; the 1×1 starting size matches the base
            // tool.
            DrawRoundedRectangle newDrawObject = new DrawRoundedRectangle(e.X, e.Y, 1, 1);
            base.AddNewObject(drawArea, newDrawObject);
        }
    }
 
}
