/*
 * Adds an interactive crop selection to a PictureBox. While Crop is true, the mouse handlers let
 * the user draw, move and resize a rectangle inside the area given by Rectangle. The paint handler
 * draws that rectangle with eight black handles, and a right click inside it copies the matching
 * part of the image to the clipboard. MouseDown hit-tests the current selection and sets one mode
 * flag, MouseMove applies that mode, and MouseUp clears the flags and records the selection's
 * top-left and bottom-right corners for the next edge drag. The conversion helpers map points and
 * rectangles between control pixels and image pixels for the Zoom, CenterImage and StretchImage
 * size modes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace extendedPictureBox.Belratra
{
    public class EnhancedPictureBox : PictureBox
    {
        /// <summary>
        /// Area in control coordinates that bounds all interaction: presses and moves outside it
        /// are ignored, and a moved selection in Normal mode is kept inside it.
        /// </summary>
        Rectangle rectangle;
        /// <summary>
        /// Master switch read first by every mouse handler and by Paint; while false, the selection
        /// is neither edited nor drawn.
        /// </summary>
        bool _Crop = false;
        /// <summary>
        /// Current selection in control (client) coordinates. It is an empty rectangle when nothing
        /// is selected, and Paint then skips the handles.
        /// </summary>
        Rectangle selection;
        /// <summary>
        /// Hooks the control's own events to the handlers below, so the selection works without any
        /// wiring by the form that hosts the control.
        /// </summary>
        public EnhancedPictureBox()
        {
            Paint += new PaintEventHandler(PictureBox1_Paint);
            MouseDown += new MouseEventHandler(PictureBox1_MouseDown);
            MouseMove += new MouseEventHandler(PictureBox1_MouseMove);
            MouseUp += new MouseEventHandler(PictureBox1_MouseUp);
        }
        public bool Crop
        {
            get { return _Crop; }
            set { _Crop = value; }
        }
        /// <summary>
        /// The selection is clamped to this area and CropSelectionRectangle reports offsets
        /// relative to its top-left corner, so it must be set before Crop is enabled.
        /// </summary>
        public Rectangle Rectangle
        {
            get { return rectangle; }
            set { rectangle = value; }
        }

        #region Code to Draw Rectangle and Select Portion of PictureBox

        /// <summary>
        /// Anchor corner used when drawing. It is the press point for a new rectangle and the
        /// selection's top-left after MouseUp, so dragging the bottom-right handle stretches from
        /// the fixed top-left.
        /// </summary>
        Point m_Start;
        /// <summary>
        /// Mode flags set by MouseDown, read by MouseMove and all cleared by MouseUp. At most one
        /// is set per press because MouseDown picks a single branch.
        /// </summary>
        bool m_Drawing = false, m_mover = false, m_H_sizer = false, m_V_sizer = false, m_HT_sizer = false, m_VT_sizer = false, m_NE_sizer = false, m_SW_sizer = false, m_NW_sizer = false;
        /// <summary>
        /// Selection size captured when a move starts; a move rebuilds the rectangle with this
        /// size, so moving never resizes it.
        /// </summary>
        Size m_mover_size;
        /// <summary>
        /// Offset of the press from the selection's top-left. Edge and corner drags subtract it so
        /// the edge follows the cursor without jumping. The m_droploc field below holds the
        /// selection's bottom-right corner, which stays fixed while the left or top edge is
        /// dragged.
        /// </summary>
        Point m_distance;
        /// <summary> Start of the MouseDown operation</summary>

        Point m_droploc;
        /// <summary>
        /// Chooses the drag mode from where the press lands, or copies on a right click. The order
        /// of the else-if chain sets the priority: inner area, then the four corner boxes, then the
        /// four edge strips, then a new drawing. A point in an overlap goes to the earliest branch.
        /// </summary>
        private void PictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (!Crop)
                return;
            //Do nothing if the mouse down was done outside the Cropbox. 
            //Else, initiate for MouseMove to drag selection box
            Rectangle m_inner_rec = new Rectangle(selection.Location.X + 4, selection.Location.Y + 4, selection.Width - 8, selection.Height - 8);
            // Inner rect is the selection inset by 4 and outer is it outset by 3, so the edge
            // strips are the band between them. For selection (10,10,100,50), inner is
            // (14,14,92,42) and outer is (7,7,106,56).
            Rectangle m_outer_rec = new Rectangle(selection.Location.X - 3, selection.Location.Y - 3, selection.Width + 6, selection.Height + 6);
            // Each corner box is 6x6 and centred on one corner. This one is at the bottom-right,
            // m_SE_rec at the top-right, m_SW_rec at the bottom-left and m_NW_rec at the top-left.
            // For the example above, this one is (107,57,6,6).
            Rectangle m_right_rec = new Rectangle(selection.Location.X + selection.Width - 3, selection.Location.Y + selection.Height - 3, 6, 6);
            Rectangle m_SE_rec = new Rectangle(selection.Location.X + selection.Width - 3, selection.Location.Y - 3, 6, 6);
            Rectangle m_SW_rec = new Rectangle(selection.Location.X - 3, selection.Location.Y + selection.Height - 3, 6, 6);
            Rectangle m_NW_rec = new Rectangle(selection.Location.X - 3, selection.Location.Y - 3, 6, 6);
            //If Right mouseclicked, crop and move portion to Clipboard
            if (e.Button == MouseButtons.Right && selection.Contains(e.Location))
            {
                // A right click copies only in CenterImage, Normal and Zoom modes; other size
                // modes fall through and do nothing.
                if (SizeMode == PictureBoxSizeMode.CenterImage)
                {
                    Point chk = ConvertPointToImage(selection.Location);
                    Rectangle chk_rec = new Rectangle(chk, selection.Size);
                    // The selection is clipped to the image bounds after shifting into image
                    // pixels, because a centred image may not fill the control. If nothing
                    // overlaps, the Clone call is skipped.
                    chk_rec.Intersect(new Rectangle(Point.Empty, Image.Size));
                    if (chk_rec.Width > 0 && chk_rec.Height > 0)
                    {
                        Bitmap newBitmap = ((Bitmap)Image).Clone(chk_rec, Image.PixelFormat);
                        Clipboard.SetImage(newBitmap);
                    }
                }
                else if (SizeMode == PictureBoxSizeMode.Normal)
                {
                    // In Normal mode the image is drawn at the control origin with no scaling, so
                    // control coordinates are already image pixels.
                    Bitmap newBitmap = ((Bitmap)Image).Clone(selection, Image.PixelFormat);
                    Clipboard.SetImage(newBitmap);
                }
                else if (SizeMode == PictureBoxSizeMode.Zoom)
                {
                    // Scales the on-screen rectangle back to image pixels before cloning, because
                    // in Zoom mode the displayed image is resized and letterboxed.
                    Rectangle temp = ConvertRectangleToImage(selection);
                    Bitmap newBitmap = ((Bitmap)Image).Clone(temp, Image.PixelFormat);
                    Clipboard.SetImage(newBitmap);
                    Invalidate();
                }
            }
                //If left clicked, and inside drawed rectangle, initiate movement of rectangle
            else if (Rectangle.Contains(e.Location) & m_inner_rec.Contains(e.Location))
            {
                // Pressing inside the inner area starts a move, which keeps the grab offset and
                // size so MouseMove can slide the rectangle.
                m_mover = true;
                //Find the distance of mouseclick from left corner
                m_distance.X = e.Location.X - selection.Location.X;
                m_distance.Y = e.Location.Y - selection.Location.Y;
                //Find the Size of selection Rectangle
                m_mover_size = new Size(selection.Width, selection.Height);
            }
            else if (Rectangle.Contains(e.Location) & m_right_rec.Contains(e.Location))
            {
                // The bottom-right handle reuses drawing mode without resetting m_Start. MouseMove
                // then spans from the stored top-left to the cursor, so this acts as a resize.
                m_Drawing = true;
                return;
            }
            else if (Rectangle.Contains(e.Location) & m_SE_rec.Contains(e.Location))
            {
                // The top-right box records the grab offset because MouseMove places the top edge
                // at cursor minus offset.
                m_distance.X = e.Location.X - selection.Location.X;
                m_distance.Y = e.Location.Y - selection.Location.Y;
                m_NE_sizer = true;
                return;
            }
            else if (Rectangle.Contains(e.Location) & m_SW_rec.Contains(e.Location))
            {
                m_distance.X = e.Location.X - selection.Location.X;
                m_distance.Y = e.Location.Y - selection.Location.Y;
                m_SW_sizer = true;
                return;
            }
            else if (Rectangle.Contains(e.Location) & m_NW_rec.Contains(e.Location))
            {
                m_distance.X = e.Location.X - selection.Location.X;
                m_distance.Y = e.Location.Y - selection.Location.Y;
                m_NW_sizer = true;
                return;
            }
            else if (Rectangle.Contains(e.Location) & m_outer_rec.Contains(e.Location) && e.Location.X > m_inner_rec.Location.X + m_inner_rec.Width)
            {
                // The right strip is the part of the outer band beyond the inner rect's right
                // edge. With the example, presses at X greater than 106 inside outer pick this
                // branch. It is tested before the bottom strip, so the outer bottom-right area
                // goes here.
                m_H_sizer = true;
            }
            else if (Rectangle.Contains(e.Location) & m_outer_rec.Contains(e.Location) && e.Location.Y > m_inner_rec.Location.Y + m_inner_rec.Height)
            {
                m_V_sizer = true;
            }
            else if (Rectangle.Contains(e.Location) & m_outer_rec.Contains(e.Location) && e.Location.X < m_inner_rec.Location.X)
            {
                // Left and top edge drags need the offset, because they move the selection's
                // location while keeping the opposite edge at m_droploc.
                m_distance.X = e.Location.X - selection.Location.X;
                m_distance.Y = e.Location.Y - selection.Location.Y;
                m_HT_sizer = true;
            }
            else if (Rectangle.Contains(e.Location) & m_outer_rec.Contains(e.Location) && e.Location.Y < m_inner_rec.Location.Y)
            {
                m_distance.X = e.Location.X - selection.Location.X;
                m_distance.Y = e.Location.Y - selection.Location.Y;
                m_VT_sizer = true;
            }
            else if (Rectangle.Contains(e.Location))
            {
                // A press elsewhere inside Rectangle starts a fresh rectangle. Clearing the
                // selection and repainting removes the old one at once.
                m_Start = e.Location;
                //Nullify the value of selection Rectangle Whenever new drawing begins
                selection = new Rectangle();
                //Clear if any drawing on the PictureBox
                Invalidate();
                m_Drawing = true;
            }
        }
        /// <summary> MouseMove operation. Does 3 seperate things depending on value of private Bool variables</summary>
        private void PictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Nothing happens for moves outside Rectangle, so a drag that leaves the area freezes
            // until the cursor comes back.
            if (!Crop)
                return;
            Point point;
                
                if (Rectangle.Contains(e.Location) & Crop)
                {
                    if (m_Drawing)
                    { //If the user click and drag over image area, draw Rectangle
                        // In Normal mode the drag end is clamped to the image's pixel range, so
                        // the drawn rectangle cannot extend past the bitmap that a right click
                        // clones.
                        if (SizeMode == PictureBoxSizeMode.Normal)
                        {
                            point = e.Location;
                            Point change = e.Location;
                            if (change.X < 0)
                            {
                                point.X = 0;
                            }
                            if (change.X > Image.Width)
                            {
                                point.X = Image.Width;
                            }
                            if (change.Y < 0)
                            {
                                point.Y = 0;
                            }
                            if (change.Y > Image.Height)
                            {
                                point.Y = Image.Height;
                            }
                            selection = RectangleFromPoints(m_Start, point);
                            m_droploc = point;
                        }
                        else if (SizeMode == PictureBoxSizeMode.Zoom)
                        {
                            // The cursor is tested in image pixels. When an axis falls outside the
                            // image, that axis is pinned to the image edge and converted back to
                            // control pixels, so the rectangle stops at the displayed image
                            // border. The other axis still uses the raw cursor.
                            Point change = e.Location;
                            Point temp_point = ConvertPointToImage(e.Location);
                            if (temp_point.X < 0)
                            {
                                temp_point = ConvertPointToImage(e.Location);
                                temp_point = ConvertToZoomed(new Point(0, temp_point.Y));
                                change.X = temp_point.X;
                            }
                            if (temp_point.X > Image.Width)
                            {
                                temp_point = ConvertPointToImage(e.Location);
                                temp_point = ConvertToZoomed(new Point(Image.Width, temp_point.Y));
                                change.X = temp_point.X;
                            }
                            if (temp_point.Y < 0)
                            {
                                temp_point = ConvertPointToImage(e.Location);
                                temp_point = ConvertToZoomed(new Point(temp_point.X, 0));
                                change.Y = temp_point.Y;
                            }
                            if (temp_point.Y > Image.Height)
                            {
                                temp_point = ConvertPointToImage(e.Location);
                                temp_point = ConvertToZoomed(new Point(temp_point.X, Image.Height));
                                change.Y = temp_point.Y;
                            }
                            selection = RectangleFromPoints(m_Start, change);
                            m_droploc = change;
                        }
                        else
                        {
                            // Other size modes use the cursor unclamped.
                            selection = RectangleFromPoints(m_Start, e.Location);
                            m_droploc = e.Location;
                        }
                        Invalidate();
                    }
                    else if (m_mover)
                    {
                        if (SizeMode == PictureBoxSizeMode.Normal)
                        {
                            //CASE 1: SizeMode is NORMAL
                            point = ConvertPointToImage(e.Location);
                            // The new top-left is the cursor minus the grab offset, floored at
                            // Rectangle's top-left. The check below then pushes the rectangle back
                            // from the right and bottom. For example, with Rectangle
                            // (0,0,200,100), width 50, cursor X 190 and offset 10, X becomes 180;
                            // the right edge at 230 exceeds 200, so X becomes 150.
                            int x = (e.Location.X - m_distance.X) < Rectangle.X ? Rectangle.X : e.Location.X - m_distance.X;
                            int y = (e.Location.Y - m_distance.Y) < Rectangle.Y ? Rectangle.Y : e.Location.Y - m_distance.Y;
                            selection.X = x;
                            selection.Y = y;
                            if (!Rectangle.Contains(selection))
                            {
                                if (selection.X < Rectangle.Left)
                                    selection.X = Rectangle.Left;
                                if (selection.Y < Rectangle.Top)
                                    selection.Y = Rectangle.Top;
                                if (selection.Right > Rectangle.Right)
                                    selection.X = Rectangle.Right - selection.Width;
                                if (selection.Bottom > Rectangle.Bottom)
                                    selection.Y = Rectangle.Bottom - selection.Height;
                            }

                            // In Normal mode this conversion returns the point unchanged. MouseUp
                            // later sets m_Start to the final top-left.
                            m_Start = point;
                            m_droploc = new Point(selection.Location.X + selection.Width, selection.Location.Y + selection.Height);
                        }
                        else if (SizeMode == PictureBoxSizeMode.Zoom)
                        {
                            //CASE 2: SizeMode is ZOOM
                            Point relative = new Point();
                            relative = e.Location;
                            // The left edge is clamped to the displayed image's left border, found
                            // by converting image point (0,0) to control pixels.
                            if (e.Location.X - m_distance.X < ConvertToZoomed(new Point(0, 0)).X)
                            {
                                Point chg = ConvertToZoomed(new Point(0, 0));
                                relative.X = chg.X;
                            }
                            else if (e.Location.X - m_distance.X + m_mover_size.Width >= ConvertToZoomed(new Point(Image.Width, 0)).X)
                            {
                                // When the right edge would reach the image's right border, the
                                // selection width is turned into image pixels ((w+1)/ratio,
                                // truncated), and X is placed at image width minus that. For ratio
                                // 0.5, width 100 and an 800-pixel image, this gives image X 598,
                                // shown at control X 299 plus the letterbox offset.
                                int x = m_mover_size.Width;
                                float ratio = Math.Min((float)this.ClientRectangle.Width / Image.Width, (float)this.ClientRectangle.Height / Image.Height);
                                x = (int)((x+1) / ratio);
                                Point chg = ConvertToZoomed(new Point(Image.Width - x, 0));
                                relative.X = chg.X;
                            }
                            else
                            {
                                relative.X = e.Location.X - m_distance.X;
                            }

                            // The same clamping on the vertical axis: the top is held at the image
                            // top, and the bottom is held at the image bottom through the
                            // image-pixel height.
                            if (e.Location.Y - m_distance.Y < ConvertToZoomed(new Point(0, 0)).Y)
                            {
                                Point chg = ConvertToZoomed(new Point(0, 0));
                                relative.Y = chg.Y;
                            }
                            else if (e.Location.Y - m_distance.Y + m_mover_size.Height >= ConvertToZoomed(new Point(0, Image.Height)).Y)
                            {
                                int x = m_mover_size.Height;
                                float ratio = Math.Min((float)this.ClientRectangle.Width / Image.Width, (float)this.ClientRectangle.Height / Image.Height);
                                x = (int)((x + 1) / ratio);
                                Point chg = ConvertToZoomed(new Point(0, Image.Height - x));
                                relative.Y = chg.Y;
                            }
                            else
                            {
                                relative.Y = e.Location.Y - m_distance.Y;
                            }
                            // The rectangle is rebuilt from the clamped corner and the size saved
                            // at press time. m_Start and m_droploc track it so a later resize
                            // anchors correctly.
                            selection = new Rectangle(relative.X, relative.Y, m_mover_size.Width, m_mover_size.Height);
                            m_Start = selection.Location;
                            m_droploc = new Point(selection.Location.X + selection.Width, selection.Location.Y + selection.Height);
                        }
                        Invalidate();
                    }
                    else
                    {
                        //CASE 3: Free Draw Whenever we are Free Drawing/Resizing with mouse, we are in this part of the code

                        //To compare the point locations, we need to get the locations based on the original (normal) size
                        //Only to draw, we need to modify (convert) the points to Zoomed format.

                        if (m_NE_sizer)
                        {
                            // Top-right corner: the right edge follows the cursor, X stays at
                            // m_Start.X, and the top moves while the bottom stays at m_droploc.Y.
                            // For example, with bottom 60, cursor Y 25 and offset 2, the top is 23
                            // and the height 37.
                            selection.Width = e.Location.X - selection.Location.X;
                            int var = m_droploc.Y - (e.Location.Y - m_distance.Y);
                            selection.Location = new Point(m_Start.X, e.Location.Y - m_distance.Y);
                            selection.Height = var;
                            m_droploc = new Point(selection.Location.X + selection.Width, selection.Location.Y + selection.Height);
                            Invalidate();
                            return;
                        }
                        else if (m_SW_sizer)
                        {
                            // Bottom-left corner: the left edge moves with the right edge kept at
                            // m_droploc.X, Y stays at m_Start.Y and the bottom follows the cursor.
                            // m_droploc is left as it was until MouseUp.
                            int var = m_droploc.X - (e.Location.X - m_distance.X);
                            selection.Location = new Point(e.Location.X - m_distance.X, m_Start.Y);
                            selection.Width = var;
                            selection.Height = e.Location.Y - selection.Location.Y;
                            Invalidate();
                            return;
                        }
                        else if (m_NW_sizer)
                        {
                            // Top-left corner: both the left and top edges move, and the width and
                            // height are measured back from the fixed bottom-right in m_droploc.
                            int var_x = m_droploc.X - (e.Location.X - m_distance.X);
                            int var_y = m_droploc.Y - (e.Location.Y - m_distance.Y);
                            selection.Location = new Point(e.Location.X - m_distance.X, e.Location.Y - m_distance.Y);
                            selection.Width = var_x;
                            selection.Height = var_y;
                            Invalidate();
                            return;
                        }
                        else if (m_H_sizer)
                        {
                            // Right edge: only the width changes, set to the distance from the
                            // left edge to the cursor. m_droploc is refreshed to the new
                            // bottom-right.
                            selection.Width = e.Location.X - selection.Location.X;
                            m_droploc = new Point(selection.Location.X + selection.Width, selection.Location.Y + selection.Height);
                            Invalidate();
                        }
                        else if (m_V_sizer)
                        {
                            selection.Height = e.Location.Y - selection.Location.Y;
                            m_droploc = new Point(selection.Location.X + selection.Width, selection.Location.Y + selection.Height);
                            Invalidate();
                        }
                        else if (m_HT_sizer)
                        {
                            // Left edge: the location moves and the width shrinks or grows so the
                            // right edge stays at m_droploc.X. For example, with right 110, cursor
                            // X 30 and offset 1, X is 29 and the width 81.
                            int var = m_droploc.X - (e.Location.X - m_distance.X);
                            selection.Location = new Point(e.Location.X - m_distance.X, m_Start.Y);
                            selection.Width = var;
                            Invalidate();
                        }
                        else if (m_VT_sizer)
                        {
                            // Top edge: the same as the left edge on the vertical axis, with the
                            // bottom held at m_droploc.Y.
                            int var = m_droploc.Y - (e.Location.Y - m_distance.Y);
                            selection.Location = new Point(m_Start.X, e.Location.Y - m_distance.Y);
                            selection.Height = var;
                            Invalidate();
                        }
                        //If we are not doing drawing/resizing, check the proximity of marker points. Depending on the points, Show the form of cursor.
                    }
                    // Corner drags return before this point, so hover feedback only runs when no
                    // drag is active. The hit zones and their order match MouseDown, so the cursor
                    // shape shows what a press at that spot would do.
                    if (!(m_mover | m_H_sizer | m_V_sizer | m_HT_sizer | m_VT_sizer | m_Drawing))
                    {
                        Rectangle m_inner_rec = new Rectangle(selection.Location.X + 4, selection.Location.Y + 4, selection.Width - 8, selection.Height - 8);
                        Rectangle m_right_rec = new Rectangle(selection.Location.X + selection.Width - 3, selection.Location.Y + selection.Height - 3, 6, 6);
                        Rectangle m_outer_rec = new Rectangle(selection.Location.X - 3, selection.Location.Y - 3, selection.Width + 6, selection.Height + 6);
                        Rectangle m_SE_rec = new Rectangle(selection.Location.X + selection.Width - 3, selection.Location.Y - 3, 6, 6);
                        Rectangle m_SW_rec = new Rectangle(selection.Location.X - 3, selection.Location.Y + selection.Height - 3, 6, 6);
                        Rectangle m_NW_rec = new Rectangle(selection.Location.X - 3, selection.Location.Y - 3, 6, 6);

                        // Move cursor over the inner area, diagonal cursors over the four corner
                        // boxes, horizontal cursors on the left and right strips, vertical cursors
                        // on the top and bottom strips, and the default cursor elsewhere.
                        if (m_inner_rec.Contains(e.Location))
                        {
                            Cursor = Cursors.SizeAll;
                        }
                        else if (m_right_rec.Contains(e.Location))
                        {
                            Cursor = Cursors.SizeNWSE;
                        }
                        else if (m_SE_rec.Contains(e.Location))
                        {
                            Cursor = Cursors.SizeNESW;
                        }
                        else if (m_SW_rec.Contains(e.Location))
                        {
                            Cursor = Cursors.SizeNESW;
                        }
                        else if (m_NW_rec.Contains(e.Location))
                        {
                            Cursor = Cursors.SizeNWSE;
                        }
                        else if (m_outer_rec.Contains(e.Location) && e.Location.X > m_inner_rec.Location.X + m_inner_rec.Width)
                        {
                            Cursor = Cursors.SizeWE;
                        }
                        else if (m_outer_rec.Contains(e.Location) && e.Location.Y > m_inner_rec.Location.Y + m_inner_rec.Height)
                        {
                            Cursor = Cursors.SizeNS;
                        }
                        else if (m_outer_rec.Contains(e.Location) && e.Location.X < m_inner_rec.Location.X)
                        {
                            Cursor = Cursors.SizeWE;
                        }
                        else if (m_outer_rec.Contains(e.Location) && e.Location.Y < m_inner_rec.Location.Y)
                        {
                            Cursor = Cursors.SizeNS;
                        }
                        else
                        {
                            Cursor = Cursors.Default;
                        }
                    }
                }
        }

        /// <summary> Function that is required to calculate Selection Rectangle. It takes 2 points and converts it to a proper format of Rectangle struct (absolute value, points) </summary>
        private Rectangle RectangleFromPoints(Point p1, Point p2)
        {
            // Normalizes two arbitrary corners to a top-left plus a non-negative size, so dragging
            // up or left works. For example, (50,40) and (10,70) give (10,40,40,30).
            int X = p1.X > p2.X ? p2.X : p1.X;
            int Y = p1.Y > p2.Y ? p2.Y : p1.Y;
            return new Rectangle(X, Y, Math.Abs(p1.X - p2.X), Math.Abs(p1.Y - p2.Y));
        }

        /// <summary> Operation after MouseUp. Resets the drag state and stores the corners of the selection</summary>
        private void PictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (!Crop)
                return;
            // Clears every mode, so the next MouseMove only updates the cursor shape.
            m_Drawing = false;
            m_mover = false;
            m_H_sizer = false;
            m_V_sizer = false;
            m_HT_sizer = false;
            m_VT_sizer = false;
            m_NE_sizer = false;
            m_SW_sizer = false;
            m_NW_sizer = false;
            // The final corners are stored because edge and corner drags in the next gesture keep
            // the opposite edge at m_droploc and hold the unmoved axis at m_Start.
            m_Start = selection.Location;
            m_droploc = new Point(selection.Location.X + selection.Width, selection.Location.Y + selection.Height);
        }
        #endregion

        #region Drawing Rectangle
        /// <summary>
        /// Translucent blue fill (alpha 25) and a stronger border (alpha 100). They are created
        /// once per control and reused on every paint.
        /// </summary>
        SolidBrush hbr = new SolidBrush(Color.FromArgb(25, Color.Blue));
        Pen borderpen = new Pen(new SolidBrush(Color.FromArgb(100,Color.Blue)));
        private void PictureBox1_Paint(object sender, PaintEventArgs e)
        {
            bool  tooBig = true;
            // tooBig is always true, so only Crop decides whether the selection is drawn.
            if (tooBig && Crop)
            {
                e.Graphics.FillRectangle(hbr, selection);
                borderpen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                e.Graphics.DrawRectangle(borderpen, selection);
                // Handles are drawn only for a non-empty selection, so a cleared selection paints
                // nothing visible.
                if (selection != default(Rectangle))
                    DrawTracker(e.Graphics);
            }
        }

        #endregion

        #region Point and Point conversions
        /// <summary>
        /// Maps a control point to image pixels for the current SizeMode. Zoom removes the
        /// letterbox offset and divides by the fit ratio. CenterImage removes half the size
        /// difference. StretchImage scales each axis separately. Other modes return the point
        /// unchanged.
        /// </summary>
        private Point ConvertPointToImage(Point clicked)
        {
            if (SizeMode == PictureBoxSizeMode.Zoom)
            {
                Size imagesize = Image.Size;
                // The fit ratio is the smaller of the two axis ratios. For a 400x300 client and an
                // 800x400 image, the ratio is 0.5, the displayed size 400x200 and the vertical
                // offset 50, so control point (100,150) maps to image point (200,200).
                float ratio = Math.Min((float)this.ClientRectangle.Width / imagesize.Width, (float)this.ClientRectangle.Height / imagesize.Height);
                imagesize.Width = (int)(imagesize.Width * ratio);
                imagesize.Height = (int)(imagesize.Height * ratio);

                clicked.X = clicked.X - (this.ClientRectangle.Width - imagesize.Width) / 2;
                clicked.Y = clicked.Y - (this.ClientRectangle.Height - imagesize.Height) / 2;

                clicked.X = (int)(clicked.X / ratio);
                clicked.Y = (int)(clicked.Y / ratio);

                return clicked;
            }

            else if (SizeMode == PictureBoxSizeMode.CenterImage)
            {
                // The difference is negative when the image is larger than the control, and
                // subtracting it then shifts points to the right and down in image space.
                int x_diff = this.ClientRectangle.Width - Image.Width;
                int y_diff = this.ClientRectangle.Height - Image.Height;
                x_diff /= 2;
                y_diff /= 2;
                clicked.X -= x_diff;
                clicked.Y -= y_diff;
                return clicked;
            }
            else if (SizeMode == PictureBoxSizeMode.StretchImage)
            {
                // Returns the point unchanged for a zero-sized control, which avoids dividing by
                // zero. The ratios use the control's Width and Height, not its client area.
                if (this.Width == 0 || this.Height == 0)
                    return clicked;
                float ratiox = (float)Image.Width / (float)this.Width;
                float ratioy = (float)Image.Height / (float)this.Height;
                float newx = (float)clicked.X;
                float newy = (float)clicked.Y;
                newx *= ratiox;
                newy *= ratioy;
                return new Point((int)newx, (int)newy);
            }
            else
            {
                return clicked;
            }
        }

        /// <summary>
        /// Zoom-only counterpart of ConvertPointToImage that also scales the width and height.
        /// Other modes return the rectangle as given, which matches image pixels only in Normal
        /// mode.
        /// </summary>
        private Rectangle ConvertRectangleToImage(Rectangle clicked)
        {
            if (SizeMode == PictureBoxSizeMode.Zoom)
            {
                Size imagesize = Image.Size;
                float ratio = Math.Min((float)this.ClientRectangle.Width / imagesize.Width, (float)this.ClientRectangle.Height / imagesize.Height);
                imagesize.Width = (int)(imagesize.Width * ratio);
                imagesize.Height = (int)(imagesize.Height * ratio);

                clicked.X = clicked.X - (this.ClientRectangle.Width - imagesize.Width) / 2;
                clicked.Y = clicked.Y - (this.ClientRectangle.Height - imagesize.Height) / 2;

                clicked.X = (int)(clicked.X / ratio);
                clicked.Y = (int)(clicked.Y / ratio);
                clicked.Width = (int)(clicked.Width / ratio);
                clicked.Height = (int)(clicked.Height / ratio);

                return clicked;
            }
            else
                return clicked;
        }

        /// <summary>
        /// Inverse of the Zoom branch of ConvertPointToImage: it scales image pixels by the fit
        /// ratio, then adds the letterbox offset. It applies the Zoom mapping whatever SizeMode is
        /// set. The example point (200,200) comes back as (100,150). Truncation in both directions
        /// can make a round trip differ by a pixel.
        /// </summary>
        private Point ConvertToZoomed(Point image)
        {
            Size imagesize = Image.Size;
            float ratio = Math.Min((float)this.ClientRectangle.Width / imagesize.Width, (float)this.ClientRectangle.Height / imagesize.Height);
            imagesize.Width = (int)(imagesize.Width * ratio);
            imagesize.Height = (int)(imagesize.Height * ratio);

            image.X = (int)(image.X * ratio);
            image.Y = (int)(image.Y * ratio);

            image.X = image.X + (this.ClientRectangle.Width - imagesize.Width) / 2;
            image.Y = image.Y + (this.ClientRectangle.Height - imagesize.Height) / 2;

            return image;
        }

        /// <summary>
        /// The same mapping as the point overload, also scaling width and height, so an image-pixel
        /// rectangle lands on the displayed image.
        /// </summary>
        private Rectangle ConvertToZoomed(Rectangle selection)
        {
            Size imagesize = Image.Size;
            float ratio = Math.Min((float)this.ClientRectangle.Width / imagesize.Width, (float)this.ClientRectangle.Height / imagesize.Height);
            imagesize.Width = (int)(imagesize.Width * ratio);
            imagesize.Height = (int)(imagesize.Height * ratio);

            selection.X = (int)(selection.X * ratio);
            selection.Y = (int)(selection.Y * ratio);
            selection.Width = (int)(selection.Width * ratio);
            selection.Height = (int)(selection.Height * ratio);

            selection.X = selection.X + (this.ClientRectangle.Width - imagesize.Width) / 2;
            selection.Y = selection.Y + (this.ClientRectangle.Height - imagesize.Height) / 2;

            return selection;
        }

        #region ResizeSelectionRectangle
        /// <summary>
        /// Read-only view of the selection in control coordinates, not image pixels.
        /// </summary>
        public Rectangle SelectionRectangle
        {
            get
            {
                return selection;
            }
        }
        #endregion
        #endregion

        #region Required Method for Tracker
        /// <summary> Used to return the handle points for the selection Clipboard </summary>
        private Point GetHandle(int handleNumber)
        {
            // The default values are the top-left corner, so a handle number outside 1 to 8
            // returns that corner.
            int x, y, xCenter, yCenter;
            xCenter = selection.X + selection.Width / 2;
            yCenter = selection.Y + selection.Height / 2;
            x = selection.X;
            y = selection.Y;
            // Handles run clockwise from the top-left: 1 top-left, 2 top middle, 3 top-right, 4
            // right middle, 5 bottom-right, 6 bottom middle, 7 bottom-left and 8 left middle.
            switch (handleNumber)
            {
                case 1:
                    x = selection.X;
                    y = selection.Y;
                    break;
                case 2:
                    x = xCenter;
                    y = selection.Y;
                    break;
                case 3:
                    x = selection.Right;
                    y = selection.Y;
                    break;
                case 4:
                    x = selection.Right;
                    y = yCenter;
                    break;
                case 5:
                    x = selection.Right;
                    y = selection.Bottom;
                    break;
                case 6:
                    x = xCenter;
                    y = selection.Bottom;
                    break;
                case 7:
                    x = selection.X;
                    y = selection.Bottom;
                    break;
                case 8:
                    x = selection.X;
                    y = yCenter;
                    break;
            }
            return new Point(x, y);
        }

        /// <summary> Function used to get the tracker handle dimensions</summary>
        private Rectangle GetHandleRectangle(int handleNumber)
        {
            Point point = GetHandle(handleNumber);
            // A 7x7 square whose top-left is 3 pixels up and left of the handle point, so it
            // covers the point.
            return new Rectangle(point.X - 3, point.Y - 3, 7, 7);
        }

        /// <summary> Function that draws the tracker, Given the graphics context of the PictureBox1 Control</summary>
        public virtual void DrawTracker(Graphics g)
        {
            // Fills all eight handle squares in black and disposes the brush after the loop. The
            // method is virtual, so a subclass can draw its own handles.
            SolidBrush brush = new SolidBrush(Color.Black);
            for (int i = 1; i <= 8; i++)
            {
                g.FillRectangle(brush, GetHandleRectangle(i));
            }
            brush.Dispose();
        }
        #endregion

        #region Function to Select All
        /// <summary>
        /// Sets the selection to cover the image as the current SizeMode lays it out. Nothing
        /// changes when Image is null or when SizeMode is not in the switch.
        /// </summary>
        private void SelectAll()
        {
            //On Load, Set the dimensions equal to the size of image (ORIGINAL, not NEW)
            Rectangle bounds = new Rectangle();
            bounds = new Rectangle();
            if (Image != null)
            {
                //Set the value of bounds based on our changed, i.e., New, size of Picturebox, not ORIGINAL picture- It will be different when Image are not same.
                switch (SizeMode)
                {
                    // In Normal and AutoSize modes the image starts at the control origin, so the
                    // selection is the image size at (0,0).
                    case PictureBoxSizeMode.Normal:
                    case PictureBoxSizeMode.AutoSize:
                        bounds.Size = Image.Size;
                        selection = bounds;
                        break;
                    case PictureBoxSizeMode.StretchImage:
                        selection = bounds;
                        //SHOULD NOT DO ANYTHING
                        break;
                    case PictureBoxSizeMode.CenterImage:
                        //Increase the starting by half of difference and then assign width and height
                        bounds.X += (bounds.Width - Image.Width) / 2;
                        bounds.Y += (bounds.Height - Image.Height) / 2;
                        bounds.Size = Image.Size;
                        selection = bounds;
                        break;
                    // Zoom mode selects the displayed image area: its size is the image size times
                    // the fit ratio, centred in the client area. For a 400x300 client and an
                    // 800x400 image, this is (0,50,400,200).
                    case PictureBoxSizeMode.Zoom:
                        Size imagesize = Image.Size;
                        float ratio = Math.Min((float)this.ClientRectangle.Width / imagesize.Width, (float)this.ClientRectangle.Height / imagesize.Height);
                        bounds.Width = (int)(imagesize.Width * ratio);
                        bounds.Height = (int)(imagesize.Height * ratio);

                        bounds.X = (this.ClientRectangle.Width - bounds.Width) / 2;
                        bounds.Y = (this.ClientRectangle.Height - bounds.Height) / 2;
                        selection = bounds;
                        break;
                }
            }
        }
        #endregion

        #region Show and Clear Selection Rectangle
        /// <summary>
        /// Adopts the Rectangle property as the selection, resets all drag modes and records its
        /// corners, so edge drags work at once without a prior MouseUp.
        /// </summary>
        internal void ShowSelectionRectangle()
        {
            selection = Rectangle;
            
            m_Drawing = false;
            m_mover = false;
            m_H_sizer = false;
            m_V_sizer = false;
            m_HT_sizer = false;
            m_VT_sizer = false;
            m_NE_sizer = false;
            m_SW_sizer = false;
            m_NW_sizer = false;
            m_Start = selection.Location;
            m_droploc = new Point(selection.Location.X + selection.Width, selection.Location.Y + selection.Height);
            Invalidate();
        }

        /// <summary>
        /// Empties the selection and stops any drag in progress. The repaint then shows nothing,
        /// because the fill is empty and the handles are skipped.
        /// </summary>
        internal void ClearSelectionRectangle()
        {
            selection = new Rectangle();
            m_Drawing = false;
            m_mover = false;
            m_H_sizer = false;
            m_V_sizer = false;
            m_HT_sizer = false;
            m_VT_sizer = false;
            m_NE_sizer = false;
            m_SW_sizer = false;
            m_NW_sizer = false;
            Invalidate();
        }

        /// <summary>
        /// Selection expressed relative to Rectangle's top-left instead of the control origin.
        /// </summary>
        public Rectangle CropSelectionRectangle
        {
            get
            {
                // For example, with Rectangle at (20,10) and selection (50,30,100,40), this
                // returns (30,20,100,40).
                return new Rectangle(selection.X - Rectangle.X, selection.Y - Rectangle.Y, selection.Width, selection.Height);
            }
            set
            {
                // Adds Rectangle's origin back and stores the corners used by edge drags. The
                // setter does not call Invalidate, so the change appears at the next repaint.
                selection = new Rectangle(value.X + Rectangle.X, value.Y + Rectangle.Y, value.Width, value.Height);
                m_Start = selection.Location;
                m_droploc = new Point(selection.Location.X + selection.Width, selection.Location.Y + selection.Height);
            }
        }
        #endregion
    }
}
