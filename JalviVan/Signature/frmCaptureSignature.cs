/*
 * Runs a modal signature capture against a SigPlus tablet control. Load calls topazInitialSetup,
 * which sets the colour mode and, if the tablet is off, turns it on and sizes its LCD and
 * signature windows. OK calls captureSignature, which exports the ink either through a temporary
 * image file (coloured line) or an in-memory bitmap buffer (black line) into SignatureImage, then
 * records any failure in captureFailed for the OK handler to turn into a dialog result. Settings
 * swaps in a new SignatureDetailsObj, and Apply reruns topazInitialSetup with it. Both OK and
 * Cancel leave the tablet idle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace JalviVan.Signature
{
    /// <summary>
    /// This dialog drives the tablet through axSigPlus1 and leaves the captured image in
    /// SignatureImage when it closes with OK.
    /// </summary>
    public class frmCaptureSignature : System.Windows.Forms.Form
    {
        private IntPtr sign;
        private IntPtr ok;
        private IntPtr clear;
        private IntPtr please;
        private int lcdX;
        private int lcdY;
        private int lcdSize;
        int screen;
        string data;
        string data2;
        string _DataFieldName = "";
        /// <summary>
        /// Reset at the start of every captureSignature call and read by btn_OK_Click straight
        /// after, so a failure from an earlier attempt cannot decide the current result.
        /// </summary>
        bool captureFailed;

        private AxSIGPLUSLib.AxSigPlus axSigPlus1;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_ApplySettings;
        private System.Windows.Forms.Button button_Settings;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read by both topazInitialSetup and captureSignature. Each compares LineColor to black by
        /// ARGB value, so Color.FromArgb(255, 0, 0, 0) counts as black and takes the buffer path,
        /// not the file path.
        /// </summary>
        private Data.SignatureInfo _SignatureDetailsObj;
        public string DataFieldName
        {
            get { return _DataFieldName; }
            set { _DataFieldName = value; }
        }

        /// <summary>
        /// This must be set before the form loads, because Load reads LineColor from it.
        /// </summary>
        public Data.SignatureInfo SignatureDetailsObj
        {
            get { return _SignatureDetailsObj; }
            set { _SignatureDetailsObj = value; }
        }

        Bitmap signatureImage;
        /// <summary>
        /// Holds no image until captureSignature reaches one of its two assignments; a failure
        /// before that point leaves it unchanged.
        /// </summary>
        public Bitmap SignatureImage
        {
            set { signatureImage = value; }
            get { return signatureImage; }

        }

        Rectangle rectangle;
        public Rectangle Rectangle
        {
            set { rectangle = value; }
            get { return rectangle; }
        }

        public frmCaptureSignature()
        {
            InitializeComponent();
        }

        private void frmCaptureSignature_Load(object sender, EventArgs e)
        {
            topazInitialSetup();
        }

        /// <summary>
        /// This takes ownership of oBitmap and disposes it, so callers must use only the returned
        /// copy. Pixels of ColorOld come back transparent.
        /// </summary>
        private Bitmap ReplaceColor(Bitmap oBitmap, Color ColorOld, Color ColorNew)
        {
            Bitmap zBmp = new Bitmap(oBitmap);
            oBitmap.Dispose();
            int lxSize = zBmp.Width;
            int lySize = zBmp.Height;

            zBmp.MakeTransparent(ColorOld);

            // A new Bitmap(width, height) is 32-bit ARGB and starts fully transparent, so drawing
            // zBmp onto it keeps the transparency that MakeTransparent produced.
            Bitmap dupeBmp = new Bitmap(lxSize, lySize);
            Graphics G = Graphics.FromImage(dupeBmp);
            G.DrawImage(zBmp, 0, 0);
            G.Dispose();

            return dupeBmp;
        }

        void captureSignature()
        {
            axSigPlus1.ClearSigWindow(1);
            // Cleared here, before the try, so the flag describes only this attempt.
            captureFailed = false;

            // Any failure, including Convert.ToInt16 overflow on values above 32767, is recorded in
            // captureFailed, and the tablet reset below still runs.
            try
            {
                // Capture is switched off before the image size, pen width and export calls, so
                // the image is written from the ink already collected.
                axSigPlus1.TabletState = 0;
                axSigPlus1.ImagePenWidth = Convert.ToInt16(this.SignatureDetailsObj.LineWidth);
                axSigPlus1.ImageXSize = Convert.ToInt16(this.SignatureDetailsObj.ImageWidth);
                axSigPlus1.ImageYSize = Convert.ToInt16(this.SignatureDetailsObj.ImageHeight);

                if (this.SignatureDetailsObj.LineColor.ToArgb() != Color.Black.ToArgb())
                {
                    // The foreground and background colours are set again right before export, so
                    // the written file shows the current LineColor on white even if Apply was
                    // never pressed.
                    axSigPlus1.ImageFileFormat = 4;
                    string tempFile = Path.Combine(Path.GetTempPath(), "test.jpg");
                    axSigPlus1.ForeColor = this.SignatureDetailsObj.LineColor;
                    axSigPlus1.BackColor = Color.White;

                    axSigPlus1.WriteImageFile(tempFile);


                    // The bytes are copied into a new Bitmap so this file-backed image can be
                    // disposed before the file is deleted below.
                    Image bitmap = Image.FromFile(tempFile);

                    // The file's bytes are saved in the image's own RawFormat, copied into an
                    // array and handed to ImageConverter, so the resulting Bitmap does not hold
                    // the temp file open.
                    MemoryStream memoryStream = new MemoryStream();
                    bitmap.Save(memoryStream, bitmap.RawFormat);

                    byte[] rawStream = new byte[memoryStream.Length];
                    memoryStream.Position = 0;
                    memoryStream.Read(rawStream, 0, rawStream.Length);
                    memoryStream.Close();

                    ImageConverter ic = new System.Drawing.ImageConverter();
                    this.SignatureImage = (Bitmap)ic.ConvertFrom(rawStream);

                    bitmap.Dispose();
                    if (System.IO.File.Exists(tempFile))
                        System.IO.File.Delete(tempFile);

                }
                else
                {
                    // Without colour, no file is used: the control writes its bitmap buffer, the
                    // bytes are read out, and the buffer is closed before the Bitmap is built. The
                    // write, get and close steps must run in that order.
                    axSigPlus1.ImageFileFormat = 0;
                    axSigPlus1.SetEnableColor(0);
                    axSigPlus1.BitMapBufferWrite();

                    Byte[] imgByte = (Byte[])axSigPlus1.GetBitmapBufferBytes();
                    axSigPlus1.BitMapBufferClose();
                    ImageConverter ic = new System.Drawing.ImageConverter();
                    this.SignatureImage = (Bitmap)ic.ConvertFrom(imgByte);
                }

            }
            catch (Exception)
            {
                captureFailed = true;
            }

            // This returns the LCD and tablet to their idle state whether or not the capture
            // succeeded. The 240 x 64 area matches the one set in topazInitialSetup.
            axSigPlus1.LCDCaptureMode = 1;
            axSigPlus1.LCDRefresh(0, 0, 0, 240, 64);
            axSigPlus1.TabletState = 0;
            axSigPlus1.ClearSigWindow(1);
        }

        private void axSigPlus1_PenUp(object sender, EventArgs e)
        {
            // After each stroke the handler pauses 5 ms, clears the signature window, and sets the
            // event mask back to 3, the same mask topazInitialSetup sets.
            System.Threading.Thread.Sleep(5);
            axSigPlus1.ClearSigWindow(1);
            axSigPlus1.SetEventEnableMask(3);
            axSigPlus1.ClearSigWindow(1);
        }

        private void topazInitialSetup()
        {
            axSigPlus1.ClearTablet(); //// This is great for clearing/initializing signature area 

            // The colour choice is reapplied on every call, including Apply, so a changed
            // LineColor takes effect even when the tablet is already on.
            if (this.SignatureDetailsObj.LineColor.ToArgb() != Color.Black.ToArgb())
            {
                axSigPlus1.SetEnableColor(1);
                axSigPlus1.ForeColor = this.SignatureDetailsObj.LineColor;
                axSigPlus1.BackColor = Color.White;
            }
            else
            {
                axSigPlus1.SetEnableColor(0);
            }
            

            // The window and event setup runs only while the tablet is off, so Apply on an active
            // tablet changes only the colour settings above.
            if (axSigPlus1.TabletState == 0)
            {
                axSigPlus1.TabletState = 1;
                axSigPlus1.LCDCaptureMode = 2;
                axSigPlus1.LCDRefresh(0, 0, 0, 240, 64);
                lcdSize = axSigPlus1.GetLCDSize();
                // GetLCDSize packs width in the low 16 bits and height in the high 16 bits, e.g.
                // 0x004000F0 gives lcdX 240 and lcdY 64.
                lcdX = lcdSize & 0xFFFF;
                lcdY = (lcdSize >> 16) & 0xFFFF;

                // The tablet is cleared again after the LCD size is read. Then the LCD window and
                // signature window are both set to the same 240 by 64 area starting at 0,0.
                axSigPlus1.ClearTablet();
                axSigPlus1.JustifyMode = 1;
                axSigPlus1.LCDSetWindow(0, 0, 240, 64);
                axSigPlus1.SetSigWindow(1, 0, 0, 240, 64);
                axSigPlus1.SetEventEnableMask(3);
                screen = 1;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            captureSignature();
            // This replaces the button's designer Cancel, so the caller gets OK only when the
            // capture succeeded.
            if (captureFailed)
            {
                MessageBox.Show(this, "The signature could not be captured.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void button_Settings_Click(object sender, EventArgs e)
        {
            // The settings dialog receives this form's SignatureDetailsObj and DataFieldName. Only
            // on OK is its object copied back; any other result disables Apply, even if an earlier
            // OK had enabled it.
            frmSignatureSettings frms = new frmSignatureSettings();
            frms.StartPosition = FormStartPosition.CenterParent;
            frms.SignatureDetailsObj = this.SignatureDetailsObj;
            frms.DataFieldName = this.DataFieldName;
            if ((frms.ShowDialog() == DialogResult.OK))
            {
                // Apply becomes available only after the settings dialog returns OK.
                btn_ApplySettings.Enabled = true;
                this.SignatureDetailsObj = frms.SignatureDetailsObj;
            }
            else
                btn_ApplySettings.Enabled = false;
            // Every button is given DialogResult.Cancel in the designer, and WinForms applies that
            // before Click runs. Resetting to None here keeps this dialog open after the settings
            // dialog closes.
            DialogResult = System.Windows.Forms.DialogResult.None;
        }

        private void btn_ApplySettings_Click(object sender, EventArgs e)
        {
            // Apply disables itself, so another OK from Settings is needed before it can run
            // again. Setting None keeps the dialog open for the same reason as in the Settings
            // handler.
            topazInitialSetup();
            btn_ApplySettings.Enabled = false;
            DialogResult = System.Windows.Forms.DialogResult.None;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // CancelButton points at this button, so Escape also comes here. The reset steps match
            // the end of captureSignature, so the tablet is left idle whichever button closes the
            // form.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;

            axSigPlus1.LCDCaptureMode = 1;
            axSigPlus1.LCDRefresh(0, 0, 0, 240, 64);
            axSigPlus1.TabletState = 0;
            axSigPlus1.ClearSigWindow(1);
        }

        protected override void Dispose(bool disposing)
        {
            // The ActiveX control and buttons sit in Controls and are disposed by base.Dispose.
            // components is disposed only when it is non-null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The control's saved OcxState is loaded from the form's resources between BeginInit and
        /// EndInit. ControlBox is off, so the form closes only through its buttons or Escape.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaptureSignature));
            this.axSigPlus1 = new AxSIGPLUSLib.AxSigPlus();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_ApplySettings = new System.Windows.Forms.Button();
            this.button_Settings = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axSigPlus1)).BeginInit();
            this.SuspendLayout();
            // 
            // axSigPlus1
            // 
            this.axSigPlus1.Enabled = true;
            this.axSigPlus1.Location = new System.Drawing.Point(12, 12);
            this.axSigPlus1.Name = "axSigPlus1";
            this.axSigPlus1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSigPlus1.OcxState")));
            this.axSigPlus1.Size = new System.Drawing.Size(254, 146);
            this.axSigPlus1.TabIndex = 1;
            this.axSigPlus1.PenUp += new System.EventHandler(this.axSigPlus1_PenUp);
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OK.Location = new System.Drawing.Point(288, 12);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(288, 53);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 4;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_ApplySettings
            // 
            this.btn_ApplySettings.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_ApplySettings.Enabled = false;
            this.btn_ApplySettings.Location = new System.Drawing.Point(288, 135);
            this.btn_ApplySettings.Name = "btn_ApplySettings";
            this.btn_ApplySettings.Size = new System.Drawing.Size(75, 23);
            this.btn_ApplySettings.TabIndex = 6;
            this.btn_ApplySettings.Text = "Apply";
            this.btn_ApplySettings.UseVisualStyleBackColor = true;
            this.btn_ApplySettings.Click += new System.EventHandler(this.btn_ApplySettings_Click);
            // 
            // button_Settings
            // 
            this.button_Settings.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Settings.Location = new System.Drawing.Point(288, 94);
            this.button_Settings.Name = "button_Settings";
            this.button_Settings.Size = new System.Drawing.Size(75, 23);
            this.button_Settings.TabIndex = 5;
            this.button_Settings.Text = "Settings";
            this.button_Settings.UseVisualStyleBackColor = true;
            this.button_Settings.Click += new System.EventHandler(this.button_Settings_Click);
            // 
            // frmCaptureSignature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(374, 168);
            this.ControlBox = false;
            this.Controls.Add(this.btn_ApplySettings);
            this.Controls.Add(this.button_Settings);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.axSigPlus1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCaptureSignature";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Signature";
            this.Load += new System.EventHandler(this.frmCaptureSignature_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axSigPlus1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
