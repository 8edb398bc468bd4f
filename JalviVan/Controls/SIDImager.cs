/*
 * Edits an image through track bars, a greyscale box, a rotation list and a crop selection on an
 * EnhancedPictureBox. SetImage stores the source and SetImageObject restores saved settings.
 * Control events then call ShowPreview, which runs FilterImage on the original and records in
 * Rectangle where the scaled result sits inside the picture box. GetFinalImage reruns FilterImage
 * at full size and uses that same Rectangle to turn the crop selection from preview pixels into
 * image pixels, so a preview must have been built before a crop can be mapped. The opacity bar
 * takes effect only in GetFinalImage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using JalviVan.Imaging;

namespace JalviVan.Controls
{
    /// <summary>
    /// The image panel of frmImageEnhancement. OriginalImage is never changed: every control
    /// change rebuilds the preview from it, and GetFinalImage applies the same filters to it, then
    /// the crop selection and the transparency.
    /// </summary>
    public class SIDImager : UserControl
    {
        public System.Windows.Forms.TrackBar trackBar_Brightness;
        public System.Windows.Forms.TrackBar trackBar_Contrast;
        public System.Windows.Forms.TrackBar trackBar_Saturation;
        public System.Windows.Forms.TrackBar trackBar_Sharpness;
        public System.Windows.Forms.TrackBar trackBar_FilterR;
        public System.Windows.Forms.TrackBar trackBar_FilterG;
        public System.Windows.Forms.TrackBar trackBar_FilterB;
        /// <summary>
        /// Opacity in percent, 0 to 100, default 100; it has no ValueChanged handler, so moving it
        /// does not rebuild the preview.
        /// </summary>
        public System.Windows.Forms.TrackBar trackBar_transparancy;
        public System.Windows.Forms.CheckBox check_Greyscale;
        public System.Windows.Forms.ComboBox comboBox_Rotation;
        public extendedPictureBox.Belratra.EnhancedPictureBox enhancedPictureBox1;
        private System.Windows.Forms.CheckBox check_Crop;
        private System.Windows.Forms.Label label_Brightness;
        private System.Windows.Forms.Label label_Contrast;
        private System.Windows.Forms.Label label_Saturation;
        private System.Windows.Forms.Label label_Sharpness;
        private System.Windows.Forms.Label label_FilterR;
        private System.Windows.Forms.Label label_FilterG;
        private System.Windows.Forms.Label label_FilterB;
        private System.Windows.Forms.Label label_Transparency;
        private System.Windows.Forms.Label label_Rotation;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The unfiltered source; both FilterImage callers pass it in, and FilterImage clones it
        /// first, so repeated previews never stack their filters.
        /// </summary>
        private Bitmap originalImage;
        private Bitmap imageBefore;
        private Bitmap imageAfter;
        private JalviVan.Data.ImageDetails imageDetailsObj;
        private JalviVan.Data.ImageDetails imageObject;
        /// <summary>
        /// Written by ShowPreview with the preview's position and scaled size inside the picture
        /// box; GetFinalImage divides the image width by its width.
        /// </summary>
        private Rectangle rectangle;
        private double brightnessValue;
        private Color selectedColor;
        /// <summary>
        /// Set while SetImageObject fills the controls, so the preview is built once at the end.
        /// </summary>
        private bool loading = false;

        public SIDImager()
        {
            InitializeComponent();
            // Selects "None"; the resulting SelectedIndexChanged reaches ShowPreview, which
            // returns at once because no image is set yet.
            comboBox_Rotation.SelectedIndex = 0;
        }

        #region Properties

        /// <summary>
        /// The area of the control where the preview image is shown; the crop selection is kept
        /// relative to its top-left corner.
        /// </summary>
        public Rectangle Rectangle
        {
            get { return rectangle; }
            set { rectangle = value; }
        }
        public double BrightnessValue
        {
            get { return brightnessValue; }
            set { brightnessValue = value; }
        }
        public Bitmap ImageAfter
        {
            get { return imageAfter; }
            set { imageAfter = value; }
        }
        public Bitmap ImageBefore
        {
            get { return imageBefore; }
            set { imageBefore = value; }
        }
        public Bitmap OriginalImage
        {
            get { return originalImage; }
            set { originalImage = value; }
        }
        public JalviVan.Data.ImageDetails ImageDetailsObj
        {
            get { return imageDetailsObj; }
            set { imageDetailsObj = value; }
        }
        public JalviVan.Data.ImageDetails ImageObject
        {
            get { return imageObject; }
            set { imageObject = value; }
        }
        public Color SelectedColor
        {
            get { return selectedColor; }
            set { selectedColor = value; }
        }

        #endregion

        #region Methods

        public void SetImage(Bitmap image)
        {
            this.OriginalImage = image;
            // ImageBefore refers to the same bitmap as OriginalImage, not a copy.
            this.ImageBefore = image;
            ShowPreview();
        }

        /// <summary>
        /// Puts earlier settings back into the controls. A null object keeps the defaults. The crop
        /// selection is restored after the preview, because it is relative to the preview's area.
        /// </summary>
        public void SetImageObject(JalviVan.Data.ImageDetails details)
        {
            this.ImageObject = details;
            if (details == null)
                return;
            loading = true;
            // TrackBar.Value throws ArgumentOutOfRangeException if a saved value lies outside the
            // bar's range, which is -100 to 100 here and 0 to 100 for sharpness.
            trackBar_Brightness.Value = Convert.ToInt32(details.Brightness);
            trackBar_Contrast.Value = Convert.ToInt32(details.Contrast);
            trackBar_Saturation.Value = Convert.ToInt32(details.Saturation);
            trackBar_Sharpness.Value = Convert.ToInt32(details.Sharpness);
            trackBar_FilterR.Value = Convert.ToInt32(details.ColorRed);
            trackBar_FilterG.Value = Convert.ToInt32(details.ColorGreen);
            trackBar_FilterB.Value = Convert.ToInt32(details.ColorBlue);
            // Transparency is stored as a fraction, so 0.75 becomes 75 on the opacity bar.
            trackBar_transparancy.Value = Convert.ToInt32(details.Transparency * 100);
            check_Greyscale.Checked = details.Greyscale;
            // Zero maps to the "None" item; other angles are matched by text, so 90 selects the
            // "90" item.
            if (details.Rotation == 0)
                comboBox_Rotation.SelectedIndex = 0;
            else
                comboBox_Rotation.Text = details.Rotation.ToString();
            // This fires check_Crop_CheckedChanged, which loading does not hold back, so the
            // picture box's crop mode follows at once.
            check_Crop.Checked = details.Crop;
            // Cleared before ShowPreview, which does nothing while the flag is set.
            loading = false;
            ShowPreview();
            if (details.Crop)
                enhancedPictureBox1.CropSelectionRectangle = details.CropSelectionRectangle;
        }

        /// <summary>
        /// The filtered image, cut to the crop selection when cropping is on, with the
        /// transparency applied last.
        /// </summary>
        public Bitmap GetFinalImage()
        {
            if (OriginalImage == null)
                return null;
            // Filtering runs again at full resolution rather than reusing the preview bitmap.
            Bitmap finalImage = FilterImage(OriginalImage);
            if (enhancedPictureBox1.Crop)
            {
                Rectangle selection = enhancedPictureBox1.CropSelectionRectangle;
                // An empty selection, or a preview area that was never laid out, leaves the image
                // uncropped.
                if (selection.Width != 0 && selection.Height != 0 && Rectangle.Width > 0)
                {
                    // The selection is in preview pixels; the preview shows the whole image scaled
                    // by the same ratio on both axes.
                    float ratio = (float)finalImage.Width / Rectangle.Width;
                    // Min and Max normalise a selection dragged leftward or upward. Example: image
                    // 1000 wide, preview 330 wide, ratio about 3.03, so a selection from 33 to 165
                    // maps to pixels 100 to 500.
                    Rectangle crop = Rectangle.FromLTRB(
                        (int)(Math.Min(selection.Left, selection.Right) * ratio),
                        (int)(Math.Min(selection.Top, selection.Bottom) * ratio),
                        (int)(Math.Max(selection.Left, selection.Right) * ratio),
                        (int)(Math.Max(selection.Top, selection.Bottom) * ratio));
                    // Rounding, or a selection reaching past the preview, can exceed the image, so
                    // the rectangle is clipped to the image bounds.
                    crop.Intersect(new Rectangle(0, 0, finalImage.Width, finalImage.Height));
                    if (crop.Width > 0 && crop.Height > 0)
                        finalImage = finalImage.Clone(crop, PixelFormat.Format32bppArgb);
                }
            }
            // Slider 100 gives opacity 1.0 and 40 gives 0.4; this runs after cropping, so only the
            // kept pixels are processed.
            finalImage = ImageProcessing.SetImgOpacity(finalImage, trackBar_transparancy.Value / 100f);
            this.ImageAfter = finalImage;
            return finalImage;
        }

        /// <summary>
        /// Brightness and contrast, then saturation and the colour filters, sharpness, grey and
        /// rotation. Zero settings skip their step.
        /// </summary>
        private Bitmap FilterImage(Bitmap source)
        {
            // Working on a clone keeps OriginalImage unchanged even if a step alters the bitmap it
            // is given.
            Bitmap image = (Bitmap)source.Clone();
            if (trackBar_Brightness.Value != 0)
                image = Objects.TuneImage.Brightness(image, trackBar_Brightness.Value);
            // The bar's -100 to 100 range fits a signed byte, so Convert.ToSByte cannot overflow
            // for bar values.
            if (trackBar_Contrast.Value != 0)
                image = Objects.TuneImage.Contrast(image, Convert.ToSByte(trackBar_Contrast.Value));
            // One colour matrix covers both saturation and tint: saturation -100..100 becomes a
            // factor 0..2, and each tint -100..100 becomes an offset of about -0.39..0.39.
            if (trackBar_Saturation.Value != 0 || trackBar_FilterR.Value != 0 || trackBar_FilterG.Value != 0 || trackBar_FilterB.Value != 0)
                image = ApplyColorMatrix(image, 1 + trackBar_Saturation.Value / 100f,
                    trackBar_FilterR.Value / 255f, trackBar_FilterG.Value / 255f, trackBar_FilterB.Value / 255f);
            // Sharpness 0..100 becomes an amount 0..1 for the kernel.
            if (trackBar_Sharpness.Value != 0)
                image = Sharpen(image, trackBar_Sharpness.Value / 100f);
            if (check_Greyscale.Checked)
                image = ImageProcessing.MakeGrayscale(image);
            // "None" and an empty text mean no rotation; the other items are degree values that
            // parse as integers.
            if (comboBox_Rotation.Text != "None" && comboBox_Rotation.Text != "")
                image = ImageProcessing.RotateImage(Convert.ToInt32(comboBox_Rotation.Text), image);
            return image;
        }

        /// <summary>
        /// Saturation moves each colour away from (factor above 1) or toward (below 1) its
        /// luminance; the red, green and blue offsets are added afterwards.
        /// </summary>
        private static Bitmap ApplyColorMatrix(Bitmap image, float saturation, float red, float green, float blue)
        {
            // Luminance weights per channel, scaled by 1 minus the factor. At factor 1 they are
            // zero and the matrix is the identity; at factor 0 every output channel gets the same
            // weighted grey.
            float lr = 0.3086f * (1 - saturation);
            float lg = 0.6094f * (1 - saturation);
            float lb = 0.0820f * (1 - saturation);
            // In the 5x5 colour-matrix layout the fourth row keeps alpha and the fifth adds the
            // constant offsets.
            return Objects.TuneImage.Apply(image, new float[][] {
                new float[] { lr + saturation, lr, lr, 0, 0 },
                new float[] { lg, lg + saturation, lg, 0, 0 },
                new float[] { lb, lb, lb + saturation, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { red, green, blue, 0, 1 } });
        }

        /// <summary>
        /// A 3x3 sharpening kernel: the pixel weighted 1+4*amount, its four neighbours -amount.
        /// Edge pixels are copied unchanged.
        /// </summary>
        private static Bitmap Sharpen(Bitmap image, float amount)
        {
            // Converting to 32bpp ARGB fixes four bytes per pixel, which the index arithmetic
            // below relies on.
            Bitmap source = image.Clone(new Rectangle(0, 0, image.Width, image.Height), PixelFormat.Format32bppArgb);
            Bitmap result = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
            Rectangle bounds = new Rectangle(0, 0, source.Width, source.Height);
            BitmapData sourceData = source.LockBits(bounds, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData resultData = result.LockBits(bounds, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            int stride = sourceData.Stride;
            // Stride is the byte length of one row and can include padding, so rows are stepped by
            // stride and not by width*4.
            byte[] input = new byte[stride * source.Height];
            Marshal.Copy(sourceData.Scan0, input, 0, input.Length);
            // Reading neighbours from input while writing to output stops already sharpened pixels
            // from feeding their neighbours; starting output as a copy leaves the border pixels as
            // they were.
            byte[] output = (byte[])input.Clone();
            for (int y = 1; y < source.Height - 1; y++)
            {
                for (int x = 1; x < source.Width - 1; x++)
                {
                    int i = y * stride + x * 4;
                    // Blue, green and red; alpha (byte 3) is kept.
                    for (int c = 0; c < 3; c++)
                    {
                        // The weights sum to 1, so flat areas keep their value. Example: pixel
                        // 100, all four neighbours 80, amount 0.5 gives 100*3 - 0.5*320 = 140.
                        float value = input[i + c] * (1 + 4 * amount)
                            - amount * (input[i + c - 4] + input[i + c + 4] + input[i + c - stride] + input[i + c + stride]);
                        // Clamped because the kernel can overshoot below 0 or above 255 next to
                        // edges.
                        output[i + c] = (byte)Math.Max(0, Math.Min(255, (int)value));
                    }
                }
            }
            Marshal.Copy(output, 0, resultData.Scan0, output.Length);
            source.UnlockBits(sourceData);
            result.UnlockBits(resultData);
            // Only the private 32bpp clone is disposed; the bitmap passed in is left alone.
            source.Dispose();
            return result;
        }

        /// <summary>
        /// Shows the filtered image zoomed into the picture box and makes the shown area the
        /// region where a crop selection can be drawn.
        /// </summary>
        private void ShowPreview()
        {
            // Skipped while SetImageObject fills the controls, and before any image is set.
            if (loading || OriginalImage == null)
                return;
            Bitmap preview = FilterImage(OriginalImage);
            enhancedPictureBox1.Image = preview;
            // Fit scale of Zoom mode, the smaller of the two axis ratios. Example: client 328x448
            // and image 1000x500 give ratio 0.328, so the image is shown at 328x164 and centred
            // 142 pixels down.
            float ratio = Math.Min((float)enhancedPictureBox1.ClientSize.Width / preview.Width, (float)enhancedPictureBox1.ClientSize.Height / preview.Height);
            int width = (int)(preview.Width * ratio);
            int height = (int)(preview.Height * ratio);
            this.Rectangle = new Rectangle((enhancedPictureBox1.ClientSize.Width - width) / 2, (enhancedPictureBox1.ClientSize.Height - height) / 2, width, height);
            // The picture box gets the same area, so its crop selection is drawn and measured
            // against the shown image.
            enhancedPictureBox1.Rectangle = this.Rectangle;
            enhancedPictureBox1.Invalidate();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Shared by the filter track bars, the greyscale box and the rotation list;
        /// BrightnessValue is refreshed whichever control fired.
        /// </summary>
        private void Filter_ValueChanged(object sender, EventArgs e)
        {
            this.BrightnessValue = trackBar_Brightness.Value;
            ShowPreview();
        }

        private void check_Crop_CheckedChanged(object sender, EventArgs e)
        {
            // GetFinalImage reads the picture box's Crop flag, not this check box.
            enhancedPictureBox1.Crop = check_Crop.Checked;
            // Unchecking discards the selection, so turning crop back on starts from an empty one.
            if (!check_Crop.Checked)
                enhancedPictureBox1.ClearSelectionRectangle();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout: brightness, contrast, saturation and the three tint bars span -100 to
        /// 100, while sharpness and opacity span 0 to 100. Every control except the opacity bar and
        /// the crop box is wired to Filter_ValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.enhancedPictureBox1 = new extendedPictureBox.Belratra.EnhancedPictureBox();
            this.label_Brightness = new System.Windows.Forms.Label();
            this.trackBar_Brightness = new System.Windows.Forms.TrackBar();
            this.label_Contrast = new System.Windows.Forms.Label();
            this.trackBar_Contrast = new System.Windows.Forms.TrackBar();
            this.label_Saturation = new System.Windows.Forms.Label();
            this.trackBar_Saturation = new System.Windows.Forms.TrackBar();
            this.label_Sharpness = new System.Windows.Forms.Label();
            this.trackBar_Sharpness = new System.Windows.Forms.TrackBar();
            this.label_FilterR = new System.Windows.Forms.Label();
            this.trackBar_FilterR = new System.Windows.Forms.TrackBar();
            this.label_FilterG = new System.Windows.Forms.Label();
            this.trackBar_FilterG = new System.Windows.Forms.TrackBar();
            this.label_FilterB = new System.Windows.Forms.Label();
            this.trackBar_FilterB = new System.Windows.Forms.TrackBar();
            this.label_Transparency = new System.Windows.Forms.Label();
            this.trackBar_transparancy = new System.Windows.Forms.TrackBar();
            this.check_Greyscale = new System.Windows.Forms.CheckBox();
            this.label_Rotation = new System.Windows.Forms.Label();
            this.comboBox_Rotation = new System.Windows.Forms.ComboBox();
            this.check_Crop = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.enhancedPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Sharpness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_FilterR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_FilterG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_FilterB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_transparancy)).BeginInit();
            this.SuspendLayout();
            // 
            // enhancedPictureBox1
            // 
            this.enhancedPictureBox1.BackColor = System.Drawing.Color.White;
            this.enhancedPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enhancedPictureBox1.Crop = false;
            this.enhancedPictureBox1.Location = new System.Drawing.Point(10, 10);
            this.enhancedPictureBox1.Name = "enhancedPictureBox1";
            this.enhancedPictureBox1.Rectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.enhancedPictureBox1.Size = new System.Drawing.Size(330, 450);
            this.enhancedPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enhancedPictureBox1.TabIndex = 0;
            this.enhancedPictureBox1.TabStop = false;
            // 
            // label_Brightness
            // 
            this.label_Brightness.AutoSize = true;
            this.label_Brightness.Location = new System.Drawing.Point(350, 10);
            this.label_Brightness.Name = "label_Brightness";
            this.label_Brightness.Size = new System.Drawing.Size(56, 13);
            this.label_Brightness.TabIndex = 1;
            this.label_Brightness.Text = "Brightness";
            // 
            // trackBar_Brightness
            // 
            this.trackBar_Brightness.AutoSize = false;
            this.trackBar_Brightness.Location = new System.Drawing.Point(420, 6);
            this.trackBar_Brightness.Maximum = 100;
            this.trackBar_Brightness.Minimum = -100;
            this.trackBar_Brightness.Name = "trackBar_Brightness";
            this.trackBar_Brightness.Size = new System.Drawing.Size(140, 30);
            this.trackBar_Brightness.TabIndex = 2;
            this.trackBar_Brightness.TickFrequency = 20;
            this.trackBar_Brightness.ValueChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // label_Contrast
            // 
            this.label_Contrast.AutoSize = true;
            this.label_Contrast.Location = new System.Drawing.Point(350, 46);
            this.label_Contrast.Name = "label_Contrast";
            this.label_Contrast.Size = new System.Drawing.Size(46, 13);
            this.label_Contrast.TabIndex = 3;
            this.label_Contrast.Text = "Contrast";
            // 
            // trackBar_Contrast
            // 
            this.trackBar_Contrast.AutoSize = false;
            this.trackBar_Contrast.Location = new System.Drawing.Point(420, 42);
            this.trackBar_Contrast.Maximum = 100;
            this.trackBar_Contrast.Minimum = -100;
            this.trackBar_Contrast.Name = "trackBar_Contrast";
            this.trackBar_Contrast.Size = new System.Drawing.Size(140, 30);
            this.trackBar_Contrast.TabIndex = 4;
            this.trackBar_Contrast.TickFrequency = 20;
            this.trackBar_Contrast.ValueChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // label_Saturation
            // 
            this.label_Saturation.AutoSize = true;
            this.label_Saturation.Location = new System.Drawing.Point(350, 82);
            this.label_Saturation.Name = "label_Saturation";
            this.label_Saturation.Size = new System.Drawing.Size(55, 13);
            this.label_Saturation.TabIndex = 5;
            this.label_Saturation.Text = "Saturation";
            // 
            // trackBar_Saturation
            // 
            this.trackBar_Saturation.AutoSize = false;
            this.trackBar_Saturation.Location = new System.Drawing.Point(420, 78);
            this.trackBar_Saturation.Maximum = 100;
            this.trackBar_Saturation.Minimum = -100;
            this.trackBar_Saturation.Name = "trackBar_Saturation";
            this.trackBar_Saturation.Size = new System.Drawing.Size(140, 30);
            this.trackBar_Saturation.TabIndex = 6;
            this.trackBar_Saturation.TickFrequency = 20;
            this.trackBar_Saturation.ValueChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // label_Sharpness
            // 
            this.label_Sharpness.AutoSize = true;
            this.label_Sharpness.Location = new System.Drawing.Point(350, 118);
            this.label_Sharpness.Name = "label_Sharpness";
            this.label_Sharpness.Size = new System.Drawing.Size(57, 13);
            this.label_Sharpness.TabIndex = 7;
            this.label_Sharpness.Text = "Sharpness";
            // 
            // trackBar_Sharpness
            // 
            this.trackBar_Sharpness.AutoSize = false;
            this.trackBar_Sharpness.Location = new System.Drawing.Point(420, 114);
            this.trackBar_Sharpness.Maximum = 100;
            this.trackBar_Sharpness.Name = "trackBar_Sharpness";
            this.trackBar_Sharpness.Size = new System.Drawing.Size(140, 30);
            this.trackBar_Sharpness.TabIndex = 8;
            this.trackBar_Sharpness.TickFrequency = 10;
            this.trackBar_Sharpness.ValueChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // label_FilterR
            // 
            this.label_FilterR.AutoSize = true;
            this.label_FilterR.Location = new System.Drawing.Point(350, 154);
            this.label_FilterR.Name = "label_FilterR";
            this.label_FilterR.Size = new System.Drawing.Size(27, 13);
            this.label_FilterR.TabIndex = 9;
            this.label_FilterR.Text = "Red";
            // 
            // trackBar_FilterR
            // 
            this.trackBar_FilterR.AutoSize = false;
            this.trackBar_FilterR.Location = new System.Drawing.Point(420, 150);
            this.trackBar_FilterR.Maximum = 100;
            this.trackBar_FilterR.Minimum = -100;
            this.trackBar_FilterR.Name = "trackBar_FilterR";
            this.trackBar_FilterR.Size = new System.Drawing.Size(140, 30);
            this.trackBar_FilterR.TabIndex = 10;
            this.trackBar_FilterR.TickFrequency = 20;
            this.trackBar_FilterR.ValueChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // label_FilterG
            // 
            this.label_FilterG.AutoSize = true;
            this.label_FilterG.Location = new System.Drawing.Point(350, 190);
            this.label_FilterG.Name = "label_FilterG";
            this.label_FilterG.Size = new System.Drawing.Size(36, 13);
            this.label_FilterG.TabIndex = 11;
            this.label_FilterG.Text = "Green";
            // 
            // trackBar_FilterG
            // 
            this.trackBar_FilterG.AutoSize = false;
            this.trackBar_FilterG.Location = new System.Drawing.Point(420, 186);
            this.trackBar_FilterG.Maximum = 100;
            this.trackBar_FilterG.Minimum = -100;
            this.trackBar_FilterG.Name = "trackBar_FilterG";
            this.trackBar_FilterG.Size = new System.Drawing.Size(140, 30);
            this.trackBar_FilterG.TabIndex = 12;
            this.trackBar_FilterG.TickFrequency = 20;
            this.trackBar_FilterG.ValueChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // label_FilterB
            // 
            this.label_FilterB.AutoSize = true;
            this.label_FilterB.Location = new System.Drawing.Point(350, 226);
            this.label_FilterB.Name = "label_FilterB";
            this.label_FilterB.Size = new System.Drawing.Size(28, 13);
            this.label_FilterB.TabIndex = 13;
            this.label_FilterB.Text = "Blue";
            // 
            // trackBar_FilterB
            // 
            this.trackBar_FilterB.AutoSize = false;
            this.trackBar_FilterB.Location = new System.Drawing.Point(420, 222);
            this.trackBar_FilterB.Maximum = 100;
            this.trackBar_FilterB.Minimum = -100;
            this.trackBar_FilterB.Name = "trackBar_FilterB";
            this.trackBar_FilterB.Size = new System.Drawing.Size(140, 30);
            this.trackBar_FilterB.TabIndex = 14;
            this.trackBar_FilterB.TickFrequency = 20;
            this.trackBar_FilterB.ValueChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // label_Transparency
            // 
            this.label_Transparency.AutoSize = true;
            this.label_Transparency.Location = new System.Drawing.Point(350, 262);
            this.label_Transparency.Name = "label_Transparency";
            this.label_Transparency.Size = new System.Drawing.Size(43, 13);
            this.label_Transparency.TabIndex = 15;
            this.label_Transparency.Text = "Opacity";
            // 
            // trackBar_transparancy
            // 
            this.trackBar_transparancy.AutoSize = false;
            this.trackBar_transparancy.Location = new System.Drawing.Point(420, 258);
            this.trackBar_transparancy.Maximum = 100;
            this.trackBar_transparancy.Name = "trackBar_transparancy";
            this.trackBar_transparancy.Size = new System.Drawing.Size(140, 30);
            this.trackBar_transparancy.TabIndex = 16;
            this.trackBar_transparancy.TickFrequency = 10;
            this.trackBar_transparancy.Value = 100;
            // 
            // check_Greyscale
            // 
            this.check_Greyscale.AutoSize = true;
            this.check_Greyscale.Location = new System.Drawing.Point(353, 300);
            this.check_Greyscale.Name = "check_Greyscale";
            this.check_Greyscale.Size = new System.Drawing.Size(73, 17);
            this.check_Greyscale.TabIndex = 17;
            this.check_Greyscale.Text = "Greyscale";
            this.check_Greyscale.UseVisualStyleBackColor = true;
            this.check_Greyscale.CheckedChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // label_Rotation
            // 
            this.label_Rotation.AutoSize = true;
            this.label_Rotation.Location = new System.Drawing.Point(350, 332);
            this.label_Rotation.Name = "label_Rotation";
            this.label_Rotation.Size = new System.Drawing.Size(47, 13);
            this.label_Rotation.TabIndex = 18;
            this.label_Rotation.Text = "Rotation";
            // 
            // comboBox_Rotation
            // 
            this.comboBox_Rotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Rotation.FormattingEnabled = true;
            this.comboBox_Rotation.Items.AddRange(new object[] {
            "None",
            "90",
            "180",
            "270"});
            this.comboBox_Rotation.Location = new System.Drawing.Point(420, 329);
            this.comboBox_Rotation.Name = "comboBox_Rotation";
            this.comboBox_Rotation.Size = new System.Drawing.Size(80, 21);
            this.comboBox_Rotation.TabIndex = 19;
            this.comboBox_Rotation.SelectedIndexChanged += new System.EventHandler(this.Filter_ValueChanged);
            // 
            // check_Crop
            // 
            this.check_Crop.AutoSize = true;
            this.check_Crop.Location = new System.Drawing.Point(353, 366);
            this.check_Crop.Name = "check_Crop";
            this.check_Crop.Size = new System.Drawing.Size(48, 17);
            this.check_Crop.TabIndex = 20;
            this.check_Crop.Text = "Crop";
            this.check_Crop.UseVisualStyleBackColor = true;
            this.check_Crop.CheckedChanged += new System.EventHandler(this.check_Crop_CheckedChanged);
            // 
            // SIDImager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.enhancedPictureBox1);
            this.Controls.Add(this.label_Brightness);
            this.Controls.Add(this.trackBar_Brightness);
            this.Controls.Add(this.label_Contrast);
            this.Controls.Add(this.trackBar_Contrast);
            this.Controls.Add(this.label_Saturation);
            this.Controls.Add(this.trackBar_Saturation);
            this.Controls.Add(this.label_Sharpness);
            this.Controls.Add(this.trackBar_Sharpness);
            this.Controls.Add(this.label_FilterR);
            this.Controls.Add(this.trackBar_FilterR);
            this.Controls.Add(this.label_FilterG);
            this.Controls.Add(this.trackBar_FilterG);
            this.Controls.Add(this.label_FilterB);
            this.Controls.Add(this.trackBar_FilterB);
            this.Controls.Add(this.label_Transparency);
            this.Controls.Add(this.trackBar_transparancy);
            this.Controls.Add(this.check_Greyscale);
            this.Controls.Add(this.label_Rotation);
            this.Controls.Add(this.comboBox_Rotation);
            this.Controls.Add(this.check_Crop);
            this.Name = "SIDImager";
            this.Size = new System.Drawing.Size(568, 470);
            ((System.ComponentModel.ISupportInitialize)(this.enhancedPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Sharpness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_FilterR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_FilterG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_FilterB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_transparancy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
