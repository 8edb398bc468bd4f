/*
 * Paints a photo element on a document. The image comes from a data column (when bound,
 * fingerprint or signature and a column is named), from a file in a folder, or from a stored
 * bitmap. It is then filtered and drawn into the element's rectangle, either stretched or
 * letterboxed. Most setters only raise the inherited startedComboundUndo flag when the value
 * changes. Draw reads ResultImage on every paint. ResizeWithAspectRatio fills scratch fields that
 * Draw reads straight afterwards, so those two calls must stay paired. Serialization writes
 * ResultImage under the key "Image", and the load constructor reads every key inside its own try
 * block.
 */
using JalviVan.Data;
using JalviVan.Imaging;
using JalviVan.Objects.Editors;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace JalviVan.Objects
{
    /// <summary>
    /// Serializable together with the custom ISerializable members below, so only the keys that
    /// GetObjectData writes are persisted.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class DrawImage : DrawRectangle, ISerializable
    {
        /// <summary>
        /// Raised only through CallChangedEvent, which passes on the object and index it is given.
        /// </summary>
        public delegate void ChangedEventHandler(DrawObject drawObject, int index);
        public event ChangedEventHandler OnObjectChanged;
        /// <summary>
        /// Unlike most properties here, this flag and UseFingerprint change without touching
        /// startedComboundUndo.
        /// </summary>
        bool _UseTopazSignaturePad = false;
        public bool UseTopazSignaturePad
        {
            get { return _UseTopazSignaturePad; }
            set { _UseTopazSignaturePad = value; }
        }
        bool _UseFingerprint = false;
        public bool UseFingerprint
        {
            get { return _UseFingerprint; }
            set { _UseFingerprint = value; }
        }
        Image picture;
        string picturePath;
        public string PicturePath
        {
            get { return picturePath; }
            // Pattern shared by most setters: a value that differs sets startedComboundUndo, an
            // equal value leaves it alone, and nothing in this class clears it again.
            set { if (picturePath != value) { if (!startedComboundUndo) startedComboundUndo = true; } picturePath = value; }
        }
        private FingerprintInfo _FingerprintDetailsObj = new FingerprintInfo();
        public FingerprintInfo FingerprintDetailsObj
        {
            get { return _FingerprintDetailsObj; }

            set { if (_FingerprintDetailsObj != value) { if (!startedComboundUndo) startedComboundUndo = true; } _FingerprintDetailsObj = value; }
        }
        private SignatureInfo _SignatureDetailsObj = new SignatureInfo();
        public SignatureInfo SignatureDetailsObj
        {
            get { return _SignatureDetailsObj; }

            set { if (_SignatureDetailsObj != value) { if (!startedComboundUndo) startedComboundUndo = true; } _SignatureDetailsObj = value; }
        }
         /// <summary>
         /// Appended after a dot to the file name in GetImageFromFolder, so it must match the real
         /// file extension.
         /// </summary>
         string extension = "BMP";
        public string Extension
        {
            get { return extension; }
            set { extension = value; }
        }
        string pTIFolderPath;
        public string PTImageFolderPath
        {
            get { return pTIFolderPath; }
            set { if (pTIFolderPath != value) { if (!startedComboundUndo) startedComboundUndo = true; } pTIFolderPath = value; }
        }
        Data.DataSource.PKField pTIField = new Data.DataSource.PKField();
        public Data.DataSource.PKField PTImageField
        { get { return pTIField; } set { if (!pTIField.Equals(value)) { if (!startedComboundUndo) startedComboundUndo = true; } pTIField = value; } }
        /// <summary>
        /// Each instance takes its own copy of the resource bitmap. In design mode it stands in for
        /// bound and folder images.
        /// </summary>
        private Bitmap _DefaultImage = new Bitmap(Properties.Resources.blackMale);
        public Bitmap DefaultImage
        {
            get { return _DefaultImage; }
            set { if (_DefaultImage != value) { if (!startedComboundUndo) startedComboundUndo = true; } _DefaultImage = value; }
        }
        bool roundCorner = false;
        public bool RoundCorner
        {
            get { return roundCorner; }
            set { if (roundCorner != value) { if (!startedComboundUndo) startedComboundUndo = true; } roundCorner = value; }
        }
        bool _keepImageProportions = true;
        public bool KeepImageProportions
        {
            get { return _keepImageProportions; }
            set { if (_keepImageProportions != value) { if (!startedComboundUndo) startedComboundUndo = true; } _keepImageProportions = value; }
        }
        bool border = true;
        public bool Border
        {
            get { return border; }
            set { if (border != value) { if (!startedComboundUndo) startedComboundUndo = true; } border = value; }
        }
        string _columnName;
        public string ColumnName
        {
            get { return _columnName; }

            set { if (_columnName != value) { if (!startedComboundUndo) startedComboundUndo = true; } _columnName = value; }
        }


        public Image Picture
        {
            get { return picture; }
            set { if (picture != value) { if (!startedComboundUndo) startedComboundUndo = true; } picture = value; }
        }
        private Data.DataSource.CameraType _CameraTypeSelected = Data.DataSource.CameraType.Twain;
        public Data.DataSource.CameraType CameraTypeSelected { get { return _CameraTypeSelected; } set { if (_CameraTypeSelected != value) { if (!startedComboundUndo) startedComboundUndo = true; } _CameraTypeSelected = value; } }
        private object _ImageSourceSelected;
        public object ImageSourceSelected
        {
            get { return _ImageSourceSelected; }
            set { if (_ImageSourceSelected != value) { if (!startedComboundUndo) startedComboundUndo = true; } _ImageSourceSelected = value; }
        }
        ImageDetails imageDetailsObj = new ImageDetails();
        /// <summary>
        /// Assigned without raising the undo flag.
        /// </summary>
        public ImageDetails ImageDetailsObj { get { return imageDetailsObj; } set { imageDetailsObj = value; } }
        float brightness = 0;
        public float Brightness
        {
            get { return brightness; }
            set { if (brightness != value) { if (!startedComboundUndo) startedComboundUndo = true; } brightness = value; }
        }
        float colorRed = 0;
        public float ColorRed
        {
            get { return colorRed; }
            set { if (colorRed != value) { if (!startedComboundUndo) startedComboundUndo = true; } colorRed = value; }
        }
        float colorGreen = 0;
        public float ColorGreen
        {
            get { return colorGreen; }
            set { if (colorGreen != value) { if (!startedComboundUndo) startedComboundUndo = true; } colorGreen = value; }
        }
        float colorBlue = 0;
        public float ColorBlue
        {
            get { return colorBlue; }
            set { if (colorBlue != value) { if (!startedComboundUndo) startedComboundUndo = true; } colorBlue = value; }
        }
        float sharpness = 0;
        public float Sharpness
        {
            get { return sharpness; }
            set { if (sharpness != value) { if (!startedComboundUndo) startedComboundUndo = true; } sharpness = value; }
        }
        float saturation = 0;
        public float Saturation
        {
            get { return saturation; }
            set { if (saturation != value) { if (!startedComboundUndo) startedComboundUndo = true; } saturation = value; }
        }
        float _width = 0;
        public float Width
        {
            get { return _width; }
            set { if (_width != value) { if (!startedComboundUndo) startedComboundUndo = true; } _width = value; }
        }
        float _Height = 0;
        public float Height
        {
            get { return _Height; }
            set { if (_Height != value) { if (!startedComboundUndo) startedComboundUndo = true; } _Height = value; }
        }
        float contrast = 0;
        public float Contrast
        {
            get { return contrast; }
            set { if (contrast != value) { if (!startedComboundUndo) startedComboundUndo = true; } contrast = value; }
        }
        float transparency = 1;
        public float Transparency
        {
            get { return transparency; }
            set { if (transparency != value) { if (!startedComboundUndo) startedComboundUndo = true; } transparency = value; }
        }
        /// <summary>
        /// Crop and CropSelectionRectangle also bypass the undo flag; CropSelectionRectangle just
        /// reads and writes finalRect.
        /// </summary>
        bool _Crop = false;
        public bool Crop
        {
            get { return _Crop; }
            set { _Crop = value; }
        }

        public Rectangle CropSelectionRectangle
        {
            get { return finalRect; }
            set { finalRect = value; }
        }

        bool _UseRoundedCorner = false;
        public bool UseRoundedCorner
        {
            get { return _UseRoundedCorner; }
            set { if (_UseRoundedCorner != value) { if (!startedComboundUndo) startedComboundUndo = true; } _UseRoundedCorner = value; }
        }
        double arcRadius = 15;
        public double ArcRadius
        {
            get { return arcRadius; }
            set { if (arcRadius != value) { if (!startedComboundUndo) startedComboundUndo = true; } arcRadius = value; }
        }
        /// <summary>
        /// Only reached through CropSelectionRectangle, and not serialized.
        /// </summary>
        private Rectangle finalRect;
        private Bitmap _image;
        public Bitmap ResultImage
        {
            get
            {
                // A column name is required, plus any one of DataBound, Fingerprint or Signature.
                // This branch is tested before PointToImageFolder, so a bound item never reads
                // from the folder.
                if ((this.DataBound && this.ColumnName != null) || (this.Fingerprint && this.ColumnName != null || (this.Signature&&this.ColumnName!=null)))
                {
                    if (Parent.parentDocument.DesignMode)
                    {
                        // The default is cloned first so that the filter chain works on a copy,
                        // not on the shared DefaultImage.
                        Bitmap img = DefaultImage;
                        img = PerformImageFiltering((Bitmap)img.Clone());
                        return img;
                    }
                    // A null photo skips filtering and is returned as null, so Draw paints only
                    // the border, if any.
                    Bitmap img2 = Parent.parentDocument.DataSource.GetPhoto(ColumnName);
                   if (img2 != null)
                    { img2 = PerformImageFiltering(img2); }

                     return img2;
                }
                else
                {
                    if (PointToImageFolder)
                    {
                        Bitmap imgFromFolder;
                        if (!Parent.parentDocument.DesignMode)
                        {
                            imgFromFolder = (Bitmap)GetImageFromFolder();
                            if (imgFromFolder != null)
                                imgFromFolder = PerformImageFiltering(imgFromFolder);
                        }
                        else
                            imgFromFolder = PerformImageFiltering(DefaultImage);
                        return imgFromFolder;
                    }
                    // The stored bitmap comes back unfiltered and uncopied; Draw relies on this
                    // identity to avoid disposing it.
                    return _image;
                }
            }
            set
            {
                if (_image != value) { if (!startedComboundUndo) startedComboundUndo = true; }
                _image = value;
            }
        }
        private object srcds;
        public object TwainSource
        {
            get { return srcds; }
            set { if (srcds != value) { if (!startedComboundUndo) startedComboundUndo = true; } srcds = value; }
        }
        int rotation = 0;
        public int Rotation
        {
            get { return rotation; }
            set { if (rotation != value) { if (!startedComboundUndo) startedComboundUndo = true; } rotation = value; }
        }
        /// <summary>
        /// Serialized and restored but otherwise unused here; no undo flag.
        /// </summary>
        private Bitmap _Image_Dummy = null;
        public Bitmap Image_Dummy
        {
            get { return _Image_Dummy; }
            set { _Image_Dummy = value; }
        }
        bool lockObject = false;
        public bool LockObject_Image
        {
            get { return lockObject; }
            // Lock changes set objectPropertyChanged instead of the undo flag.
            set { if (value != lockObject)
                    objectPropertyChanged = true;
                lockObject = value; }
        }
        bool greyscale = false;
        public bool Greyscale
        {
            get { return greyscale; }
            set { if (greyscale != value) { if (!startedComboundUndo) startedComboundUndo = true; } greyscale = value; }
        }
        /// <summary>
        /// Scratch results of ResizeWithAspectRatio. They are shared state between calls, so Draw
        /// must read them right after computing them.
        /// </summary>
        private int sourceWidth = 0;
        private int sourceHeight = 0;
        private int sourceX = 0;
        private int sourceY = 0;
        private int destX = 0;
        private int destY = 0;
        private int destWidth = 0;
        private int destHeight = 0;
        public DrawImage()
        {
            // Only this constructor blanks the key fields; the sized constructor leaves PKField at
            // its own defaults.
            pTIField.PKName = "";
            pTIField.PKType = "";
        }

        public DrawImage(int x, int y, int width, int height) : base(x, y, width, height)
        {
        }
        /// <summary>
        /// Looks up a file name for the key field and loads that file from the folder. For example,
        /// folder Photos, name 42 and extension BMP give Photos\42.BMP. An empty name, or a file
        /// that does not exist, returns null.
        /// </summary>
        private Image GetImageFromFolder()
        {
            string imageFileName = Parent.parentDocument.DataSource.GetImageFileName(this.PTImageField.PKName);
            string filename = this.PTImageFolderPath + @"\" + imageFileName+"."+Extension;
            if (imageFileName != "")
            {
                if (System.IO.File.Exists(filename))
                {
                    FileStream fs = File.OpenRead(filename);
                    byte[] filebytes = new byte[fs.Length];
                    // The whole file is read into memory in one call, and ImageConverter turns the
                    // bytes into an Image.
                    fs.Read(filebytes, 0, Convert.ToInt32(fs.Length));
                    ImageConverter converter = new ImageConverter();
                    return (Image)converter.ConvertFrom(filebytes);
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Copies the bitmap and disposes the argument, so callers must not use the original
        /// afterwards. It makes ColorOld transparent and paints the copy over a canvas filled with
        /// ColorNew, which in effect swaps that colour.
        /// </summary>
        private Bitmap ReplaceColor(Bitmap oBitmap, Color ColorOld, Color ColorNew)
        {
            Bitmap mBitmap = new Bitmap(oBitmap);
            oBitmap.Dispose();
            int Width = mBitmap.Width;
            int Height = mBitmap.Height;
            mBitmap.MakeTransparent(ColorOld);
            Bitmap b2 = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(b2);
            g.Clear(ColorNew);
            g.DrawImage(mBitmap, 0, 0);
            g.Dispose();
            return b2;
        }
        /// <summary>
        /// Filters run in a fixed order: greyscale, rotation, brightness, contrast, rounded
        /// corners, then opacity. Zero values and false flags are skipped, but opacity is always
        /// applied.
        /// </summary>
        private Bitmap PerformImageFiltering(Bitmap tempImage)
        {
            if (Greyscale)
                tempImage = ImageProcessing.MakeGrayscale(tempImage);
            if (Rotation != 0)
                tempImage = ImageProcessing.RotateImage(Rotation, tempImage);
            if (Brightness != 0)
                tempImage = TuneImage.Brightness(tempImage, Convert.ToInt32(Brightness));
            // Convert.ToSByte rounds and throws OverflowException outside -128 to 127. During a
            // paint, Draw swallows that exception and nothing further is drawn.
            if (Contrast != 0)
                tempImage = TuneImage.Contrast(tempImage, Convert.ToSByte(Contrast));
            if (UseRoundedCorner)
                tempImage = (Bitmap)OvalImage(tempImage, (int)ArcRadius);
            tempImage = ImageProcessing.SetImgOpacity(tempImage, Transparency);
            return tempImage;
        }

        public override void DoLockObject(bool status)
        {
            this.LockObject_Image = status;
        }
        public override bool IsLocked()
        {
            return this.LockObject_Image;
        }

        public override string GetObjectType()
        {
            return "Photo Object";
        }

        /// <summary>
        /// Size and top-left are taken from the rectangle as GetNormalizedRectangle returns it, not
        /// from the raw Rectangle.
        /// </summary>
        public override Size GetObjectSize()
        {
            return DrawRectangle.GetNormalizedRectangle(Rectangle).Size;
        }

        /// <summary>
        /// The left and top coordinates come back packed into a Size, as Width and Height.
        /// </summary>
        public override Size GetObjectLeftTop()
        {
            Rectangle location = DrawRectangle.GetNormalizedRectangle(Rectangle);
            return new Size(location.Left, location.Top);
        }

        /// <summary>
        /// Tests the raw Rectangle, so it is true only when rect contains it completely.
        /// </summary>
        public override bool IfObjectFit(Rectangle rect)
        {
            if (rect.Contains(this.Rectangle))
                return true;
            return false;
        }

        /// <summary>
        /// Moves the element to (5, 5) and keeps its width and height.
        /// </summary>
        public override void ResetLocation()
        {
            SetRectangle(5, 5, Rectangle.Width, Rectangle.Height);
        }

        public override void SetObjectWidth(int width)
        {
            SetRectangle(Rectangle.X, Rectangle.Y, width, Rectangle.Height);
        }

        public override void SetObjectHeight(int height)
        {
            SetRectangle(Rectangle.X, Rectangle.Y, Rectangle.Width, height);
        }
        /// <summary>
        /// Builds a rounded-rectangle mask from four corner arcs, each drawn in a
        /// CornerRadius-sized box, so the curve's radius is half the value passed. The arcs join
        /// into one figure that FillPath closes. The TextureBrush tiles the image from the origin,
        /// so pixels keep their places, and everything outside the path stays transparent. dstImage
        /// only supplies the size. Example: a 100x80 image with 15 gets 15x15 arc boxes in each
        /// corner.
        /// </summary>
        public static Image OvalImage(Image img, int CornerRadius)
        {
            Bitmap dstImage = new Bitmap(img.Width, img.Height);
            Bitmap ret = new Bitmap(img.Width, img.Height);

            Brush br = new TextureBrush(img);
            using (GraphicsPath gp = new GraphicsPath())
            {
                gp.AddArc(0, 0, CornerRadius, CornerRadius, 180, 90);
                gp.AddArc(dstImage.Width - CornerRadius, 0, CornerRadius, CornerRadius, 270, 90);
                gp.AddArc(dstImage.Width - CornerRadius, dstImage.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
                gp.AddArc(0, dstImage.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
                using (Graphics gph = Graphics.FromImage(ret))
                {
                    gph.SmoothingMode = SmoothingMode.AntiAlias;
                    gph.FillPath(br, gp);
                }
            }
            return ret;
        }
        public override void CallChangedEvent(DrawObject obj, int index)
        {
            if (OnObjectChanged != null)
                OnObjectChanged(obj, index);
        }
        /// <summary>
        /// A new editor form on every call.
        /// </summary>
        public override IDrawObjectEditor GetEditor()
        {
            return new FrmImageEditor();
        }
        /// <summary>
        /// Saves the graphics state and restores it at the end. ResultImage is read once per paint
        /// because each read may load and filter a fresh bitmap.
        /// </summary>
        public override void Draw(Graphics g)
        {
            GraphicsState gs = g.Save();
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;
            try
            {
                Bitmap img = ResultImage;
                if (img != null)
                {
                    // Letterbox mode: the image is scaled to fit inside the rectangle and centred
                    // on the axis with spare room.
                    if (KeepImageProportions)
                    {
                        Rectangle rect = GetNormalizedRectangle(Rectangle);
                        // Only the size of the image is needed here.
                        ResizeWithAspectRatio(img, rect.Width, rect.Height);
                        // Example: a 200x100 rectangle and a 400x400 image give scale 0.25, destX
                        // 50 and destY 0, so a 100x100 image sits centred horizontally.
                        Rectangle rect1 = new Rectangle(rect.X + destX, rect.Y + destY, destWidth, destHeight);
                        // The border in this mode is drawn in BackColor around the image area, not
                        // around the whole element.
                        Pen p = new Pen(BackColor, PenWidth);
                        g.DrawImage(img, GetNormalizedRectangle(rect1));
                        if (Border)
                            g.DrawRectangle(p, GetNormalizedRectangle(rect1));
                    }
                    else
                    {
                        // Stretch mode fills the whole rectangle, and the border comes from the
                        // base rectangle drawing.
                        g.DrawImage(img, GetNormalizedRectangle(Rectangle));
                        if (Border)
                            base.Draw(g);
                    }
                }
                else
                {
                    if (Border)
                        base.Draw(g);
                }
                // A bound or folder image is made anew for this paint; the stored image is kept.
                if (img != null && img != _image)
                    img.Dispose();
                g.Restore(gs);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Picks the smaller of the width and height scale factors, so the whole image fits, and
        /// centres it on the other axis. On a tie, the width factor is used and destY stays 0.
        /// Convert.ToInt16 rounds the offsets and would throw for values beyond the Int16 range.
        /// </summary>
        private void ResizeWithAspectRatio(Image imgPhoto, int Width, int Height)
        {
            sourceWidth = imgPhoto.Width;
            sourceHeight = imgPhoto.Height;
            sourceX = 0;
            sourceY = 0;
            destX = 0;
            destY = 0;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;
            nPercentW = ((float)Width / (float)sourceWidth);
            nPercentH = ((float)Height / (float)sourceHeight);
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;
                destX = Convert.ToInt16((Width - (sourceWidth * nPercent)) / 2);
            }
            else
            {
                nPercent = nPercentW;
                destY = Convert.ToInt16((Height - (sourceHeight * nPercent)) / 2);
            }
            destWidth = (int)(sourceWidth * nPercent);
            destHeight = (int)(sourceHeight * nPercent);
        }
        /// <summary>
        /// "Image" holds whatever ResultImage returns at that moment: for bound or folder items,
        /// the filtered default in design mode, otherwise the loaded photo or null. Colour
        /// channels, sharpness, saturation, Width, Height, the crop settings and DefaultImage are
        /// not written.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Picture", Picture);
            info.AddValue("PicturePath", PicturePath);
            info.AddValue("Image", ResultImage);
            info.AddValue("Rotation", Rotation);
            info.AddValue("Transparency", Transparency);
            info.AddValue("Image_Dummy", Image_Dummy);
            info.AddValue("Greyscale", Greyscale);
            info.AddValue("Penwidth", PenWidth);
            info.AddValue("BackColor", BackColor);
            info.AddValue("Border", Border);
            info.AddValue("RoundCorner", RoundCorner);
            info.AddValue("DataBound", DataBound);
            info.AddValue("ColumnName", ColumnName);
            info.AddValue("Brightness", Brightness);
            info.AddValue("Contrast", Contrast);
            info.AddValue("Extension", Extension);
            info.AddValue("PointToImageFolder", PointToImageFolder);
            info.AddValue("PTImageField", PTImageField);
            info.AddValue("PTImageFolderPath", PTImageFolderPath);
            info.AddValue("UseRoundedCorner", UseRoundedCorner);
            info.AddValue("ArcRadius", ArcRadius);
            info.AddValue("KeepImageProportions", KeepImageProportions);
            info.AddValue("TwainSource", TwainSource);
            info.AddValue("SignatureDetailsObj", SignatureDetailsObj);
            info.AddValue("FingerprintDetailsObj", FingerprintDetailsObj);
            info.AddValue("ImageDetailsObj", ImageDetailsObj);
            info.AddValue("LockObject_Image", LockObject_Image);
            info.AddValue("UseFingerprint", UseFingerprint);
            info.AddValue("UseTopazSignaturePad", UseTopazSignaturePad);
            info.AddValue("CameraTypeSelected", CameraTypeSelected);
            info.AddValue("ImageSourceSelected", ImageSourceSelected);
            info.AddValue("Photograph", Photograph);
            info.AddValue("Signature", Signature);
            info.AddValue("Fingerprint", Fingerprint);
        }

        /// <summary>
        /// Every key is read in its own try block, so a key missing from an older stream leaves
        /// that field at its default. Values go through the setters, so any restored value that
        /// differs from its default also raises startedComboundUndo.
        /// </summary>
        public DrawImage(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            try
            {
                Signature = info.GetBoolean("Signature");
            }
            catch (Exception)
            {
            }
            try
            {
                Fingerprint = info.GetBoolean("Fingerprint");
            }
            catch (Exception)
            {
            }
            try
            {
                Photograph = info.GetBoolean("Photograph");
            }
            catch (Exception)
            {
            }
            try
            {
                CameraTypeSelected = (Data.DataSource.CameraType)info.GetValue("CameraTypeSelected", typeof(Data.DataSource.CameraType));
            }
            catch (Exception)
            {
            }
            try
            {
                ImageSourceSelected = info.GetValue("ImageSourceSelected", typeof(object));
            }
            catch (Exception) { }
            try
            {
                UseTopazSignaturePad = info.GetBoolean("UseTopazSignaturePad");
            }
            catch (Exception) { }
            try
            {
                UseFingerprint = info.GetBoolean("UseFingerprint");
            }
            catch (Exception) { }
            try
            {
                FingerprintDetailsObj = (FingerprintInfo)info.GetValue("FingerprintDetailsObj", typeof(FingerprintInfo));
            }
            catch (Exception)
            {
            }
            try
            {
                LockObject_Image = info.GetBoolean("LockObject_Image");
            }
            catch (Exception) { }
            try
            {
                ImageDetailsObj = (ImageDetails)info.GetValue("ImageDetailsObj", typeof(ImageDetails));
            }
            catch (Exception) { }
            try
            {
                SignatureDetailsObj = (SignatureInfo)info.GetValue("SignatureDetailsObj", typeof(SignatureInfo));
            }
            catch (Exception)
            {
            }
            try
            {
                // Only an Image or null survives this cast; any other stored object throws, the
                // exception is swallowed, and TwainSource stays null.
                TwainSource = (Image)info.GetValue("TwainSource", typeof(object));
            }
            catch (Exception)
            {
            }
            try
            {
                Picture = (Image)info.GetValue("Picture", typeof(Image));
            }
            catch (Exception) { }
            try
            {
                // Assigned to the field directly, bypassing the setter's undo flag.
                picturePath = info.GetString("PicturePath");
            }
            catch (Exception) { }
            try
            {
                // Goes into _image through the setter; it is shown again only when the item is
                // neither bound nor pointed at a folder.
                ResultImage = (Bitmap)info.GetValue("Image", typeof(Bitmap));
            }
            catch (Exception) { }
            try
            {
                Rotation = info.GetInt32("Rotation");
            }
            catch (Exception) { }
            try
            {
                // Transparency was written as a float; it is read back as a double and narrowed
                // again.
                Transparency = (float)info.GetDouble("Transparency");
            }
            catch (Exception) { }
            try
            {
                Image_Dummy = (Bitmap)info.GetValue("Image_Dummy", typeof(Bitmap));
            }
            catch (Exception) { }
            try
            {
                Greyscale = info.GetBoolean("Greyscale");
            }
            catch (Exception) { }
            try
            {
                PenWidth = (float)info.GetDouble("Penwidth");
            }
            catch (Exception) { }
            try
            {
                BackColor = (Color)info.GetValue("BackColor", typeof(Color));
            }
            catch (Exception) { }
            try
            {
                Border = info.GetBoolean("Border");
            }
            catch (Exception) { }
            try
            {
                RoundCorner = info.GetBoolean("RoundCorner");
            }
            catch (Exception) { }
            try
            {
                DataBound = info.GetBoolean("DataBound");
            }
            catch (Exception) { }
            try
            {
                ColumnName = info.GetString("ColumnName");
            }
            catch (Exception) { }
            try
            {
                Brightness = (float)info.GetDouble("Brightness");
            }
            catch (Exception) { }
            try
            {
                Contrast = (float)info.GetDouble("Contrast");
            }
            catch (Exception) { }
            try
            {
                Extension = info.GetString("Extension");
            }
            catch (Exception) { }
            try
            {
                PointToImageFolder = info.GetBoolean("PointToImageFolder");
            }
            catch (Exception) { }
            try
            {
                PTImageField = (Data.DataSource.PKField)info.GetValue("PTImageField", typeof(Data.DataSource.PKField));
            }
            catch (Exception) { }
            try
            {
                PTImageFolderPath = info.GetString("PTImageFolderPath");
            }
            catch (Exception) { }
            try
            {
                UseRoundedCorner = info.GetBoolean("UseRoundedCorner");
            }
            catch (Exception) { }
            try
            {
                ArcRadius = info.GetDouble("ArcRadius");
            }
            catch (Exception) { }
            try
            {
                KeepImageProportions = info.GetBoolean("KeepImageProportions");
            }
            catch (Exception) { }
        }
    }
}
