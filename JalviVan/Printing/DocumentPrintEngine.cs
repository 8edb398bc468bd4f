/*
 * Prints card documents through one PrintDocument, either one document per page or laid out as a
 * grid of cells on a sheet, optionally alternating front and back sides and writing magnetic track
 * data before a front side. Setting Count, Rows, Columns or Format rebuilds the cell list and page
 * count through Prepare, which then raises ParametersChanged. ShowDialog or ShowA4Dialog opens a
 * setup form and picks the single or sheet layout, and Print resets the page counter and starts
 * the job. Each PrintPage call draws from shared state left by the previous call: the current
 * page, the side being drawn and the data source's row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using JalviVan.Controls;
using JalviVan.Core;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Text;
using System.Drawing.Imaging;

namespace JalviVan.Printing
{
	/// <summary>
	/// Exposed to COM. Owns one PrintDocument whose BeginPrint, PrintPage and EndPrint handlers are
	/// wired once in the constructor, so a single instance can run several print jobs in turn.
	/// </summary>
	[ComVisible(true)]
	public class DocumentPrintEngine
	{
		#region Data
		
		/// <summary>
		/// Only its DrawArea's document size is read, to size the card rectangle drawn on each page
		/// or cell.
		/// </summary>
		private DocumentArea			editor;

        /// <summary>
        /// The side currently being drawn. In double-sided printing it is swapped between the front
        /// and back documents as pages are printed, so after a job it may still point at the back.
        /// </summary>
        private Document _document;

        /// <summary>
        /// Pages already printed in the running job. Print sets it to 0, and PrintPage advances it
        /// after each page and compares it with PagesCount to decide whether more pages follow.
        /// </summary>
        private int currentPage;

        /// <summary>
        /// Number of documents to lay out. Prepare turns it into one cell per document.
        /// </summary>
        private int _count = 0;
        /// <summary>
        /// Filled in by Prepare from Count, Rows and Columns.
        /// </summary>
        private int _pagesCount = 0;
        private int _columns = 1;
        private int _rows = 1;
		private bool _MultiSelect=false;
		private System.Collections.ArrayList _ListRowIndex=new System.Collections.ArrayList();
 
        /// <summary>
        /// Stays null until Prepare first runs, which only happens when Count, Columns, Rows or
        /// Format is set to a value different from the one it holds.
        /// </summary>
        private List<Cell> _cells;

        internal PrintDocument printDocument;
        /// <summary>
        /// Supplies the gaps between cells and the page margins used to place each cell in sheet
        /// printing.
        /// </summary>
        private PrintFormat _format;
        bool batchPrint = false;
		bool _UseEncoding = false;
		bool _PrintDocument = true;
        /// <summary>
        /// Set by ShowA4Dialog and cleared by ShowDialog. When true, PrintPage lays out a grid of
        /// cells on each sheet; otherwise it prints one document per page.
        /// </summary>
        bool sheetprint = false;
        //for double sided printing
        bool useFrontSidedPrinting = false;
        bool useBackSidedPrinting = false;
        bool useFrontBackSidedPrinting = false;
        bool useDoubleSidedPrinting = false;
        /// <summary>
        /// The two sides used in double-sided printing. A side's DocumentNumber is 0 while it is
        /// the front and 1 while it is the back, and PrintPage reads that number to decide which
        /// side comes next.
        /// </summary>
        Document currentDocument_Back;
        Document currentDocument_Front;
        /// <summary>
        /// Passed on to the setup form opened by ShowDialog.
        /// </summary>
        DocumentSpace dsObj_Origial;

        private PrinterSettings _settings;

        // Mono draws from the paper's corner whatever OriginAtMargins says, so PrintPage moves the
        // origin to the margins itself there. It draws in points there (0.72 to a hundredth of an
        // inch): on the printer libgdiplus places a string's origin in points, shapes in page units.
        private static readonly bool originAtMarginsIgnored = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Raised at the end of every Prepare call, after the cells and page count have been
        /// rebuilt.
        /// </summary>
        internal event EventHandler ParametersChanged;
		#endregion

		#region Construction
		public DocumentPrintEngine()
		{
            this.printDocument = new PrintDocument();
            this.printDocument.BeginPrint += new PrintEventHandler(printDocument_BeginPrint);
            this.printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
            this.printDocument.EndPrint += new PrintEventHandler(printDocument_EndPrint);
		}
		#endregion

		#region Props
		public DocumentArea Editor
		{
			get { return editor;}
			set{editor=value;}
		}

		public bool MultiRowSelect
		{
			get{return this._MultiSelect;}
			set{this._MultiSelect=value;}
		}
		
		public System.Collections.ArrayList ListRowIndexes
		{
			get{return this._ListRowIndex;}
			set{this._ListRowIndex=value;}
		}

        public bool BatchPrint
        {
            get { return batchPrint; }
            set { batchPrint = value; }
        }

        public Document CurrentDocument_Back
        {
            get { return currentDocument_Back; }
            set { currentDocument_Back = value; }
        }

        public Document CurrentDocument_Front
        {
            get { return currentDocument_Front; }
            set { currentDocument_Front = value; }
        }

        public DocumentSpace MyParent
        {
            get { return dsObj_Origial; }
            set { dsObj_Origial = value; }
        }

        public Document Document
        {
            get { return _document; }
            set { _document = value; }
        }
        /// <summary>
        /// The setter reruns Prepare only when the value changes, so Cells and PagesCount always
        /// match the current Count.
        /// </summary>
        public int Count
        {
            get { return _count; }
            set
            {
                if (_count != value)
                {
                    _count = value;
                    this.Prepare();
                }
            }
        }

        public int Columns
        {
            get { return _columns; }
            set
            {
                if (_columns != value)
                {
                    _columns = value;
                    this.Prepare();
                }
            }
        }

		public bool UseEncoding
		{
			get{return _UseEncoding;}
			set{_UseEncoding=value;}
		}

		public bool PrintDocument
		{
			get{return _PrintDocument;}
			set{_PrintDocument=value;}
		}

        //for double sided printing
        public bool UseFrontSidedPrinting
        {
            get { return useFrontSidedPrinting; }
            set { useFrontSidedPrinting = value; }
        }
        public bool UseBackSidedPrinting
        {
            get { return useBackSidedPrinting; }
            set { useBackSidedPrinting = value; }
        }
        public bool UseFrontBackSidedPrinting
        {
            get { return useFrontBackSidedPrinting; }
            set { useFrontBackSidedPrinting = value; }
        }
        public bool UseDoubleSidedPrinting
        {
            get { return useDoubleSidedPrinting; }
            set { useDoubleSidedPrinting = value; }
        }

        public int Rows
        {
            get { return _rows; }
            set
            {
                if (_rows != value)
                {
                    _rows = value;
                    this.Prepare();
                }
            }
        }

        /// <summary>
        /// Cells on one sheet; a 2-row, 3-column layout gives 6.
        /// </summary>
        public int DocumentsPerPage
        {
            get { return Columns * Rows; }
        }

        public int PagesCount
        {
            get { return _pagesCount; }
            set { _pagesCount = value; }
        }

        public PrinterSettings Settings
        {
            get { return _settings; }
            set
            {
                if (_settings != value)
                {
                    _settings = value;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public PrintFormat Format
        {
            get { return _format; }
            set
            {
                if (_format != value)
                {
                    _format = value;
                    this.Prepare();
                }
            }
        }

        public List<Cell> Cells
        {
            get { return _cells; }
        }
		#endregion

		#region Prepare
        /// <summary>
        /// Adds one Cell per document, filling each page row by row and column by column. It counts
        /// a page each time a full grid is filled, plus one more for a partial grid. With Count 5,
        /// 2 rows and 2 columns, the first grid holds cells (0,0) to (1,1) and counts page 1. The
        /// fifth cell starts a second grid and counts page 2 as soon as the count runs out. With
        /// Count 4, exactly one page results, and with Count 0 no cells and no pages.
        /// </summary>
        internal void Prepare()
        {
            // A cell's index in the list fixes its page: index i lies on page i divided by
            // DocumentsPerPage.
            this._cells = new List<Cell>(this.Count);
            this._pagesCount = 0;
            int cnt = 0;
            while (cnt < this.Count)
            {
                for (int y = 0; y < this._rows; y++)
                {
                    for (int x = 0; x < this._columns; x++)
                    {
                        if (cnt >= this.Count)
                        {
                            this._pagesCount++;
                            goto end;
                        }
                        // A cell stores only its row and column within its page, so cells on
                        // different pages repeat the same positions.
                        this.Cells.Add(new Cell(y, x));
                        cnt++;
                    }
                }
                this._pagesCount++;
            }
        end:
            if (this.ParametersChanged != null)
                this.ParametersChanged(this, EventArgs.Empty);
        }
		#endregion

		#region Printing
        /// <summary>
        /// Starts a print job using the printer and page settings held by Document, not the
        /// Settings property. Any exception thrown while printing is shown in a message box, and
        /// the method then returns false.
        /// </summary>
        public bool Print()
        {
            bool isSuccess = false;
            // Reset here so that a new job starts from the first page and from the first cell.
            currentPage = 0;
            // StandardPrintController prints without a progress dialog.
            PrintController controller = new StandardPrintController();
            printDocument.PrintController = controller;
            printDocument.DocumentName = "RenreRo Document";
            // With this set, the Graphics origin is placed at the page margins on platforms that
            // honour it; originAtMarginsIgnored covers those that do not.
            printDocument.OriginAtMargins = true;
            printDocument.PrinterSettings = Document.DocumentPrinterSettings;
            printDocument.DefaultPageSettings = Document.DocumentPageSettings;
            try
            {
                printDocument.Print();
                isSuccess = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Print Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isSuccess = false;

            }
            return isSuccess;
        }

        public void ShowDialog(IWin32Window window)
        {
            FrmPrintSetup fps = new FrmPrintSetup();
            fps.StartPosition = FormStartPosition.CenterParent;
            fps.MyParent = this.MyParent;
            fps.PrintEngine = this;
            // The setup form opened here leads to one document per page.
            sheetprint = false;
            fps.ShowDialog(window);
        }

        public void ShowA4Dialog(IWin32Window window)
        {
            FrmA4PrintSetup fps = new FrmA4PrintSetup();
            fps.StartPosition = FormStartPosition.CenterParent;
            fps.PrintEngine = this;
            // The A4 setup form leads to the sheet layout with a grid of cells per page.
            sheetprint = true;
            fps.ShowDialog(window);
        }

        /// <summary>
        /// True when at least one side is data bound, enabled for printing and has a bound object.
        /// The front is checked first, and if it passes the back is never touched. Any exception,
        /// including one from a null side, makes the result false.
        /// </summary>
        public bool validateFullDocument()
        {
            bool isValid = true;
            try
            {
                if (
                    ((CurrentDocument_Front.IsDataBound() && CurrentDocument_Front.EnablePrintStatus && CurrentDocument_Front.IfAnyObjectBound())) ||
                    ((CurrentDocument_Back.IsDataBound() && CurrentDocument_Back.EnablePrintStatus && CurrentDocument_Back.IfAnyObjectBound()))
                    )
                {
                    isValid = true;
                }
                else
                    isValid = false;
            }
            catch (Exception)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// True when either side has a bound object. As in validateFullDocument, the back is only
        /// read when the front fails, and any exception gives false.
        /// </summary>
        public bool IsFullDocumentBound()
        {
            bool isvalid = true;
            try
            {
                if ((CurrentDocument_Front.IfAnyObjectBound()) ||
                        ((CurrentDocument_Back.IfAnyObjectBound()))
                    )
                {
                    isvalid = true;
                }
                else
                    isvalid = false;
            }
            catch (Exception)
            {
                isvalid = false;
            }
            return isvalid;
        }

        /// <summary>
        /// Draws the given string in 12-point bold Arial with a black brush on the page's Graphics,
        /// anchored at the origin. EncodeTrack uses it to put the encoder's output onto the page.
        /// </summary>
        public void StartMagneticEncoding(Graphics g, string value)
        {
            Font myFont1 = new Font("Arial", 12, FontStyle.Bold);
            Brush myBrush1 = new SolidBrush(System.Drawing.Color.Black);
            g.DrawString(value, myFont1, myBrush1, new Rectangle(0, 0, 0, 0), new StringFormat());
            return;
        }

        /// <summary>
        /// Only resets anything in double-sided mode. There it puts the front back as the current
        /// side and marks it side 0, so the next PrintPage takes the encoding step and draws the
        /// front first.
        /// </summary>
        public void ResetPrinting()
        {
            if (this.UseDoubleSidedPrinting)
            {
                this.Document = currentDocument_Front;
                currentPage = 0;
                Document.DocumentNumber = 0;
            }
        }

        /// <summary>
        /// Loads the encoder for the current printer, then passes the value with the track number
        /// and draws whatever string comes back onto the page. It returns false after showing a
        /// message if any step throws.
        /// </summary>
        public bool EncodeTrack(Graphics g, string value, short tackNumber)
        {
            bool api = true;
            try
            {
                OnyxMagEncoderModule.clsOnyxEncoderClass objEncoder = new OnyxMagEncoderModule.clsOnyxEncoderClass();
		        // The value goes into the second slot; the first stays null.
		        string[] strTrack = new string[2];
		        string strEncodeString = "";
                String printername1 = printDocument.PrinterSettings.PrinterName;

                objEncoder.LoadEncoderFile(ref printername1);
                strTrack[1] = value;
                Array arrEncode2 = strTrack;
                strEncodeString = objEncoder.EncodeString(ref arrEncode2, ref tackNumber); 

                if (strEncodeString != null)
                    StartMagneticEncoding(g, strEncodeString);
            }
            catch (Exception ex)
            {
                api = false;
                MessageBox.Show("Unable To encode :" + ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return api;
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
        }

        private void printDocument_EndPrint(object sender, PrintEventArgs e)
        {
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            /***** IMP Encoding code *****/
            if (this.UseEncoding && Document.DocumentNumber == 0)
            {
                bool encoded = true;
                if (currentDocument_Back.UseTrack1Encoding)
                {
                    encoded = EncodeTrack(e.Graphics, CurrentDocument_Back.Track1, 1);
                }
                if (encoded && currentDocument_Back.UseTrack2Encoding)
                {
                    encoded = EncodeTrack(e.Graphics, CurrentDocument_Back.Track2, 2);
                }
                if (encoded && currentDocument_Back.UseTrack3Encoding)
                {
                    EncodeTrack(e.Graphics, CurrentDocument_Back.Track3, 3);
                }
            }
            /***** End IMP Encoding code *****/

            Bitmap bmp = new Bitmap(5, 5);
            
            Font drawFont = new Font("Arial", 12, FontStyle.Bold);
            Font DemoFont = new Font("Arial", 17, FontStyle.Bold);
            SolidBrush drawBrush = new SolidBrush(System.Drawing.Color.Black);
            SolidBrush DemoBrush = new SolidBrush(System.Drawing.Color.White);
            double pixpermm = 3.779527559055118;
            int cnt = 0;
            // With PrintDocument false the job ends after this single page event and nothing is
            // drawn.
            if (this.PrintDocument)
            {
                if (sheetprint)
                {
                    // The cells for this page run from DocumentsPerPage times currentPage up to
                    // the next page's start: with 4 per page and currentPage 1, cells 4 to 7.
                    cnt = this.DocumentsPerPage * currentPage;
                    for (; cnt < (this.currentPage + 1) * this.DocumentsPerPage; cnt++)
                    {
                        // Running out of documents ends the job at once. The page counter is not
                        // advanced and the remaining cells stay blank.
                        if (cnt >= Count)
                        {
                            e.HasMorePages = false;
                            return;
                        }
                        Cell cell = this.Cells[cnt];
                        // A cell switched off stays blank; the record still moves on past its card.
                        if (!cell.Selected) goto nextCell;

                        double pix = 3.7795275590551185;

                        // The cell offset is its column times the document width plus the column
                        // gap, scaled by pix, plus the left margin (hundredths of an inch, turned
                        // into pixels). With a width of 85, a gap of 5 and column 1, that is
                        // 90 x 3.7795, about 340, plus the margin.
                        int x =
                            Convert.ToInt32(cell.Column * ((double)this.Document.Width + this.Format.ColumnsSepWidth) * pix +
                                            Format.PageSettings.Margins.Left * 96 / 100.0);
                        int y =
                            Convert.ToInt32(cell.Row * ((double)this.Document.Height + this.Format.RowsSepHeight) * pix +
                                            Format.PageSettings.Margins.Top * 96 / 100.0);
                        // The container is ended after each cell, so the scale and translation
                        // below apply only to this cell and do not add up across the page (Mono
                        // draws every page on the same Graphics).
                        System.Drawing.Drawing2D.GraphicsContainer s = e.Graphics.BeginContainer();
                        // Applied first and so outermost: the later scale and the cell offset are
                        // worked out inside this point-based space shifted by the margins.
                        if (originAtMarginsIgnored)
                        {
                            e.Graphics.PageUnit = GraphicsUnit.Point;
                            e.Graphics.ScaleTransform(0.72f, 0.72f);
                            e.Graphics.TranslateTransform(e.PageSettings.Margins.Left, e.PageSettings.Margins.Top);
                        }
                        // Scales drawing by 100/96, about 1.0417, before the cell offset is applied.
                        e.Graphics.ScaleTransform(100/96f, (100/96f));


                        // Both the card rectangle and the demo band are sized from the editor's
                        // document, while the cell offset above uses the current side's own width
                        // and height.
                        RectangleF rectSize = new RectangleF(0, 0, (float)((double)Editor.DrawArea.Document.Width * pix), (float)((double)Editor.DrawArea.Document.Height * pix));
                            
                        // A 25-unit band along the bottom edge of the card, filled white and
                        // lettered only for a demo data source.
                        Rectangle DemoRect = new Rectangle(0, Convert.ToInt32(rectSize.Bottom) - 25, Convert.ToInt32(rectSize.Width), 25);
                        SolidBrush backBrush = new SolidBrush(Document.BackgroundColor2);
                        // Moves the origin to the cell's corner. Because it comes after the 100/96
                        // scale, the offset is scaled as well: a left margin of 50 becomes 48 in x
                        // and 50 again once scaled.
                        e.Graphics.TranslateTransform(x, y);

                        e.Graphics.FillRectangle(backBrush, rectSize);
                        if (Document.BackImage != null)
                        {
                            // The back image is drawn from a copy of BackImage_Dummy and stretched
                            // to fill the whole card rectangle.
                            Bitmap image = (Bitmap)Document.BackImage_Dummy.Clone();
                            e.Graphics.DrawImage(image, rectSize);
                        }
                        Document.Items.Draw(e.Graphics);
						// A data source with Version 0 gets "Demo" drawn at two top corners and a
						// labelled band across the bottom.
						if(Document.DataSource.Version == 0)
						{
							  e.Graphics.DrawString("Demo", drawFont, drawBrush, new RectangleF((new PointF(3, 3)),
								rectSize.Size), new StringFormat());
							  e.Graphics.DrawString("Demo", drawFont, drawBrush, new RectangleF((new PointF(rectSize.Right - 55, 0)),
								rectSize.Size), new StringFormat());
								
							  e.Graphics.FillRectangle(DemoBrush, DemoRect);
							  e.Graphics.DrawString("    RenreRo Demo Version", DemoFont, drawBrush, DemoRect, new StringFormat());
						}

                        e.Graphics.EndContainer(s);

                    // Reached for drawn and skipped cells alike, so the side and record move on
                    // once per cell.
                    nextCell:
                        if (this.UseDoubleSidedPrinting)
                        {
                            // In double-sided mode, consecutive cells alternate sides: a front
                            // cell is followed by a back cell. After a back cell the front returns
                            // and the record advances, unless currentPage already equals
                            // PagesCount.
                            if (this.Document.DocumentNumber == 0)
                            {
                                this.Document = CurrentDocument_Back;
                                this.Document.DocumentNumber = 1;
                            }
                            else if (this.Document.DocumentNumber == 1)
                            {
                                if (currentPage != PagesCount)
                                {
                                    this.Document.DocumentNumber = 0;
                                    this.Document = this.currentDocument_Front;
                                    if(Document.IsDataBound())
                                    {
                                        // MultiRowSelect takes precedence over batchPrint. Only a
                                        // bound front moves its data source, and only when the
                                        // current row or selection is still valid.
                                        if (MultiRowSelect ==true) 
						                {    
                                            if(Document.DataSource.IsMultiRowValid())
                                            {
                                                Document.DataSource.MoveNext_PrintSelection();
                                            }
                                        }
				                        else if (batchPrint == true)
                                        {
                                            if (Document.DataSource.IsRowValid())
                                            {
                                                Document.DataSource.MoveNext();
                                            }
                                          }
                                    }
                                }
                                else
                                    e.HasMorePages = false;
                            }
                        }
                        else
                        {
                            // Single-sided: each cell moves to the next selected row when
                            // MultiRowSelect is set, or to the next row in batch mode. It asks for
                            // no more pages once no valid row is left.
                            if (Document.IsDataBound())
                            {
                                if (MultiRowSelect == true)
                                {
                                    if (Document.DataSource.IsMultiRowValid())
                                    {
                                        Document.DataSource.MoveNext_PrintSelection();
                                    }
                                    else
                                        e.HasMorePages = false;
                                }
                                else if (batchPrint == true)
                                {
                                    if (Document.DataSource.IsRowValid())
                                    {
                                        Document.DataSource.MoveNext();
                                    }
                                    else
                                        e.HasMorePages = false;
                                }
                            }
                        }                        
                    }
                    // After a full page of cells the decision uses only the page counter: with
                    // PagesCount 3, pages 1 and 2 ask for more and page 3 ends the job.
                    currentPage++;
                    if (currentPage >= PagesCount)
                        e.HasMorePages = false;
                    else
                        e.HasMorePages = true;
                }
                else
                {
                    double pix = 3.7795275590551185;

                    // The scale sits inside the container, so it does not add up page after page
                    // where all pages share one Graphics (Mono).
                    System.Drawing.Drawing2D.GraphicsContainer s = e.Graphics.BeginContainer();
                    if (originAtMarginsIgnored)
                    {
                        e.Graphics.PageUnit = GraphicsUnit.Point;
                        e.Graphics.ScaleTransform(0.72f, 0.72f);
                        e.Graphics.TranslateTransform(e.PageSettings.Margins.Left, e.PageSettings.Margins.Top);
                    }
                    // Page units are scaled by 100/96, about 1.0417, so each pix step becomes
                    // about 3.937 units.
                    e.Graphics.ScaleTransform(100 / 96f, (100 / 96f));

                    RectangleF rectSize = new RectangleF(0, 0, (float)((double)Editor.DrawArea.Document.Width * pix), (float)((double)Editor.DrawArea.Document.Height * pix));
                    
                    Rectangle DemoRect = new Rectangle(0, Convert.ToInt32(rectSize.Bottom) - 25, Convert.ToInt32(rectSize.Width), 25);
                    SolidBrush backBrush = new SolidBrush(Document.BackgroundColor2);
                    e.Graphics.FillRectangle(backBrush, rectSize);
                    if (Document.BackImage != null)
                    {
                        Bitmap image = (Bitmap)Document.BackImage_Dummy.Clone();
                        e.Graphics.DrawImage(image,
                            rectSize);
                    }

                    Document.Items.Draw(e.Graphics);
					if(Document.DataSource.Version == 0)
					{
						  e.Graphics.DrawString("Demo", drawFont, drawBrush, new RectangleF((new PointF(3, 3)),
							rectSize.Size), new StringFormat());
						  e.Graphics.DrawString("Demo", drawFont, drawBrush, new RectangleF((new PointF(rectSize.Right - 55, 0)),
							rectSize.Size), new StringFormat());
							
						  e.Graphics.FillRectangle(DemoBrush, DemoRect);
						  e.Graphics.DrawString("    RenreRo Demo Version", DemoFont, drawBrush, DemoRect, new StringFormat());
					}

                    e.Graphics.EndContainer(s);
                    // In this layout PagesCount counts printed sides. With PagesCount 2 in
                    // double-sided mode, page 1 draws the front and switches to the back. Page 2
                    // draws the back, finds currentPage equal to PagesCount and stops.
                    currentPage++;
                    // Unlike the sheet layout, this path never moves the data source, so every
                    // page prints the record that was current when the job began.
                    if (UseDoubleSidedPrinting)
                    {
                        if (this.Document.DocumentNumber == 0)
                        {
                            this.Document = CurrentDocument_Back;
                            e.HasMorePages = true;
                            this.Document.DocumentNumber = 1;
                        }
                        else if (this.Document.DocumentNumber == 1)
                        {
                            // The check is for equality, so a run of front and back pages only
                            // ends once currentPage lands exactly on PagesCount.
                            if (currentPage != PagesCount)
                            {
                                this.Document.DocumentNumber = 0;
                                this.Document = currentDocument_Front;
                                e.HasMorePages = true;
                            }
                            else
                                e.HasMorePages = false;
                        }
                    }
                    else
                    {
                        if (currentPage >= PagesCount)
                            e.HasMorePages = false;
                        else
                        {
                                e.HasMorePages = true;
                        }
                    }

                }
            }
            else
                e.HasMorePages = false;
        }

        /// <summary>
        /// In double-sided mode either side being bound counts as bound; otherwise only the current
        /// Document is checked.
        /// </summary>
        internal bool IsDocumentDataBound()
        {
            bool isbound = false;
            if (this.UseDoubleSidedPrinting)
            {
                if (currentDocument_Front.IsDataBound() || CurrentDocument_Back.IsDataBound())
                    isbound = true;
            }
            else
                if (Document.IsDataBound())
                    isbound = true;
            return isbound;
        }
		#endregion
    }
}
