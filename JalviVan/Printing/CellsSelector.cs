/*
 * Draws a scaled preview of one printed page as a grid of cells and lets the user toggle which
 * cells are selected by clicking them. Painting derives cell size, separators and the
 * printable-area offset from the print engine's page format and stores them in fields that the hit
 * test reuses, so clicks only resolve after at least one paint. Only the cells of the current page
 * are drawn or hit-tested. The page buttons move between pages, and the engine's change event
 * returns the view to the first page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviVan.Printing
{
    /// <summary>
    /// Grid position of one document slot plus its selection flag, which a left click in the
    /// preview flips.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Cell
    {
        private int _row;
        private int _column;
        private bool _selected;

        public Cell(int row, int column, bool selected)
        {
            _row = row;
            _column = column;
            _selected = selected;
        }
        
        /// <summary>
        /// A cell built without a flag starts selected.
        /// </summary>
        public Cell(int row, int column)
        {
            _row = row;
            _column = column;
            _selected = true;
        }

        public int Row
        {
            get { return _row; }
            set { _row = value; }
        }

        public int Column
        {
            get { return _column; }
            set { _column = value; }
        }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

    }

    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class CellsSelector : UserControl
    {
        
        private DocumentPrintEngine _printEngine;
        /// <summary>
        /// Cell size and separators in panel pixels; recomputed on every paint and read by
        /// RectFromCell, so they stay zero until the first paint.
        /// </summary>
        private int cellHeight;
        private int cellWidth;
        private int rowsSep;
        private int colsSep;
        /// <summary>
        /// Panel pixels per 96-DPI paper pixel on each axis; 1 until the first paint.
        /// </summary>
        private double zoomFactorX = 1f;
        private double zoomFactorY = 1f;
        /// <summary>
        /// Zero-based page shown; its cells are indexes from currentPage × DocumentsPerPage up to,
        /// but not including, the next page's first index.
        /// </summary>
        private int currentPage = 0;

        public CellsSelector()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            pCells.Paint += new PaintEventHandler(pCells_Paint);
            pCells.MouseClick += new MouseEventHandler(pCells_MouseClick);
        }

        void pCells_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks toggle a cell.
            if (e.Button != MouseButtons.Left) return;

            Cell clickedCell = GetCellFromPoint(e.X, e.Y);

            //If we couldn't find the cell (e.g when between cells), return
            if (clickedCell == null) return;

            //Select/Unselect the cell
            clickedCell.Selected = !clickedCell.Selected;

            //Redraw
            Redraw();
        }


        /// <summary>
        /// Tests the point against each cell rectangle of the current page in index order and
        /// returns the first hit; for example with 6 documents per page and page 1 it checks
        /// indexes 6 to 11, stopping early at the engine's Count.
        /// </summary>
        private Cell GetCellFromPoint(int x, int y)
        {
            if (PrintEngine.Count == 0) return null;

            for (int index = currentPage * PrintEngine.DocumentsPerPage; index < (currentPage + 1) * PrintEngine.DocumentsPerPage; index++)
            {
                if (index >= PrintEngine.Count) return null;
                Cell cell = PrintEngine.Cells[index];
                Rectangle rect = RectFromCell(cell);

                if (rect.Contains(new Point(x, y))) return cell;
            }

            return null;
        }

        private void pCells_Paint(object sender, PaintEventArgs e)
        {
            // Zero rows or columns would divide by zero in the cell size, so nothing is drawn
            // until the format is complete.
            if (PrintEngine == null || PrintEngine.Format == null || PrintEngine.Columns == 0 || PrintEngine.Rows == 0) return;

            // Pixels per millimetre at 96 DPI, about 3.78; the separators and printable-area
            // offset are scaled by it, and the cell sizes are shrunk to 96 percent.
            double mmTo96DPI = 96 / 25.4;
            double roomOffsetRatio = 0.96;

            // PaperSize is always portrait, so a landscape format swaps its width and height.
            Size paper = new Size(PrintEngine.Format.PageSettings.PaperSize.Width, PrintEngine.Format.PageSettings.PaperSize.Height);
            if (PrintEngine.Format.PageSettings.Landscape)
                paper = new Size(paper.Height, paper.Width);

            double panelWidth = pCells.Width;
            // PaperSize is in hundredths of an inch, so this is the paper width in 96-DPI pixels;
            // e.g. 850 gives 816, and a 238-pixel panel gives zoomFactorX ≈ 0.292.
            double paperWidth = 96.0 * paper.Width / 100.0;
            zoomFactorX = panelWidth / paperWidth;

            double panelHeight = pCells.Height;
            double paperHeight = 96.0 * paper.Height / 100.0;
            zoomFactorY = panelHeight / paperHeight;

            // Margins are subtracted in the same units as PaperSize before zooming; the remainder,
            // shrunk to 96 percent, is split evenly between rows.
            cellHeight =
                Convert.ToInt32((paper.Height -
                PrintEngine.Format.PageSettings.Margins.Top -
                PrintEngine.Format.PageSettings.Margins.Bottom) * zoomFactorY * roomOffsetRatio / PrintEngine.Rows);

            // E.g. width 850 with 100 margins on each side and 2 columns gives 650 × 0.292 × 0.96
            // / 2 ≈ 91 pixels per cell.
            cellWidth =
                Convert.ToInt32((paper.Width -
                PrintEngine.Format.PageSettings.Margins.Left -
                PrintEngine.Format.PageSettings.Margins.Right) * zoomFactorX * roomOffsetRatio / PrintEngine.Columns);

            // Separator sizes are treated as millimetres; e.g. 5 × 0.292 × 3.78 ≈ 5.5, which
            // Convert.ToInt32 rounds to 6.
            rowsSep = Convert.ToInt32(PrintEngine.Format.RowsSepHeight * zoomFactorY * mmTo96DPI);
            colsSep = Convert.ToInt32(PrintEngine.Format.ColumnsSepWidth * zoomFactorX * mmTo96DPI);

            Rectangle rectPrintableArea = PrintEngine.Format.PrintableArea;
            
            rectPrintableArea.X =
                Convert.ToInt32(rectPrintableArea.X * mmTo96DPI * zoomFactorX);
            rectPrintableArea.Y =
                Convert.ToInt32(rectPrintableArea.Y * zoomFactorY * mmTo96DPI);
            // The outline is sized from the cell grid alone, so it excludes separators and ignores
            // the format's own printable width and height.
            rectPrintableArea.Height = cellHeight * PrintEngine.Rows;
            rectPrintableArea.Width = cellWidth * PrintEngine.Columns;

            e.Graphics.DrawRectangle(new Pen(Brushes.Gray), rectPrintableArea);

            if (PrintEngine.Count == 0) return;

            // Only cells of the current page are drawn, stopping at the last document on a partial
            // page.
            for (int index = currentPage * PrintEngine.DocumentsPerPage; index < (currentPage + 1) * PrintEngine.DocumentsPerPage; index++)
            {
                if (index >= PrintEngine.Count) 
                    return;
               
                DrawCell(e, PrintEngine.Cells[index]);

             }
        }

        /// <summary>
        /// Paints once through a graphics object created on the panel, which also refreshes the
        /// cached cell geometry, then Refresh repaints the panel through its Paint event.
        /// </summary>
        internal void Redraw()
        {
            pCells_Paint(pCells, new PaintEventArgs(pCells.CreateGraphics(), pCells.ClientRectangle));
            pCells.Refresh();
        }


        private void DrawCell(PaintEventArgs e, Cell cell)
        {
            Rectangle rect = RectFromCell(cell);
            e.Graphics.DrawRectangle(new Pen(Brushes.Gray), rect);

            // The fill is inset by one pixel so the gray outline stays visible around a selected
            // cell.
            if (cell.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.Blue), 
                    new Rectangle(rect.X+1, rect.Y+1, rect.Width-1, rect.Height-1));
            }
        }

        /// <summary>
        /// Uses the geometry cached by the last paint: column 2 with cellWidth 91 and colsSep 6
        /// starts at 194 pixels plus the zoomed printable-area left offset.
        /// </summary>
        private Rectangle RectFromCell(Cell cell)
        {
            return new Rectangle()
            {
                X = cell.Column * (cellWidth + colsSep) +
                Convert.ToInt32(PrintEngine.Format.PrintableArea.X * 96 / 25.4 * zoomFactorX),
                Y = cell.Row * (cellHeight + rowsSep) +
                Convert.ToInt32(PrintEngine.Format.PrintableArea.Y * 96 / 25.4 * zoomFactorY),
                Width = cellWidth,
                Height = cellHeight
            };
        }

        public DocumentPrintEngine PrintEngine
        {
            get { return _printEngine; }
            set
            {
                // Subscribes to ParametersChanged only when a different, non-null engine is
                // assigned.
                if (_printEngine != value)
                {
                    _printEngine = value;
                    if (_printEngine != null)
                        _printEngine.ParametersChanged += new EventHandler(_printEngine_ParametersChanged);
                }
            }
        }

        /// <summary>
        /// Goes back to page 0, then redraws through SetPagesStatus and once more here.
        /// </summary>
        void _printEngine_ParametersChanged(object sender, EventArgs e)
        {
            //When this occures, restart the cells display
            currentPage = 0;
            SetPagesStatus();
            Redraw();
        }

        /// <summary>
        /// No bounds check here; SetPagesStatus disables Next on the last page, which keeps
        /// currentPage below PagesCount.
        /// </summary>
        private void btNext_Click(object sender, EventArgs e)
        {
            currentPage++;
            SetPagesStatus();
        }

        private void SetPagesStatus()
        {
            // The label is one-based and shows 0 when there are no pages; e.g. currentPage 2 of 3
            // pages shows Page 3/3 and disables Next. PrintEngine must be set before this runs.
            int pageIndex = currentPage + 1;

            if (PrintEngine.PagesCount == 0)
                pageIndex = 0;

            lCurrentPage.Text = string.Format("Page {0}/{1}  ", 
                pageIndex.ToString(), 
                PrintEngine.PagesCount.ToString()); 
            
            if (pageIndex >= PrintEngine.PagesCount)
                btNext.Enabled = false;
            else
                btNext.Enabled = true;

            if (currentPage > 0)
                btPrevious.Enabled = true;
            else
                btPrevious.Enabled = false;

            Redraw();
        }

        /// <summary>
        /// Relies on Previous being disabled on page 0 to keep currentPage non-negative.
        /// </summary>
        private void btPrevious_Click(object sender, EventArgs e)
        {
            currentPage--;
            SetPagesStatus();
        }
    }
}
