/*
 * Implements the selection pointer. A mouse-down chooses between resizing a selected object by a
 * handle, moving objects, or dragging a net rectangle, and stores that choice in selectMode for
 * the move and up events that follow. Left-button mouse moves then resize, move or stretch the
 * rectangle, recording undo mementos only on the first change of a drag, guarded by inObjecResize
 * and inMouseMove. Mouse-up applies the net selection, clears those guards and normalizes a
 * resized object. Arrow-key releases reuse OnMouseMove with forceTomove to nudge the selection by
 * one pixel, and a double-click opens an object's editor or the document properties.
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

    [JalviVan.Attributes.ToolAtribute("Pointer", "Resources.cursor.png", Order=0), ComVisible(true)]
    public class ToolPointer : Tool
    {
        /// <summary>
        /// Object and handle number caught by OnMouseDown for a resize; OnMouseUp clears the object
        /// after calling Normalize on it.
        /// </summary>
        private DrawObject resizedObject;
        private int resizedObjectHandle;
        /// <summary>
        /// Drag mode chosen in OnMouseDown; OnMouseUp resets only NetSelection to None, so Move and
        /// Size stay set until the next mouse-down.
        /// </summary>
        private SelectionMode selectMode = SelectionMode.None;
        /// <summary>
        /// True once the current drag has recorded its move undo step, so later move events in the
        /// same drag add no further mementos.
        /// </summary>
        public bool inMouseMove = false;
        public bool canEndMemento = false;
        /// <summary>
        /// Same guard as inMouseMove, but for the single memento taken when a resize drag starts.
        /// </summary>
        private bool inObjecResize = false;
        /// <summary>
        /// Set around the synthetic move from OnKeyUp so the move branch of OnMouseMove runs
        /// whatever selectMode holds.
        /// </summary>
        private bool forceTomove = false;
        /// <summary>
        /// Previous pointer position; OnMouseMove derives its deltas from it, and OnKeyUp offsets
        /// it to fake a one-pixel delta.
        /// </summary>
        private Point lastPoint = new Point(0, 0);
        /// <summary>
        /// Where the current drag began, used as one corner of the net rectangle.
        /// </summary>
        private Point startPoint = new Point(0, 0);

        public override void OnKeyUp(JalviVan.Controls.DrawArea drawArea, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    // Set just before the call and cleared right after it, so ordinary mouse drags
                    // never see it.
                    this.forceTomove = true;
                    // The post-increment passes the old X as the event position while leaving
                    // lastPoint.X one larger, so OnMouseMove computes deltaX = old - (old + 1) =
                    // -1 and then puts lastPoint.X back to old; e.g. 50 becomes 51, the delta is
                    // -1, and it ends at 50 again.
                    this.OnMouseMove(drawArea, new MouseEventArgs(MouseButtons.Left, 1, this.lastPoint.X++, this.lastPoint.Y, 3));
                    this.forceTomove = false;
                    return;

                case Keys.Right:
                    this.forceTomove = true;
                    // The same trick reversed: X-- leaves lastPoint.X one smaller, which gives a
                    // deltaX of +1.
                    this.OnMouseMove(drawArea, new MouseEventArgs(MouseButtons.Left, 1, this.lastPoint.X--, this.lastPoint.Y, 3));
                    this.forceTomove = false;
                    return;

                case Keys.Up:
                    this.forceTomove = true;
                    // Y++ gives a deltaY of -1, so the selection moves up the screen.
                    this.OnMouseMove(drawArea, new MouseEventArgs(MouseButtons.Left, 1, this.lastPoint.X, this.lastPoint.Y++, 3));
                    this.forceTomove = false;
                    return;

                case Keys.Down:
                    this.forceTomove = true;
                    // Y-- gives a deltaY of +1, so the selection moves down.
                    this.OnMouseMove(drawArea, new MouseEventArgs(MouseButtons.Left, 1, this.lastPoint.X, this.lastPoint.Y--, 3));
                    this.forceTomove = false;
                    return;
            }
        }

        public override void OnMouseDown(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            // First pass: a handle hit (HitTest above 0) on an unlocked selected object starts a
            // resize of that object alone, and the rest of the selection is dropped.
            this.selectMode = SelectionMode.None;
            Point point = new Point(e.X, e.Y);
            int selectionCount = drawArea.Document.Items.SelectionCount;
            for (int i = 0; i < selectionCount; i++)
            {
                DrawObject selectedObject = drawArea.Document.Items.GetSelectedObject(i);
                if (!selectedObject.IsLocked())
                {
                    int handleNumber = selectedObject.HitTest(point);
                    if (handleNumber > 0)
                    {
                        this.selectMode = SelectionMode.Size;
                        this.resizedObject = selectedObject;
                        this.resizedObjectHandle = handleNumber;
                        drawArea.Document.Items.UnselectAll();
                        drawArea.Document.firstObject = null;
                        selectedObject.SetSelectedState(true);
                        break;
                    }
                }
            }
            // Second pass: the first item in list order whose body is hit (HitTest returns 0)
            // starts a move.
            if (this.selectMode == SelectionMode.None)
            {
                int itemCount = drawArea.Document.Items.Count;
                DrawObject drawObject = null;
                for (int j = 0; j < itemCount; j++)
                {
                    if (drawArea.Document.Items[j].HitTest(point) == 0)
                    {
                        drawObject = drawArea.Document.Items[j];
                        break;
                    }
                }
                if (drawObject != null)
                {
                    this.selectMode = SelectionMode.Move;
                    // Without Ctrl, clicking an unselected object replaces the selection; clicking
                    // an object that is already selected keeps the selection, so the whole group
                    // moves.
                    if (((Control.ModifierKeys & Keys.Control) == Keys.None) && !drawObject.Selected)
                    {
                        drawArea.Document.Items.UnselectAll();
                        drawArea.Document.firstObject = null;
                    }
                    drawObject.SetSelectedState(true);
                    // selectionCount was read before any unselect, so firstObject is set only when
                    // nothing was selected at mouse-down.
                    if (selectionCount == 0)
                    {
                        drawArea.Document.firstObject = drawObject;
                    }
                    drawArea.Cursor = Cursors.SizeAll;
                }
            }
            // A click on empty space clears the selection unless Ctrl is held, then begins a net
            // rectangle drag.
            if (this.selectMode == SelectionMode.None)
            {
                if ((Control.ModifierKeys & Keys.Control) == Keys.None)
                {
                    drawArea.Document.Items.UnselectAll();
                    drawArea.Document.firstObject = null;
                }
                this.selectMode = SelectionMode.NetSelection;
                drawArea.DrawNetRectangle = true;
            }
            this.lastPoint.X = e.X;
            this.lastPoint.Y = e.Y;
            this.startPoint.X = e.X;
            this.startPoint.Y = e.Y;
            // Capture is set for the whole drag so its later events reach drawArea; OnMouseUp
            // releases it.
            drawArea.Capture = true;
            // Start and last points are equal here, so the net rectangle starts with zero size.
            drawArea.NetRectangle = DrawRectangle.GetNormalizedRectangle(this.startPoint, this.lastPoint);
            drawArea.Refresh();
        }

        public override void ShowContextMenu(bool status)
        {
        }

        public override void OnMouseMove(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            try
            {
                Point point = new Point(e.X, e.Y);
                System.Collections.Generic.List<DrawObject> selectedObjects = drawArea.Document.GetSelectedObjects();
                // With no button held only the cursor changes: the first item with a handle under
                // the pointer supplies that handle's cursor, otherwise the default cursor is used.
                if (e.Button == MouseButtons.None)
                {
                    Cursor cursor = null;
                    for (int j = 0; j < drawArea.Document.Items.Count; j++)
                    {
                        int handleNumber = drawArea.Document.Items[j].HitTest(point);
                        if (handleNumber > 0)
                        {
                            cursor = drawArea.Document.Items[j].GetHandleCursor(handleNumber);
                            break;
                        }
                    }
                    if (cursor == null)
                    {
                        cursor = Cursors.Default;
                    }
                    drawArea.Cursor = cursor;
                }
                else if (e.Button == MouseButtons.Left)
                {
                    // Deltas are measured from the previous event, so each event moves objects
                    // only by the step since then; e.g. going from (10,10) to (13,8) gives (3,-2).
                    int deltaX = e.X - this.lastPoint.X;
                    int deltaY = e.Y - this.lastPoint.Y;
                    this.lastPoint.X = e.X;
                    this.lastPoint.Y = e.Y;
                    if (this.selectMode == SelectionMode.Size)
                    {
                        if (this.resizedObject != null)
                        {
                            // The memento is taken before the first MoveHandleTo, so undo restores
                            // the shape as it was when the drag began.
                            if (!this.inObjecResize)
                            {
                                int index = drawArea.Document.Items.FindIndex(drawObjonBegin => drawObjonBegin.Equals(this.resizedObject));
                                drawArea.Document.History.Do(new EditDrawObjectMemento(index, this.resizedObject));
                                this.inObjecResize = true;
                            }
                            this.resizedObject.MoveHandleTo(point, this.resizedObjectHandle);
                            drawArea.Document.SetDirtyFlag(true);
                            drawArea.Refresh();
                        }
                    }
                    if ((this.selectMode == SelectionMode.Move) || this.forceTomove)
                    {
                        int selectionCount = drawArea.Document.Items.SelectionCount;
                        // A single selected object gets a plain memento; several objects share one
                        // compound step.
                        if (selectionCount == 1)
                        {
                            DrawObject selectedObject = drawArea.Document.Items.GetSelectedObject(0);
                            if (!selectedObject.IsLocked())
                            {
                                // Zero-delta events record nothing, so a click without any
                                // dragging leaves no undo step.
                                if (((deltaX != 0) | (deltaY != 0)) & !this.inMouseMove)
                                {
                                    int index = drawArea.Document.Items.FindIndex(drawObjonBegin => drawObjonBegin.Equals(selectedObject));
                                    drawArea.Document.History.Do(new EditDrawObjectMemento(index, selectedObject));
                                    this.inMouseMove = true;
                                }
                                selectedObject.Move(deltaX, deltaY);
                            }
                        }
                        else
                        {
                            // Several objects are grouped into one compound undo step, begun on
                            // the first non-zero movement. canEndMemento makes sure EndCompoundDo
                            // only runs after a matching BeginCompoundDo from this event.
                            if (((deltaX != 0) | (deltaY != 0)) & !this.inMouseMove)
                            {
                                drawArea.Document.History.BeginCompoundDo();
                                this.canEndMemento = true;
                            }
                            for (int k = 0; k < selectionCount; k++)
                            {
                                DrawObject selectedObject = drawArea.Document.Items.GetSelectedObject(k);
                                if (!selectedObject.IsLocked())
                                {
                                    // Each unlocked object gets its own memento inside the
                                    // compound step; locked objects are neither recorded nor
                                    // moved.
                                    if (((deltaX != 0) | (deltaY != 0)) & !this.inMouseMove)
                                    {
                                        int index = drawArea.Document.Items.FindIndex(drawObjonBegin => drawObjonBegin.Equals(selectedObject));
                                        drawArea.Document.History.Do(new EditDrawObjectMemento(index, selectedObject));
                                    }
                                    drawArea.Document.Items.GetSelectedObject(k).Move(deltaX, deltaY);
                                }
                            }
                            // inMouseMove is set only after the loop, so every object moved in
                            // this event has received its memento.
                            if (this.canEndMemento)
                            {
                                this.inMouseMove = true;
                                drawArea.Document.History.EndCompoundDo();
                                this.canEndMemento = false;
                            }
                        }
                        if (selectionCount == 1)
                        {
                            drawArea.Document.firstObject = drawArea.Document.Items.GetSelectedObject(0);
                        }
                        // Each arrow-key nudge is its own undo step, as no mouse-up follows it.
                        if (this.forceTomove)
                        {
                            this.inMouseMove = false;
                        }
                        drawArea.Cursor = Cursors.SizeAll;
                        drawArea.Document.SetDirtyFlag(true);
                        drawArea.Refresh();
                    }
                    // The rectangle is rebuilt from startPoint and the updated lastPoint on every
                    // event.
                    if (this.selectMode == SelectionMode.NetSelection)
                    {
                        drawArea.NetRectangle = DrawRectangle.GetNormalizedRectangle(this.startPoint, this.lastPoint);
                        drawArea.Refresh();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public override void OnMouseUp(JalviVan.Controls.DrawArea drawArea, MouseEventArgs e)
        {
            if (this.selectMode == SelectionMode.NetSelection)
            {
                // Selects the items inside the dragged rectangle and stops drawing it.
                drawArea.Document.Items.SelectInRectangle(drawArea.NetRectangle);
                this.selectMode = SelectionMode.None;
                drawArea.DrawNetRectangle = false;
            }
            // Clearing the guards lets the next drag record a fresh undo step.
            if ((this.selectMode == SelectionMode.Move) && this.inMouseMove)
            {
                this.canEndMemento = false;
                this.inMouseMove = false;
            }
            if ((this.selectMode == SelectionMode.Size) && this.inObjecResize)
            {
                this.inObjecResize = false;
            }
            // Normalize is applied once, after the resize drag ends. Clearing resizedObject also
            // keeps a later arrow-key move from resizing, since selectMode can still be Size.
            if (this.resizedObject != null)
            {
                this.resizedObject.Normalize();
                this.resizedObject = null;
            }
            drawArea.Capture = false;
            drawArea.Refresh();
        }

        public override void OnDoubleClick(JalviVan.Controls.DrawArea drawArea, EventArgs e)
        {
            // The first selected object decides the branch; a null result opens the document
            // properties instead.
            DrawObject selectedObject = drawArea.Document.Items.GetSelectedObject(0);
            if (selectedObject != null)
            {
                JalviVan.Objects.Editors.IDrawObjectEditor editor = selectedObject.GetEditor();
                // Objects that are locked or have no editor get no dialog; the editor is also a
                // Form and is shown modally.
                if ((editor != null) & !selectedObject.IsLocked())
                {
                    editor.DrawSource = selectedObject;
                    editor.Document = drawArea.Document;
                    ((Form)editor).StartPosition = FormStartPosition.CenterScreen;
                    if (((Form)editor).ShowDialog() == DialogResult.OK)
                    {
                        // Text objects are matched by type name, and their editor's font and
                        // position are handed to drawArea through CallSetTextFormatEvent.
                        if (selectedObject.GetType().Name == "DrawText2")
                        {
                            JalviVan.Objects.Editors.FrmTextEditor textEditor = (JalviVan.Objects.Editors.FrmTextEditor)editor;
                            drawArea.CallSetTextFormatEvent(textEditor.Font, textEditor.Position);
                        }
                    }
                }
            }
            else
            {
                // 96 pixels per inch divided by 25.4 mm per inch. Document Width and Height are
                // multiplied by it and by Zoom; e.g. 210 × 3.7795 × 1.0 ≈ 793.7, which is rounded
                // to 794.
                double pixelsPerMm = 3.779527559055118;
                JalviVan.Core.FrmDocumentPropertiesEditor propertiesEditor = new JalviVan.Core.FrmDocumentPropertiesEditor();
                propertiesEditor.StartPosition = FormStartPosition.CenterScreen;
                propertiesEditor.Document = drawArea.Document;
                // LoadingFromCard is true only while the dialog is open, and it is reset after the
                // area has been resized.
                propertiesEditor.Document.LoadingFromCard = true;
                propertiesEditor.ShowDialog();
                drawArea.Size = new Size(Convert.ToInt32((double)((pixelsPerMm * (double)drawArea.Document.Width) * drawArea.Zoom)), Convert.ToInt32((double)((pixelsPerMm * (double)drawArea.Document.Height) * drawArea.Zoom)));
                drawArea.CallSetRulerBitmapNull();
                propertiesEditor.Document.LoadingFromCard = false;
            }
            // Marks the document as changed in either branch, whatever the dialog returned.
            drawArea.Document.SetDirtyFlag(true);
        }

        private enum SelectionMode
        {
            None,
            NetSelection,
            Move,
            Size
        }
    }
 
}
