/*
 * Keeps an original bitmap and builds a filtered copy of it each time a slider, the rotation list,
 * the grey checkbox or the corner editor changes. Each handler stores its control's value in a
 * property and calls PerformImageFiltering, which reruns the whole chain from the original, so
 * adjustments never stack on an earlier result. The result goes to FinalImage and is shown as a
 * thumbnail next to a thumbnail of the original. ResetAll returns the settings and controls to
 * neutral and makes FinalImage a plain copy of the original.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    public partial class TuneImageControl : UserControl
    {
        /// <summary>
        /// Passed as the abort callback to every GetThumbnailImage call here; it stays null unless
        /// a caller assigns it.
        /// </summary>
        public Image.GetThumbnailImageAbort myCallback;

        public bool UseGreyScale
        {
            set { _UseGreyScale = value; }
            get { return _UseGreyScale; }
        }
        public bool UseRoundCorner
        {
            set { _UseRoundCorner = value; }
            get { return _UseRoundCorner; }
        }
        public int ArcRadius
        {
            set { _ArcRadius = value; }
            get { return _ArcRadius; }
        }
        public int BrightnessValue
        {
            get { return brightnessValue; }
            set { brightnessValue = value; }
        }

        public int ContrastValue
        {
            get { return contrastValue; }
            set { contrastValue = value; }
        }

        public int Rotation
        {
            get { return rotation; }
            set { rotation = value; }
        }

        public float TransparencyValue
        {
            get { return transparencyValue; }
            set { transparencyValue = value; }
        }

        public Bitmap OriginalImage
        {
            set { originalImage = value; }
            get { return originalImage; }
        }

        public Bitmap FinalImage
        {
            set { finalImage = value; }
            get { return finalImage; }
        }

        private float transparencyValue = 100;
        private int brightnessValue;
        private int contrastValue;
        private int rotation;
        private bool _UseGreyScale = false;
        private bool _UseRoundCorner = false;
        /// <summary>
        /// 25 is also the value ResetAll restores; the editor's ValueChanged handler overwrites it
        /// with the editor's value.
        /// </summary>
        private int _ArcRadius = 25;
        private Bitmap originalImage;
        private Bitmap finalImage;

        public TuneImageControl()
        {
            InitializeComponent();
        }
        public TuneImageControl(Bitmap originalImage, Bitmap finalImage)
        {
            InitializeComponent();
            OriginalImage = originalImage;
            FinalImage = finalImage;

            // Runs after InitializeComponent because it writes to the checkboxes, combo box and
            // trackbars, and those writes can raise their change handlers.
            ResetAll();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The thumbnails are drawn only when OriginalImage was set before Load; GetThumbnailImage
        /// scales to the box's exact 158 by 158 size, so the aspect ratio is not kept.
        /// </summary>
        private void TuneImage_Load(object sender, EventArgs e)
        {
            comboBox_Rotation.SelectedIndex = 0;
            if (OriginalImage != null)
            {
                pictureBox_Original.Image = OriginalImage.GetThumbnailImage(pictureBox_Original.Width, pictureBox_Original.Height, myCallback, IntPtr.Zero);
                pictureBox_Final.Image = OriginalImage.GetThumbnailImage(pictureBox_Final.Width, pictureBox_Final.Height, myCallback, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Any exception in the chain is caught and dropped, which leaves FinalImage and the
        /// preview as they were before the call.
        /// </summary>
        private void PerformImageFiltering()
        {
            try
            {
                if (OriginalImage != null)
                {
                    // Filters work on a clone, so OriginalImage is never altered. Zero adjustments
                    // skip their filter. The order is brightness, contrast, grey, rotation, then round corners.
                    Bitmap finalBitmap = (Bitmap)OriginalImage.Clone();
                    if (BrightnessValue != 0)
                        finalBitmap = Objects.TuneImage.Brightness(finalBitmap, Convert.ToInt32(BrightnessValue));
                    if (ContrastValue != 0)
                        finalBitmap = Objects.TuneImage.Contrast(finalBitmap, Convert.ToSByte(ContrastValue));
                    if (check_Greyscale.Checked)
                        finalBitmap = Imaging.ImageProcessing.MakeGrayscale(finalBitmap);

                    // Rotation runs on every pass, using whatever angle the combo box handler last
                    // stored.
                    finalBitmap = Imaging.ImageProcessing.RotateImage(Rotation, finalBitmap);
                    if (UseRoundCorner)
                        finalBitmap = (Bitmap)OvalImage(finalBitmap, ArcRadius);

                    FinalImage = finalBitmap;
                    pictureBox_Final.Image = finalBitmap.GetThumbnailImage(pictureBox_Final.Width, pictureBox_Final.Height, myCallback, IntPtr.Zero);
                }
            }
            catch (Exception)
            { }
        }

        private void trackBar_brightness_ValueChanged(object sender, EventArgs e)
        {
            BrightnessValue = trackBar_brightness.Value;
            // The trackbar limits are -100 and 100, so any value it reports passes this check.
            if (BrightnessValue >= -100 & BrightnessValue <= 100)
            {
                if (OriginalImage != null)
                {
                    PerformImageFiltering();
                }
            }
        }

        /// <summary>
        /// The TextureBrush tiles img from the origin, so each pixel inside the path takes the
        /// source pixel at the same spot. Pixels outside the path keep the new bitmap's initial
        /// colour. CornerRadius is the width and height of each arc's bounding box, so 25 gives a
        /// curve 12.5 pixels deep. On a 158-pixel-wide image, the right-hand arcs start at x = 133.
        /// </summary>
        public static System.Drawing.Image OvalImage(System.Drawing.Image img, int CornerRadius)
        {
            Bitmap dest = new Bitmap(img.Width, img.Height);
            Bitmap bitmap = new Bitmap(img.Width, img.Height);
            Brush brush = new TextureBrush(img);

            using (GraphicsPath gp = new GraphicsPath())
            {
                // The four arcs run clockwise from the top-left corner. AddArc joins each arc to
                // the previous one with a straight edge, and FillPath closes the figure.
                gp.AddArc(0, 0, CornerRadius, CornerRadius, 180, 90);
                gp.AddArc(dest.Width - CornerRadius, 0, CornerRadius, CornerRadius, 270, 90);
                gp.AddArc(dest.Width - CornerRadius, dest.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
                gp.AddArc(0, dest.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
                using (Graphics graph = Graphics.FromImage(bitmap))
                {
                    graph.SmoothingMode = SmoothingMode.AntiAlias;
                    graph.FillPath(brush, gp);
                }
            }
            return bitmap;
        }
        private void trackBar_Contrast_ValueChanged(object sender, EventArgs e)
        {
            ContrastValue = trackBar_Contrast.Value;
            if (ContrastValue >= -100 & ContrastValue <= 100)
            {
                if (OriginalImage != null)
                {
                    PerformImageFiltering();
                }
            }
        }

        private void comboBox_Rotation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "None" and maps to 360. Any other index parses its text, so "90" becomes
            // 90.
            if (comboBox_Rotation.SelectedIndex == 0) Rotation = 360; else Rotation = Convert.ToInt32(comboBox_Rotation.Text);
            PerformImageFiltering();
        }

        private void check_Greyscale_CheckedChanged(object sender, EventArgs e)
        {
            // The filter chain reads check_Greyscale.Checked directly, so this property only
            // mirrors the checkbox.
            if (check_Greyscale.Checked) UseGreyScale = true; else UseGreyScale = false;
            PerformImageFiltering();
        }

        private void checkBox_RoundCorner_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RoundCorner.Checked) { groupBox_RoundCorner.Enabled = true; UseRoundCorner = true; } else { groupBox_RoundCorner.Enabled = false; UseRoundCorner = false; }
            PerformImageFiltering();
        }

        private void arcRadiusEditor_ValueChanged(object sender, EventArgs e)
        {
            // The editor shows two decimal places, and the cast truncates, so 1.75 becomes 1.
            ArcRadius = (int)arcRadiusEditor.Value;
            PerformImageFiltering();
        }

        private void linkLabel_Reset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ResetAll();
        }

        /// <summary>
        /// Setting a control raises its change handler only when the value really changes. For
        /// example, moving the combo box from -1 to index 0 sets Rotation to 360 and reruns the
        /// filters. The last lines then overwrite FinalImage and the preview with unfiltered
        /// copies.
        /// </summary>
        private void ResetAll()
        {
            BrightnessValue = 0;
            ContrastValue = 0;
            ArcRadius = 25;
            UseGreyScale = false;
            UseRoundCorner = false;
            Rotation = 0;
            check_Greyscale.Checked = false;
            checkBox_RoundCorner.Checked = false;
            comboBox_Rotation.SelectedIndex = 0;

            trackBar_brightness.Value = 0;
            trackBar_Contrast.Value = 0;
            if (OriginalImage != null)
                FinalImage = (Bitmap)OriginalImage.Clone();
            // pictureBox_Original.Image is assigned only in the Load handler, so when this runs
            // from the constructor the preview is left alone.
            if (pictureBox_Original.Image != null)
                pictureBox_Final.Image = (Image)pictureBox_Original.Image.Clone();
        }
    }
}
