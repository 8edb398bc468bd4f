/*
 * Draws a rectangle. A mouse-down adds a 1×1 DrawRectangle at the pointer, and dragging with the
 * left button moves handle 5 of Items[0] to the pointer to size it.
 */
namespace JalviVan.Tools
{
    using JalviVan;
    using JalviVan.Attributes;
    using JalviVan.Controls;
    using JalviVan.Objects;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [JalviVan.Attributes.ToolAtribute("Rectangle", "Resources.rectangle.png", Order=4), ComVisible(true)]
    public class ToolRectangle : ToolObject
    {
        public ToolRectangle()
        {
            base.Cursor = base.GetCursor("Rectangle");
        }

        public override void OnMouseDown(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            DrawRectangle newDrawObject = new DrawRectangle(e.X, e.Y, 1, 1);
            base.AddNewObject(drawArea, newDrawObject);
        }

        public override void OnMouseMove(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Cursor = base.Cursor;
            if (e.Button == MouseButtons.Left)
            {
                Point newPoint = new Point(e.X, e.Y);
                // Items[0] is taken as the object added on mouse-down; the tool cursor is also set
                // again on every move.
                drawArea.Document.Items[0].MoveHandleTo(newPoint, 5);
                drawArea.Refresh();
            }
        }
    }
 
}
