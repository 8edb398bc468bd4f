/*
 * Wraps a barcode value as a drawable, serializable page object that is encoded as QR, Data Matrix
 * or PDF417 through external encoder libraries and then drawn as an image. Draw hands off to
 * DisplayBarcode, which builds a new encoder from the object's settings on every call, picks
 * either the text or the raw column bytes to encode, and resizes the object's rectangle to the
 * image before drawing it. The settings live in private fields behind properties whose setters
 * raise the shared startedComboundUndo flag on a real change. Value resolves to the stored string
 * or, for a data-bound object, to the parent document's data source. GetObjectData and the
 * deserialization constructor save and restore a subset of these settings, assigning them through
 * the same properties.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;
using BarcodeLib;


namespace JalviVan.Objects
{
    /// <summary>
    /// Custom ISerializable: only the fields written in GetObjectData survive a save. Every other
    /// setting returns to its field initializer on load.
    /// </summary>
    [Serializable()]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Draw2DBarcode : DrawRectangle,
        System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// The interface-typed format is compared by reference in its setter. Rectangle1 reads and
        /// writes the private rectangle field, not the Rectangle property that drawing and sizing
        /// use.
        /// </summary>
        private JalviVan.BarCodes.IBarCode _barCodeFormat; public Rectangle Rectangle1
        { get { return rectangle; } set { rectangle = value; } }
        /// <summary>
        /// This is the fixed value used when nothing else is set. The Value getter returns the same
        /// literal for a bound column in design mode.
        /// </summary>
        private string _value = "038000356216";
        private string _text = "";

        #region QRCode Parameters
        /// <summary>
        /// DisplayBarcode maps each of the four levels by name onto the QR encoder's own
        /// error-correction enum.
        /// </summary>
        private ERROR_CORRECTION _CorrectionLevel = ERROR_CORRECTION.L;
        /// <summary>
        /// The default Byte mode makes the QR encoder accept any characters. AlphaNumeric and
        /// Numeric narrow what Value may contain.
        /// </summary>
        private QREncoding _Encoding = QREncoding.Byte;
        #endregion

        #region Datamatrix Parameters
        /// <summary>
        /// Passed unchanged as the Data Matrix ModuleSize. Because the margin is zero, the bitmap's
        /// width and height grow in proportion to it.
        /// </summary>
        private int _DXModuleSize = 3;
        private DatamatrixEncodingMode _DXEncodingMode = DatamatrixEncodingMode.Standard;
        /// <summary>
        /// Selects the Data Matrix size index: square auto, rectangular auto or shape auto.
        /// </summary>
        private DatamatrixStartingMode _DXStartingMode = DatamatrixStartingMode.Square;
        #endregion

        #region PDF417 Parameters
        /// <summary>
        /// Handed straight to the PDF417 encoder's AspectRatio on every draw.
        /// </summary>
        private float _PDF417AspectRatio = 0.5f;
        /// <summary>
        /// Becomes the PDF417 YHeight, so it sets the row height relative to the module width.
        /// </summary>
        private int _PDF417XtoYRatio = 3;
        /// <summary>
        /// Zero rows or columns, together with the two CLicked flags false, let the PDF417 encoder
        /// size the symbol itself.
        /// </summary>
        private int _PDF417NOfRows = 0;
        /// <summary>
        /// When this flag is set, fixed rows takes precedence over fixed columns, whatever the
        /// columns flag holds.
        /// </summary>
        private bool _PDF417NOfRowsCLicked = false;
        private bool _PDF417NOfColumnsCLicked = false;
        private int _PDF417NOfColumns = 0;
        /// <summary>
        /// Zero means the error level is not forced; see the option setup in DisplayBarcode.
        /// </summary>
        private int _PDF417ECCLevel = 0;
        /// <summary>
        /// With the default Binary, the encoder is forced to binary compaction. Text adds no option
        /// and lets the encoder choose.
        /// </summary>
        private PDF417EncodingType _PDF417Encoding = PDF417EncodingType.Binary;

        #endregion

        #region common parameters
        /// <summary>
        /// Assigned to the QR encoder's scale. A value that the encoder rejects stops the whole
        /// draw after a message box.
        /// </summary>
        private int _Scale = 4;
        /// <summary>
        /// Maps to the Data Matrix scheme: Ascii, C40, Text, or Base256 for Byte.
        /// </summary>
        private DatamatrixEncodingType _DXEncodingType = DatamatrixEncodingType.Ascii;
        /// <summary>
        /// Assigned to the QR encoder's version. If the encoder rejects it, the draw still
        /// continues.
        /// </summary>
        private int _Version = 1;
        private string _encodedValue = "";
        private bool _rectangleSizeAltered = true;
        private bool _generateLAbel = true;
        private string _width = "";
        private string _height = "";
        private bool _BarcodeRotated = false;
        /// <summary>
        /// With this default, a new object draws as PDF417 until another style is chosen.
        /// </summary>
        private BarcodeStyle _barcodeStyle = BarcodeStyle.PDF417;

        /// <summary>
        /// Read into the type field by PrepareLinearBarcodeLabel; none of the 2D encoders read it.
        /// </summary>
        private BarcodeLib.TYPE _barcodeType = BarcodeLib.TYPE.CODE128;
        private BarcodeLib.AlignmentPositions _labelAlign = BarcodeLib.AlignmentPositions.CENTER;
        /// <summary>
        /// The foreground and background colours are shared by all three encoders, so changing the
        /// style keeps the colours.
        /// </summary>
        private Color _foreColor = Color.Black;
        /// <summary>
        /// Used as the em size of the label font, so the default 10 gives a 10-point bold Arial
        /// label.
        /// </summary>
        private int _fontWidth = 10;
        /// <summary>
        /// Copied onto linearBarcode.LabelColor in PrepareLinearBarcodeLabel.
        /// </summary>
        private Color _LabelColor = Color.Black;
        private Color _backColor = Color.White;
        private RotateFlipType _rotateFlip = RotateFlipType.RotateNoneFlipNone;
        private BarcodeLib.LabelPositions _LabelPositions = BarcodeLib.LabelPositions.BOTTOMCENTER;
        private BarcodeDirection _BarcodeRotation = BarcodeDirection.Horizontal;
        #endregion

        #region Methods
        /// <summary>
        /// Raised by CallChangedEvent with the object and an index. When nothing is subscribed, the
        /// call does nothing.
        /// </summary>
        public event ChangedEventHandler OnObjectChanged;
        public event ChangedEventHandler2 OnObjectChanged2;
        private Rectangle rectangle;
        /// <summary>
        /// Backs BarcodeImage. PrepareLinearBarcodeLabel resets it to null.
        /// </summary>
        private Image barcode;
        /// <summary>
        /// Read only by PrepareLinearBarcodeLabel, which sets its label font and colour.
        /// </summary>
        private BarcodeLib.Barcode linearBarcode;
        /// <summary>
        /// Key passed to the data source's GetValue and GetBytes. While it is null, Value ignores
        /// the binding.
        /// </summary>
        private string _columnName;
        /// <summary>
        /// Compared with the exact string "System.Byte[]"; only that value switches the encoders to
        /// reading raw column bytes at run time.
        /// </summary>
        private string _ColumnType;
        /// <summary>
        /// PrepareLinearBarcodeLabel fills these with the left, top and bottom edges of the
        /// normalized rectangle.
        /// </summary>
        public int L, T, B;
        BarcodeLib.TYPE type;
        /// <summary>
        /// Reallocated at the rectangle's size on each DrawSampleEan13 call.
        /// </summary>
        private Bitmap sampleBitmap;

        /// <summary>
        /// Receives the changed object and an index, as passed through CallChangedEvent.
        /// </summary>
        public delegate void ChangedEventHandler(DrawObject drawObject, int index);
        public delegate void ChangedEventHandler2(DrawObject drawObject);
        /// <summary>
        /// Declared in the same order as the QR encoder's levels, but DisplayBarcode maps them by
        /// explicit comparison, not by numeric value.
        /// </summary>
        public enum ERROR_CORRECTION { L, M, Q, H };
        public enum QREncoding { Byte, AlphaNumeric, Numeric };
        /// <summary>
        /// Chooses the branch of DisplayBarcode's switch; each of the three values has a case.
        /// </summary>
        public enum BarcodeStyle { QRCODE, Datamatrix, PDF417 };
        public enum BarcodeDirection { Horizontal, Vertical };
        /// <summary>
        /// Mapped one-to-one to the Data Matrix size-index constants in DisplayBarcode.
        /// </summary>
        public enum DatamatrixStartingMode { Square, Rectangular, Auto };
        /// <summary>
        /// Byte corresponds to the Base256 scheme; the other three map to schemes of the same name.
        /// </summary>
        public enum DatamatrixEncodingType { Ascii, C40, Text, Byte };
        public enum DatamatrixEncodingMode { Standard, GS1 };
        /// <summary>
        /// Only Binary changes the encoder options; Text leaves the options as they are.
        /// </summary>
        public enum PDF417EncodingType { Binary, Text };


        /// <summary>
        /// The BarcodeLib instance is created in both constructors but not in the deserialization
        /// constructor, so linearBarcode is null on loaded objects.
        /// </summary>
        public Draw2DBarcode(int x, int y, int width, int height)
            : base(x, y, width, height)
        {
            // The position and size pass to the base class. The label settings need this instance,
            // so it is created here.
            linearBarcode = new BarcodeLib.Barcode();
        }
        /// <summary>
        /// Leaves the base in its parameterless state, with the same BarcodeLib instance as the
        /// other constructor.
        /// </summary>
        public Draw2DBarcode() { linearBarcode = new BarcodeLib.Barcode(); }
        #region dessin d'un code barre en GDI+
        /// <summary>
        /// Records the normalized rectangle's edges and the linear barcode type into fields, clears
        /// the cached image and applies the label font and colour to linearBarcode. Any exception
        /// is swallowed, so a failure leaves the later steps undone without notice.
        /// </summary>
        private void PrepareLinearBarcodeLabel(ref Graphics g)
        {


            System.Drawing.Drawing2D.GraphicsState gstate;
            // The state is saved before any change so that it can be restored at the end of the
            // try block.
            gstate = g.Save();
            Rectangle r = GetNormalizedRectangle(Rectangle);
            L = Convert.ToInt32(r.Left);
            T = Convert.ToInt32(r.Top);
            B = Convert.ToInt32(r.Bottom);
            BarcodeLib.AlignmentPositions align = LabelAlign;
            // type code bar
            type = BarcodeType;


            try
            {
                // From this point BarcodeImage returns null until something assigns it again.
                this.barcode = null;


                // A new bold Arial font at FontWidth points replaces the label font on each call.
                linearBarcode.LabelFont = new Font("Arial", this.FontWidth, FontStyle.Bold);
                linearBarcode.LabelColor = this.LabelColor;





                g.Restore(gstate);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Encodes the current value with the library for the selected style. It then resizes the
        /// object's rectangle to the generated image and draws the image at the rectangle's
        /// top-left. Exceptions from encoding reach Draw, which swallows them, so an unencodable
        /// value simply draws nothing.
        /// </summary>
        private void DisplayBarcode(Graphics g)
        {
            Bitmap bitmap;
            Image barcodeImage;
            Rectangle r;
            // The encoded source and the final size depend only on the branch chosen here. All
            // three branches end by moving the rectangle to the image size.
            switch (this.BarcodeType_2D)
            {

                case BarcodeStyle.QRCODE:
                    // A fresh encoder is built on every draw, so no setting carries over from an
                    // earlier paint.
                    Smart2DBarcode.Codec.QRCodeEncoder Encoder =
                        new Smart2DBarcode.Codec.QRCodeEncoder();
                    // Each of the three modes has its own branch; the chain leaves the encoder's
                    // default mode only for a value outside the enum.
                    if (this.EncodingType == QREncoding.Byte)
                    {
                        Encoder.QRCodeEncodeMode = Smart2DBarcode.Codec.QRCodeEncoder.ENCODE_MODE.BYTE;
                    }
                    else if (this.EncodingType == QREncoding.AlphaNumeric)
                    {
                        Encoder.QRCodeEncodeMode = Smart2DBarcode.Codec.QRCodeEncoder.ENCODE_MODE.ALPHA_NUMERIC;
                    }
                    else if (this.EncodingType == QREncoding.Numeric)
                    {
                        Encoder.QRCodeEncodeMode = Smart2DBarcode.Codec.QRCodeEncoder.ENCODE_MODE.NUMERIC;
                    }

                    // A rejected scale aborts drawing entirely, after showing a message box. Each
                    // repaint with a bad scale shows it again.
                    try
                    {
                        Encoder.QRCodeScale = this.Scale;
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Invalid size!");
                        return;
                    }

                    // Unlike the scale, a rejected version only shows a message, and encoding
                    // continues with the encoder's previous version.
                    try
                    {
                        Encoder.QRCodeVersion = this.Version;
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Invalid version !");
                    }

                    // Each of the four levels has a matching branch, so any defined
                    // CorrectionLevel reaches the encoder.
                    if (this.CorrectionLevel == ERROR_CORRECTION.L)
                        Encoder.QRCodeErrorCorrect = Smart2DBarcode.Codec.QRCodeEncoder.ERROR_CORRECTION.L;
                    else if (this.CorrectionLevel == ERROR_CORRECTION.M)
                        Encoder.QRCodeErrorCorrect = Smart2DBarcode.Codec.QRCodeEncoder.ERROR_CORRECTION.M;
                    else if (this.CorrectionLevel == ERROR_CORRECTION.Q)
                        Encoder.QRCodeErrorCorrect = Smart2DBarcode.Codec.QRCodeEncoder.ERROR_CORRECTION.Q;
                    else if (this.CorrectionLevel == ERROR_CORRECTION.H)
                        Encoder.QRCodeErrorCorrect = Smart2DBarcode.Codec.QRCodeEncoder.ERROR_CORRECTION.H;

                    // The colours are set before Encode, because the encoder paints them into the
                    // image it returns.
                    Encoder.QRCodeForegroundColor = ForeColor;
                    Encoder.QRCodeBackgroundColor = BackColor;
                    // Initialized so that the binary run-time path, which never sets it, leaves it
                    // empty.
                    string value = "";
                    // A binary column is read as raw bytes at run time. In design mode there is no
                    // data row, so the sample Value is encoded instead.
                    if (this.ColumnType == "System.Byte[]")
                    {
                        if (this.Parent.parentDocument.DesignMode)
                        {
                            value = this.Value;
                            barcodeImage = Encoder.Encode(value);

                        }
                        else
                        {
                            // The raw bytes of the bound column for the current data-source
                            // position.
                            byte[] buffer = this.Parent.parentDocument.DataSource.GetBytes(ColumnName);
                            // QR decodes the column bytes as UTF-16, so the bytes must hold
                            // two-byte characters. An odd length leaves the last byte as a
                            // replacement character.
                            barcodeImage = Encoder.Encode(System.Text.Encoding.Unicode.GetString(buffer));



                        }
                    }
                    else
                    {
                        // This path covers both unbound objects and bound text columns, because
                        // the Value getter already picks the stored string or the data value.
                        value = this.Value;
                        barcodeImage = Encoder.Encode(value);
                    }

                    // The position is kept and the size is taken from the image. For example, an
                    // object at (50, 40) with a 100×100 image becomes (50, 40, 100, 100).
                    r = new Rectangle(Rectangle.X,
                    Rectangle.Y,
                    barcodeImage.Width,
                    barcodeImage.Height);
                    // The object's size follows the generated image, so the size set by the user
                    // is overwritten on each draw.
                    this.SetRectangle(r.X, r.Y, r.Width, r.Height);
                    g.DrawImage(barcodeImage, r);
                    g.DrawImage(barcodeImage, Rectangle);
                    break;

                case BarcodeStyle.Datamatrix:
                    // The encoder and its options are rebuilt on every draw, like the QR encoder.
                    DataMatrix.net.DmtxImageEncoder DmtxEncoder = new DataMatrix.net.DmtxImageEncoder();
                    DataMatrix.net.DmtxImageEncoderOptions DmtxOptions = new DataMatrix.net.DmtxImageEncoderOptions();
                    // Set before encoding, because the module size fixes the pixel size of the
                    // returned bitmap.
                    DmtxOptions.ModuleSize = this.DXModuleSize;
                    // A zero margin means the bitmap edges are the symbol edges, so the rectangle
                    // set below fits the symbol exactly.
                    DmtxOptions.MarginSize = 0;
                    DmtxOptions.BackColor = this.BackColor;
                    DmtxOptions.ForeColor = this.ForeColor;
                    // Each starting mode maps to one size-index constant. An undefined value
                    // leaves the options' default index.
                    if (this.DXStartingMode == DatamatrixStartingMode.Square)
                        DmtxOptions.SizeIdx = DataMatrix.net.DmtxSymbolSize.DmtxSymbolSquareAuto;
                    else if (this.DXStartingMode == DatamatrixStartingMode.Rectangular)
                        DmtxOptions.SizeIdx = DataMatrix.net.DmtxSymbolSize.DmtxSymbolRectAuto;
                    else if (this.DXStartingMode == DatamatrixStartingMode.Auto)
                        DmtxOptions.SizeIdx = DataMatrix.net.DmtxSymbolSize.DmtxSymbolShapeAuto;
                    // Each encoding type selects one scheme; Byte is the only one whose name
                    // differs from its scheme.
                    if (this.DXEncodingType == DatamatrixEncodingType.Ascii)
                        DmtxOptions.Scheme = DataMatrix.net.DmtxScheme.DmtxSchemeAscii;
                    else if (this.DXEncodingType == DatamatrixEncodingType.C40)
                        DmtxOptions.Scheme = DataMatrix.net.DmtxScheme.DmtxSchemeC40;
                    else if (this.DXEncodingType == DatamatrixEncodingType.Text)
                        DmtxOptions.Scheme = DataMatrix.net.DmtxScheme.DmtxSchemeText;
                    else if (this.DXEncodingType == DatamatrixEncodingType.Byte)
                        DmtxOptions.Scheme = DataMatrix.net.DmtxScheme.DmtxSchemeBase256;
                    DmtxOptions.BackColor = this.BackColor;
                    DmtxOptions.ForeColor = this.ForeColor;
                    if (this.ColumnType == "System.Byte[]")
                    {
                        if (Parent.parentDocument.DesignMode)
                        {
                            // In design mode there is no data row, so the Value getter's sample is
                            // encoded instead.
                            bitmap = DmtxEncoder.EncodeImage(this.Value, DmtxOptions);
                        }
                        else
                        {
                            byte[] buffer = this.Parent.parentDocument.DataSource.GetBytes(ColumnName);
                            // Data Matrix reads the same binary column as ASCII, unlike QR, so
                            // bytes above 127 become '?'.
                            bitmap = DmtxEncoder.EncodeImage(System.Text.Encoding.ASCII.GetString(buffer), DmtxOptions);

                        }
                    }
                    else
                        bitmap = DmtxEncoder.EncodeImage(this.Value, DmtxOptions);

                    // Both names refer to the same bitmap, used for sizing and for drawing.
                    barcodeImage = bitmap;
                    // Same resize rule as QR: keep X and Y and take the bitmap's width and height.
                    r = new Rectangle(Rectangle.X,
                    Rectangle.Y,
                    bitmap.Width,
                    bitmap.Height);
                    this.SetRectangle(r.X, r.Y, r.Width, r.Height);
                    g.DrawImage(barcodeImage, r);
                    break;

                case BarcodeStyle.PDF417:
                    // A new PDF417 object per draw, so earlier Options bits never accumulate
                    // across paints.
                    iTextSharp.text.pdf.BarcodePDF417 PDF417iText = new iTextSharp.text.pdf.BarcodePDF417();
                    if (this.ColumnType == "System.Byte[]")
                    {
                        if (Parent.parentDocument.DesignMode)
                        {
                            // SetText takes a string, unlike the Text property used in the
                            // run-time path, which takes bytes.
                            PDF417iText.SetText(this.Value);
                        }
                        else
                        {
                            // PDF417 takes the column bytes unchanged, without any text decoding.
                            PDF417iText.Text = this.Parent.parentDocument.DataSource.GetBytes(ColumnName);
                        }
                    }
                    else
                        PDF417iText.SetText(this.Value);
                    // These sizing values are copied on every draw whatever their values. Only the
                    // option flags below decide whether the encoder enforces them.
                    PDF417iText.AspectRatio = this.PDF417AspectRatio;
                    PDF417iText.CodeColumns = this.PDF417NOfColumns;
                    PDF417iText.CodeRows = this.PDF417NOfRows;
                    PDF417iText.ErrorLevel = this.PDF417ECCLevel;
                    // YHeight is the row height as a multiple of the module width. The default 3
                    // gives rows three modules tall.
                    PDF417iText.YHeight = this.PDF417XtoYRatio;
                    // Options is OR-combined, so the binary, error-level and fixed-size flags can
                    // all be set together.
                    if (this.PDF417Encoding == PDF417EncodingType.Binary)
                        PDF417iText.Options |= iTextSharp.text.pdf.BarcodePDF417.PDF417_FORCE_BINARY;
                    // The configured error level is applied only when it is non-zero; at 0 the
                    // library picks the level.
                    if (this.PDF417ECCLevel != 0)
                        PDF417iText.Options |= iTextSharp.text.pdf.BarcodePDF417.PDF417_USE_ERROR_LEVEL;
                    // If both are set, fixed rows wins and the column count is left to the
                    // library.
                    if (this.PDF417NOfRowsCLicked)
                        PDF417iText.Options |= iTextSharp.text.pdf.BarcodePDF417.PDF417_FIXED_ROWS;
                    else if (this.PDF417NOfColumnsCLicked)
                        PDF417iText.Options |= iTextSharp.text.pdf.BarcodePDF417.PDF417_FIXED_COLUMNS;
                    // The image size comes from the encoder, so rows, columns and aspect ratio
                    // decide the on-page size.
                    Image img = PDF417iText.CreateDrawingImage(this.ForeColor, this.BackColor);
                    // The image's pixel size becomes the object's size, with the position left as
                    // it was.
                    r = new Rectangle(Rectangle.X,
                    Rectangle.Y,
                    img.Width,
                    img.Height);
                    this.SetRectangle(r.X, r.Y, r.Width, r.Height);
                    g.DrawImage(img, r);
                    break;
            }
        }

        #region dessin du bar code en Bitmap
        /// <summary>
        /// Draws a fixed sample pattern into g: one vertical line per '1' in the mask, followed by
        /// a caption, then a bitmap the size of the rectangle over the normalized rectangle.
        /// Nothing in it depends on Value.
        /// </summary>
        private void DrawSampleEan13(ref Graphics g)
        {
            string sMask = "10100011010011001001001101111010100011011000101010101000010001001001000111010011100101001110101";
            string sNumeroComplet = "012345678905";
            // An empty rectangle returns early, because a Bitmap with a zero width or height
            // cannot be created.
            if (this.Rectangle.Width == 0 || this.Rectangle.Height == 0)
                return;

            sampleBitmap =new Bitmap(Rectangle.Width,Rectangle.Height);

            // These settings stay on g after the method returns, so later drawing with the same
            // Graphics uses pixel units at scale 1 with no smoothing.
            g.PageUnit = GraphicsUnit.Pixel;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.PageScale = 1.0F;
            g.SmoothingMode = SmoothingMode.None;
            Pen myPen = new Pen(Color.Black, 1);
            g.TextRenderingHint =
            System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // Substring needs the mask to hold at least 95 characters; each position maps to one
            // pixel column.
            for (int i = 0; i < 95; i++)
            {
                if (sMask.Substring(i, 1) == "1")
                {
                    // The line spans the rectangle's full height at x = Left + i. The pattern is
                    // always 95 pixels wide, whatever the rectangle width.
                    g.DrawLine(myPen,(float) Rectangle.Left +(float) i, (float)Rectangle.Bottom, (float)Rectangle.Left + (float)i,(float) Rectangle.Top);

                }
            }

            Font myFont = new Font("Verdana", 10);
            // Splits the digits 1, 5, 5 and 1, so "012345678905" becomes "0 12345  67890 5".
            String sDrawString = sNumeroComplet.Substring(0, 1) + " " + sNumeroComplet.Substring(1, 5) + "  " + sNumeroComplet.Substring(6, 5) + " " + sNumeroComplet.Substring(11, 1);
            // The caption position is fixed at x 36 and 22 pixels above the bitmap's height.
            g.DrawString(sDrawString, myFont, Brushes.Black, 36, sampleBitmap.Height - 22);
            // The bitmap is scaled into the normalized rectangle, which may differ from Rectangle
            // when the width or height is negative.
            g.DrawImage(sampleBitmap ,GetNormalizedRectangle(Rectangle));

        }
        #endregion
        #endregion
        #region override des methodes publiques et privées
        /// <summary>
        /// Goes through the Value getter, so a bound object reports the sample in design mode and
        /// the live data value at run time.
        /// </summary>
        public override string GetObjectType()
        {
            return "Barcode Object  " + Value;
        }
        /// <summary>
        /// The normalized top-left corner is returned as a Size, giving its X and Y as Width and
        /// Height.
        /// </summary>
        public override Size GetObjectLeftTop()
        {

            Rectangle r = GetNormalizedRectangle(Rectangle);
            return new Size(r.Left, r.Top);

        }
        /// <summary>
        /// The normalized size is used, so a rectangle dragged leftward or upward still reports a
        /// positive width and height.
        /// </summary>
        public override Size GetObjectSize()
        {
            return GetNormalizedRectangle(Rectangle).Size;

        }
        /// <summary>
        /// True only when the given rectangle fully contains the object; partial overlap is false.
        /// </summary>
        public override bool IfObjectFit(Rectangle rect)
        {
            // Rectangle.Contains has inclusive edges, so a selection exactly equal to the object's
            // rectangle counts as a fit.
            if (rect.Contains(Rectangle))
                return true;
            else return false;
        }
        /// <summary>
        /// The compound-undo flag is raised only for a real change; the rectangle is assigned
        /// either way.
        /// </summary>
        public override void ChangeRectangleSize(Rectangle rect)
        {

            // Struct equality compares X, Y, Width and Height, so a move without a resize also
            // raises the undo flag.
            if (Rectangle != rect)
            {
                if (startedComboundUndo == false)
                    startedComboundUndo = true;
            }
            this.Rectangle = rect;


        }
        /// <summary>
        /// Only the width changes; the position and the height are kept.
        /// </summary>
        public override void SetObjectWidth(int width)
        {
            // Goes through SetRectangle, the same call DisplayBarcode uses after encoding, so the
            // next draw overwrites the width with the image width.
            SetRectangle(this.Rectangle.X, this.Rectangle.Y, width,
                this.Rectangle.Height);
        }

        public override void SetObjectHeight(int height)
        {
            // As with the width, the next draw replaces this height with the generated image's
            // height.
            SetRectangle(this.Rectangle.X, this.Rectangle.Y, this.Rectangle.Width,
                height);
        }
        public override void CallChangedEvent(DrawObject obj, int index)
        {
            // The null check avoids a NullReferenceException when no handler is attached.
            if (OnObjectChanged != null)
                OnObjectChanged(obj, index);


        }
        /// <summary>
        /// Retourne un editeur unique pour cet objet
        /// </summary>
        public override JalviVan.Objects.Editors.IDrawObjectEditor GetEditor()
        {
            // Each call returns a new editor instance, with no state shared between calls.
            return new JalviVan.Objects.Editors.Frm2DBarcodeEditor();
        }

        #endregion
        #region Properties const  Barcode
        /// <summary>
        /// Every setter below follows one rule: a different value raises startedComboundUndo, and
        /// an equal value leaves it as is. None of them clears it.
        /// </summary>
        public JalviVan.BarCodes.IBarCode BarCodeFormat
        {
            get { return _barCodeFormat; }
            set
            {
                // Interface-typed operands compare by reference, so an equal but distinct format
                // object still counts as a change.
                if (this._barCodeFormat != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _barCodeFormat = value;
            }

        }
        public string Text
        {
            get { return _text; }
            set
            {
                // String != compares contents ordinally, so assigning an equal string from another
                // instance leaves the flag alone.
                if (this._text != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _text = value;
            }
        }

        public ERROR_CORRECTION CorrectionLevel
        {
            get { return _CorrectionLevel; }
            set
            {
                if (this._CorrectionLevel != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _CorrectionLevel = value;
            }
        }
        public QREncoding EncodingType
        {
            get { return _Encoding; }
            set
            {
                if (this._Encoding != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _Encoding = value;
            }
        }
        public int DXModuleSize
        {
            get { return _DXModuleSize; }
            set
            {
                if (this._DXModuleSize != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _DXModuleSize = value;
            }
        }
        public DatamatrixEncodingMode DXEncodingMode
        {
            get { return _DXEncodingMode; }
            set
            {
                if (this._DXEncodingMode != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _DXEncodingMode = value;
            }
        }
        public DatamatrixStartingMode DXStartingMode
        {
            get { return _DXStartingMode; }
            set
            {
                if (this._DXStartingMode != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _DXStartingMode = value;
            }
        }
        public float PDF417AspectRatio
        {
            get { return _PDF417AspectRatio; }
            set
            {
                // Compares through the property getter, which gives the same result as comparing
                // the field.
                if (this.PDF417AspectRatio != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _PDF417AspectRatio = value;
            }
        }
        public int PDF417XtoYRatio
        {
            get { return _PDF417XtoYRatio; }
            set
            {
                if (this._PDF417XtoYRatio != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _PDF417XtoYRatio = value;
            }
        }
        public int PDF417NOfRows
        {
            get { return _PDF417NOfRows; }
            set
            {
                if (this._PDF417NOfRows != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _PDF417NOfRows = value;
            }
        }
        public bool PDF417NOfRowsCLicked
        {
            get { return _PDF417NOfRowsCLicked; }
            set
            {
                if (this._PDF417NOfRowsCLicked != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _PDF417NOfRowsCLicked = value;
            }
        }
        public bool PDF417NOfColumnsCLicked
        {
            get { return _PDF417NOfColumnsCLicked; }
            set
            {
                if (this._PDF417NOfColumnsCLicked != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _PDF417NOfColumnsCLicked = value;
            }
        }
        public int PDF417NOfColumns
        {
            get { return _PDF417NOfColumns; }
            set
            {
                if (this._PDF417NOfColumns != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _PDF417NOfColumns = value;
            }
        }
        public int PDF417ECCLevel
        {
            get { return _PDF417ECCLevel; }
            set
            {
                if (this._PDF417ECCLevel != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _PDF417ECCLevel = value;
            }
        }
        public PDF417EncodingType PDF417Encoding
        {
            get { return _PDF417Encoding; }
            set
            {
                if (this._PDF417Encoding != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _PDF417Encoding = value;
            }
        }


        public DatamatrixEncodingType DXEncodingType
        {
            get { return _DXEncodingType; }
            set
            {
                if (this._DXEncodingType != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _DXEncodingType = value;
            }
        }
        /// <summary>
        /// Feeds QRCodeVersion; the Data Matrix and PDF417 branches ignore it.
        /// </summary>
        public int Version
        {
            get { return _Version; }
            set
            {
                if (this._Version != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _Version = value;
            }
        }
        public string EncodedValue
        {
            get { return _encodedValue; }
            set
            {
                if (this._encodedValue != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _encodedValue = value;
            }
        }
        /// <summary>
        /// The only setter that does not touch the undo flag.
        /// </summary>
        public bool RectangleSizeAltered
        {
            get { return _rectangleSizeAltered; }
            set { _rectangleSizeAltered = value; }
        }
        public bool GenerateLabel
        {
            get { return _generateLAbel; }
            set
            {
                if (this._generateLAbel != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _generateLAbel = value;
            }
        }

        public string Width
        {
            get { return _width; }
            set
            {
                if (this._width != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _width = value;
            }
        }

        public string Height
        {
            get { return _height; }
            set
            {
                if (this._height != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _height = value;
            }
        }

        public bool BarcodeRotated
        {
            get { return _BarcodeRotated; }
            set
            {
                if (this._BarcodeRotated != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _BarcodeRotated = value;
            }
        }

        /// <summary>
        /// Switching the style does not clear the settings of the other styles, which are kept for
        /// when the style returns.
        /// </summary>
        public BarcodeStyle BarcodeType_2D
        {
            get { return _barcodeStyle; }
            set
            {
                if (this._barcodeStyle != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _barcodeStyle = value;
            }
        }
        public BarcodeLib.TYPE BarcodeType
        {
            get { return _barcodeType; }
            set
            {
                if (this._barcodeType != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _barcodeType = value;
            }
        }
        public BarcodeLib.AlignmentPositions LabelAlign
        {
            get { return _labelAlign; }
            set
            {
                if (this._labelAlign != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _labelAlign = value;
            }
        }
        public Color ForeColor
        {
            get { return _foreColor; }
            set
            {
                // Color equality also compares the name and known-colour state, so assigning
                // Color.FromArgb(255, 0, 0, 0) over the default Color.Black raises the flag even
                // though the pixels match.
                if (this._foreColor != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _foreColor = value;
            }
        }
        public int FontWidth
        {
            get { return _fontWidth; }
            set
            {
                if (this._fontWidth != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _fontWidth = value;
            }
        }
        /// <summary>
        /// Feeds QRCodeScale only; the Data Matrix output size comes from DXModuleSize instead.
        /// </summary>
        public int Scale
        {
            get { return _Scale; }
            set
            {
                if (this._Scale != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _Scale = value;
            }
        }
        public Color LabelColor
        {
            get { return _LabelColor; }
            set
            {
                if (this._LabelColor != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _LabelColor = value;
            }
        }
        public Color BackColor
        {
            get { return _backColor; }
            set
            {
                if (this._backColor != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _backColor = value;
            }
        }
        public RotateFlipType RotateFlip
        {
            get { return _rotateFlip; }
            set
            {
                if (this._rotateFlip != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _rotateFlip = value;
            }
        }
        public BarcodeLib.LabelPositions LabelPositions
        {
            get { return _LabelPositions; }
            set
            {
                if (this._LabelPositions != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _LabelPositions = value;
            }
        }
        public BarcodeDirection BarcodeRotation
        {
            get { return _BarcodeRotation; }
            set
            {
                if (this._BarcodeRotation != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _BarcodeRotation = value;
            }
        }
        public Image BarcodeImage
        {
            get { return barcode; }
            set
            {
                // Images compare by reference, so a new image with identical pixels counts as a
                // change.
                if (barcode != value)
                {
                    if (startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                barcode = value;
            }
        }
        public string ColumnName
        {
            get
            {
                return _columnName;
            }
            set
            {
                if (_columnName != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _columnName = value;

            }
        }
        /// <summary>
        /// Only "System.Byte[]" changes how the encoders read data; any other value, including
        /// null, uses the Value path.
        /// </summary>
        public string ColumnType
        {
            get
            {
                return _ColumnType;
            }
            set
            {
                if (_ColumnType != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                _ColumnType = value;

            }
        }
        /// <summary>
        /// A bound column is used only when ColumnName is also set; a null ColumnName falls back to
        /// the stored value even when DataBound is true. In design mode a bound object shows the
        /// fixed sample instead of data.
        /// </summary>
        public string Value
        {
            get
            {
                // DataBound is checked first, so an unbound object never touches the parent
                // document or its data source.
                if ((DataBound) && (ColumnName != null))
                {
                    if (this.Parent.parentDocument.DesignMode)
                    {
                        return "038000356216";
                    }
                    else
                    {
                        // Read on every access, so each draw and each GetObjectType call reflects
                        // the data source's current position.
                        return this.Parent.parentDocument.DataSource.GetValue(ColumnName);
                    }
                }
                else return this._value;
            }
            set
            {
                // The setter always writes the stored value, even while bound, so the stored value
                // resurfaces once the binding is removed.
                if (this._value != value)
                {
                    if (this.startedComboundUndo == false)
                        startedComboundUndo = true;
                }
                this._value = value;
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Any failure in encoding or drawing is swallowed here, so one bad barcode does not stop
        /// the rest of the page from painting.
        /// </summary>
        public override void Draw(Graphics g)
        {
            // Only DisplayBarcode runs here; neither the linear label preparation nor the sample
            // drawing is part of this path.
            try
            {
                DisplayBarcode(g);
            }
            catch (Exception)
            { }
        }
        #region serialisation
        void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {

            // The base entries are added first. AddValue throws on a duplicate name, so the keys
            // below must differ from the base's.
            base.GetObjectData(info, context);
            // The enum is stored boxed and read back with GetValue and a cast.
            info.AddValue("BarcodeType_2D", this.BarcodeType_2D);
            info.AddValue("EncodingType", this.EncodingType);
            info.AddValue("Scale", this.Scale);
            info.AddValue("Version", this.Version);
            info.AddValue("ForeColor", this.ForeColor);
            info.AddValue("BackColor", this.BackColor);
            // This saves the getter result, not the field. A bound object saves the sample in
            // design mode and the current data value at run time.
            info.AddValue("Value", this.Value);
            // ColumnName may be null; it is stored as null and restored as null.
            info.AddValue("ColumnName", this.ColumnName);
            info.AddValue("DXModuleSize", this.DXModuleSize);
            info.AddValue("PDF417AspectRatio", this.PDF417AspectRatio);
            info.AddValue("PDF417NOfColumns", this.PDF417NOfColumns);
            info.AddValue("PDF417NOfRows", this.PDF417NOfRows);
            info.AddValue("PDF417ECCLevel", this.PDF417ECCLevel);
            info.AddValue("PDF417XtoYRatio", this.PDF417XtoYRatio);
            // The binding flag is saved with the object, but the deserialization constructor
            // applies it only after Value.
            info.AddValue("DataBound", this.DataBound);
        }

        /// <summary>
        /// Each entry is read in its own try block, so a missing or mistyped entry keeps that
        /// field's default while the others still load.
        /// </summary>
        public Draw2DBarcode(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            try
            {
                // Assigning through the properties raises startedComboundUndo on every loaded
                // object whose values differ from the defaults.
                Value = info.GetString("Value");
            }
            catch (Exception) { }
            try
            {
                // A missing entry leaves the default Byte mode.
                EncodingType = (QREncoding)info.GetValue("EncodingType", typeof(QREncoding));
            }
            catch (Exception) { }

            try
            {
                // If this entry is missing, the object keeps the default PDF417 style.
                BarcodeType_2D = (BarcodeStyle)info.GetValue("BarcodeType_2D", typeof(BarcodeStyle));
            }
            catch (Exception) { }
            try
            {
                // GetInt32 converts the stored number. A missing entry leaves the default of 4.
                Scale = info.GetInt32("Scale");
            }
            catch (Exception) { }
            try
            {
                // A missing entry keeps version 1.
                Version = info.GetInt32("Version");
            }
            catch (Exception) { }
            try
            {
                DXModuleSize = info.GetInt32("DXModuleSize");
            }
            catch (Exception) { }
            try
            {
                // Colors are read back with GetValue as the type they were stored as; a failure
                // keeps black.
                ForeColor = (System.Drawing.Color)info.GetValue("ForeColor", typeof(System.Drawing.Color));
            }
            catch (Exception) { }
            try
            {
                // A failure keeps the default white background.
                BackColor = (System.Drawing.Color)info.GetValue("BackColor", typeof(System.Drawing.Color));
            }
            catch (Exception) { }
            try
            {
                // The value was stored as a float. GetDouble converts it, and it is narrowed back
                // here.
                PDF417AspectRatio = (float)info.GetDouble("PDF417AspectRatio");
            }
            catch (Exception) { }
            try
            {
                PDF417NOfColumns = info.GetInt32("PDF417NOfColumns");
            }
            catch (Exception) { }
            try
            {
                PDF417NOfRows = info.GetInt32("PDF417NOfRows");
            }
            catch (Exception) { }
            try
            {
                // Restoring 0 keeps the error level unforced, as on a new object.
                PDF417ECCLevel = info.GetInt32("PDF417ECCLevel");
            }
            catch (Exception) { }
            try
            {
                PDF417XtoYRatio = info.GetInt32("PDF417XtoYRatio");
            }
            catch (Exception) { }
            try
            {
                // DataBound is restored after Value, and ColumnName last. Reading Value during
                // load therefore still returns the stored value.
                DataBound = info.GetBoolean("DataBound");
            }
            catch (Exception) { }
            try
            {
                // Restored last, so the binding becomes active only once both DataBound and
                // ColumnName are set.
                ColumnName = info.GetString("ColumnName");
            }
            catch (Exception) { }
        }

        #endregion
    }

}
