using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalviVan.Controls;


namespace JalviVan.Objects.Editors
{
    public partial class frmImageEnhancement : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        #region Properties



        public JalviVan.Data.ImageDetails ImageDetailsObj
        {
            get { return imageDetailsObj; }
            set { imageDetailsObj = value; }
        }
        public Bitmap ImageBefore
        {
            get { return imageBefore; }
            set { imageBefore = value; }
        }
        public Bitmap ImageAfter
        {
            get { return imageAfter; }
            set { imageAfter = value; }
        }
        public JalviVan.Data.ImageDetails ImageObject
        {
            get { return img; }
            set { img = value; }
        }



        #endregion
        #region Constructor



        public frmImageEnhancement()
        {
            InitializeComponent();
        }
        public frmImageEnhancement(Bitmap sourceImage,  JalviVan.Data.ImageDetails imageObj)
        {
            this.InitializeComponent();

            this.ImageBefore = (Bitmap)sourceImage.Clone();
            this.ImageObject = imageObj;
        }



        #endregion
        #region Event Handlers



        private void frmImageEnhancement_Load(object sender, EventArgs e)
        {
            try
            {
                this.sidImager1.SetImage(this.ImageBefore);
                this.sidImager1.SetImageObject(this.ImageObject);
            }
            catch (Exception)
            {
            }

        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            JalviVan.Data.ImageDetails details = new JalviVan.Data.ImageDetails();
            details.ImageAfter = this.sidImager1.GetFinalImage();
            details.Brightness = this.sidImager1.trackBar_Brightness.Value;
            details.Contrast = this.sidImager1.trackBar_Contrast.Value;
            details.Saturation = this.sidImager1.trackBar_Saturation.Value;
            details.Sharpness = this.sidImager1.trackBar_Sharpness.Value;
            details.ColorRed = this.sidImager1.trackBar_FilterR.Value;
            details.ColorGreen = this.sidImager1.trackBar_FilterG.Value;
            details.ColorBlue = this.sidImager1.trackBar_FilterB.Value;
            details.Greyscale = this.sidImager1.check_Greyscale.Checked;
            details.Transparency = this.sidImager1.trackBar_transparancy.Value / 100f;
            details.Crop = this.sidImager1.enhancedPictureBox1.Crop;
            details.CropSelectionRectangle = this.sidImager1.enhancedPictureBox1.CropSelectionRectangle;
            details.Rectangle = this.sidImager1.Rectangle;
            if (this.sidImager1.comboBox_Rotation.Text == "None")
                details.Rotation = 0;
            else
                details.Rotation = Convert.ToInt32(this.sidImager1.comboBox_Rotation.Text);
            this.ImageDetailsObj = details;
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void sidImager1_Load(object sender, EventArgs e)
        {
        }



        #endregion



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btn_Cancel = new System.Windows.Forms.Button();
            btn_OK = new System.Windows.Forms.Button();
            sidImager1 = new JalviVan.Controls.SIDImager();
            SuspendLayout();
            // 
            // btn_Cancel
            // 
            btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_Cancel.Location = new System.Drawing.Point(265, 477);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new System.Drawing.Size(83, 23);
            btn_Cancel.TabIndex = 39;
            btn_Cancel.Text = "Cancel";
            btn_Cancel.UseVisualStyleBackColor = true;
            btn_Cancel.Click += btn_Cancel_Click;
            // 
            // btn_OK
            // 
            btn_OK.Location = new System.Drawing.Point(188, 477);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new System.Drawing.Size(64, 23);
            btn_OK.TabIndex = 38;
            btn_OK.Text = "OK";
            btn_OK.UseVisualStyleBackColor = true;
            btn_OK.Click += btn_OK_Click;
            // 
            // sidImager1
            // 
            sidImager1.BackColor = System.Drawing.Color.WhiteSmoke;
            sidImager1.BrightnessValue = 0D;
            sidImager1.Dock = System.Windows.Forms.DockStyle.Fill;
            sidImager1.ImageAfter = null;
            sidImager1.ImageBefore = null;
            sidImager1.ImageDetailsObj = null;
            sidImager1.ImageObject = null;
            sidImager1.Location = new System.Drawing.Point(0, 0);
            sidImager1.Name = "sidImager1";
            sidImager1.OriginalImage = null;
            sidImager1.Rectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            sidImager1.SelectedColor = System.Drawing.Color.Empty;
            sidImager1.Size = new System.Drawing.Size(568, 511);
            sidImager1.TabIndex = 0;
            sidImager1.Load += sidImager1_Load;
            // 
            // frmImageEnhancement
            // 
            AcceptButton = btn_OK;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_Cancel;
            ClientSize = new System.Drawing.Size(568, 511);
            ControlBox = false;
            Controls.Add(btn_Cancel);
            Controls.Add(btn_OK);
            Controls.Add(sidImager1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmImageEnhancement";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Image Tuner";
            Load += frmImageEnhancement_Load;
            ResumeLayout(false);
        }

        #endregion

        private JalviVan.Data.ImageDetails imageDetailsObj;
        private Bitmap imageBefore;
        private Bitmap imageAfter;
        private JalviVan.Data.ImageDetails img;
        private SIDImager sidImager1;
        private Button btn_Cancel;
        private Button btn_OK;
    }
}
