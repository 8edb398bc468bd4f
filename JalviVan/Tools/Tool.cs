namespace JalviVan.Tools
{
    using JalviVan.Controls;
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Base of the drawing tools. DrawArea passes its mouse and key events to the active tool,
    /// with mouse positions already divided by the zoom. A tool ignores what it does not override.
    /// </summary>
    [ComVisible(true)]
    public abstract class Tool
    {
        private DrawArea drawArea;

        /// <summary>
        /// The draw area the tool last worked on.
        /// </summary>
        public DrawArea _DrawArea
        {
            get { return drawArea; }
            set { drawArea = value; }
        }

        public virtual void OnMouseDown(DrawArea drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnMouseMove(DrawArea drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnMouseUp(DrawArea drawArea, MouseEventArgs e)
        {
        }

        public virtual void OnDoubleClick(DrawArea drawArea, EventArgs e)
        {
        }

        public virtual void OnKeyUp(DrawArea drawArea, KeyEventArgs e)
        {
        }

        public virtual void ShowContextMenu(bool status)
        {
        }
    }
}
