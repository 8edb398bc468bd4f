namespace JalviVan.Tools
{
    using JalviVan.Controls;
    using JalviVan.Objects;
    using JalviVan.UndoRedo;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Base of the tools that create an object: the press adds it at Items[0], the subclass drags
    /// it, and the release normalizes it.
    /// </summary>
    [ComVisible(true)]
    public abstract class ToolObject : Tool
    {
        private Cursor cursor;

        /// <summary>
        /// Shown on the draw area while this tool drags.
        /// </summary>
        public Cursor Cursor
        {
            get { return cursor; }
            set { cursor = value; }
        }

        /// <summary>
        /// The program carries no cursor files, so every tool gets the cross.
        /// </summary>
        protected Cursor GetCursor(string name)
        {
            return Cursors.Cross;
        }

        /// <summary>
        /// Makes o the only selected object and puts it at Items[0], with one undo step that takes
        /// it out again.
        /// </summary>
        protected void AddNewObject(DrawArea drawArea, DrawObject o)
        {
            base._DrawArea = drawArea;
            drawArea.Document.Items.UnselectAll();
            o.SetSelectedState(true);
            drawArea.Document.History.Do(new AddDrawObjectMemento());
            drawArea.Document.Items.Add(o);
            drawArea.Capture = true;
            drawArea.Document.SetDirtyFlag(true);
            drawArea.Refresh();
        }

        /// <summary>
        /// The drag moves handle 5, which can leave a negative width or height.
        /// </summary>
        public override void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
            drawArea.Document.Items[0].Normalize();
            drawArea.Capture = false;
            drawArea.Refresh();
        }
    }
}
