/*
 * Text tool. A mouse-down adds a 1×1 DrawText2 carrying the draw area's current font and position,
 * and a left-button drag sizes it by moving handle 5 of Items[0].
 */
namespace JalviVan.Tools
{
    using JalviVan;
    using JalviVan.Attributes;
    using JalviVan.Controls;
    using JalviVan.Objects;
    using JalviVan.UndoRedo;
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [JalviVan.Attributes.ToolAtribute("Text", "Resources.text.png", Order=7), ComVisible(true)]
    public class ToolText : ToolObject
    {
        public ToolText()
        {
            // Uses the Pencil cursor instead of one named after the tool.
            base.Cursor = base.GetCursor("Pencil");
        }

        public override void OnMouseDown(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            DrawText2 newDrawObject = new DrawText2(e.X, e.Y, 1, 1);
            // Font and position come from drawArea, so each new text object takes the formatting
            // in effect at the time of the click.
            newDrawObject.Font = drawArea.Font;
            newDrawObject.Position = drawArea.Position;
            // Location is also set separately as a PointF at the click, alongside the 1×1 bounds
            // given to the constructor.
            newDrawObject.Location = new PointF(e.X, e.Y);
            base.AddNewObject(drawArea, newDrawObject);
        }

        private void newtext_OnObjectChanged2(DrawObject drawObject)
        {
            int index = base._DrawArea.Document.Items.FindIndex(draw => draw.Equals(drawObject));
            base._DrawArea.Document.History.Do(new EditDrawObjectMemento(index, drawObject));
        }

        private void newtext_OnObjectChanged(DrawObject drawObject, int index)
        {
            base._DrawArea.Document.History.Do(new EditDrawObjectMemento(index, drawObject));
        }

        public override void OnMouseMove(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            try
            {
                drawArea.Cursor = base.Cursor;
                if (e.Button == MouseButtons.Left)
                {
                    Point newPoint = new Point(e.X, e.Y);
                    // As in ToolRectangle, Items[0] is treated as the text object being drawn, and
                    // handle 5 follows the pointer.
                    drawArea.Document.Items[0].MoveHandleTo(newPoint, 5);
                    drawArea.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }

        public override void OnDoubleClick(JalviVan.Controls.DrawArea drawArea, EventArgs e)
        {
            DrawObject drawObject = drawArea.Document.Items[0];
        }
    }
}
