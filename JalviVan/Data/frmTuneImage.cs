/*
 * Wraps a TuneImageControl in a modal OK/Cancel dialog and returns its results as plain
 * properties. The constructor hands the bitmap to the control as OriginalImage and also stores it
 * as WorkingImage. When OK is pressed, the control's FinalImage and settings are copied into this
 * form's properties and the dialog closes with OK. On Cancel nothing is copied, so WorkingImage
 * still holds the bitmap passed in, and the other properties keep their field defaults or whatever
 * the caller set. Only the image flows into the control, so setting BrightnessValue and the other
 * properties before showing the form does not change what the control starts with.
 */
#region NAMESPACES

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

#endregion //NAMESPACES

namespace JalviVan.Data
{
    /// <summary>
    /// Summary description for frmTuneImage.
    /// </summary>
    public class frmTuneImage : System.Windows.Forms.Form
    {
        #region CONTROLS

        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private JalviVan.Controls.TuneImageControl tuneImageControl1;

        #endregion //CONTROLS

        #region PROPERTIES VARIABLES
        /// <summary>
        /// Holds the passed bitmap until OK replaces it with the control's FinalImage.
        /// </summary>
        private System.Drawing.Bitmap workingImage;
        private int brightnessValue;
        private int contrastValue;
        private int rotation;
        private float transparencyValue;
        private bool useGreyScale = false;
        private bool useRoundCorner = false;
        /// <summary>
        /// This matches the ArcRadius of 25 that the designer assigns to the control, so both agree
        /// before OK is pressed.
        /// </summary>
        private int arcRadius = 25;
        #endregion 
        #region DEFAULT FORM CODE

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmTuneImage()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();


        }
        #endregion DEFAULT FORM CODE
        #region PROPERTIES

        public System.Drawing.Bitmap WorkingImage
        {
            get { return workingImage; }
            set { workingImage = value; }
        }

        /// <summary>
        /// These properties are read back only after OK, and the form never pushes them into the
        /// control.
        /// </summary>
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

        /// <summary>
        /// SET THIS TO TRUE TO HAVE IMAGE DISPLAYED IN GREYSCALE MODE
        /// </summary>
        public bool UseGreyScale
        {
            get { return useGreyScale; }
            set { useGreyScale = value; }
        }

        /// <summary>
        /// SET THIS TO TRUE TO APPLY ROUNDED CORNER FEATURE (DEFAULT IS FALSE)
        /// </summary>
        public bool UseRoundCorner
        {
            get { return useRoundCorner; }
            set { useRoundCorner = value; }
        }
        /// <summary>
        /// Arc Radius (DEFAULT IS 25)
        /// </summary>
        public int ArcRadius
        {
            get { return arcRadius; }
            set { arcRadius = value; }
        }
        #endregion PROPERTIES
        #region CONSTRUCTORS

        public frmTuneImage(System.Drawing.Bitmap tempImage)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The same bitmap reference goes to both places. No copy is made here, so the control
            // works on the caller's instance.
            WorkingImage = tempImage;
            tuneImageControl1.OriginalImage = tempImage;
        } 

        #endregion CONSTRUCTORS
        #region EVENT HANDLERS

        private void frmTuneImage_Load(object sender, System.EventArgs e)
        {

        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // Copies every setting the control exposes in one step, so the caller gets a
            // consistent set together with the image it produced.
            this.WorkingImage=this.tuneImageControl1.FinalImage;
            this.BrightnessValue = this.tuneImageControl1.BrightnessValue;
            this.ContrastValue = this.tuneImageControl1.ContrastValue;
            this.TransparencyValue=this.tuneImageControl1.TransparencyValue;
            this.Rotation=this.tuneImageControl1.Rotation;
            this.UseGreyScale=this.tuneImageControl1.UseGreyScale;
            this.UseRoundCorner=this.tuneImageControl1.UseRoundCorner;
            this.ArcRadius=this.tuneImageControl1.ArcRadius;
            // Setting DialogResult closes the dialog and makes ShowDialog return OK.
            this.DialogResult=DialogResult.OK;

        }
        #endregion EVENT HANDLERS

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is released here. The bitmap in WorkingImage is not
            // disposed by this form and stays with whoever reads it.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base Dispose also disposes child controls, including tuneImageControl1.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tuneImageControl1 = new JalviVan.Controls.TuneImageControl();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(318, 384);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "&OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(411, 384);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // tuneImageControl1
            // 
            this.tuneImageControl1.ArcRadius = 25;
            this.tuneImageControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tuneImageControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tuneImageControl1.BrightnessValue = 0;
            this.tuneImageControl1.ContrastValue = 0;
            this.tuneImageControl1.FinalImage = null;
            this.tuneImageControl1.Location = new System.Drawing.Point(3, 2);
            this.tuneImageControl1.Name = "tuneImageControl1";
            this.tuneImageControl1.OriginalImage = null;
            this.tuneImageControl1.Rotation = 360;
            this.tuneImageControl1.Size = new System.Drawing.Size(522, 363);
            this.tuneImageControl1.TabIndex = 3;
            this.tuneImageControl1.TransparencyValue = 100F;
            this.tuneImageControl1.UseGreyScale = false;
            this.tuneImageControl1.UseRoundCorner = false;
            this.tuneImageControl1.Load += new System.EventHandler(this.tuneImageControl1_Load);
            // 
            // frmTuneImage
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(536, 412);
            this.Controls.Add(this.tuneImageControl1);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTuneImage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Image Tuner";
            this.Load += new System.EventHandler(this.frmTuneImage_Load);
            this.ResumeLayout(false);

        }
        #endregion  Windows Form Designer generated code

        private void tuneImageControl1_Load(object sender, EventArgs e)
        {

        }
    }
}
