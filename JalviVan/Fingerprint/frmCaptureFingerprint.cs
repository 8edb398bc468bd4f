/*
 * Shows a dialog that captures one fingerprint image from the first attached SecuGen reader. On
 * load it opens the device, reads the image size and asks the SDK to post finger-on and finger-off
 * messages to this window's handle. The window procedure handles those messages by pulling a raw
 * grayscale frame, turning it into a bitmap and showing a copy scaled to the picture box. OK is
 * enabled only after a good capture, and disposal turns off the events before closing the device.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace JalviVan.Fingerprint
{
    public class frmCaptureFingerprint : System.Windows.Forms.Form
    {
        #region VARIABLES
        private bool m_LedOn = false;
        private SecuGen.FDxSDKPro.Windows.SGFingerPrintManager m_FPM;
        private System.Windows.Forms.PictureBox pictureBox_Fingerprint;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Settings;
        private System.Windows.Forms.Label lbl_StatusMessage;
        /// <summary>
        /// Image width and height from the device, in pixels; frame buffers are sized width ×
        /// height bytes, one byte per pixel.
        /// </summary>
        private int m_ImageWidth;
        private int m_ImageHeight;
        private byte[] m_RegMin1;
        private byte[] m_RegMin2;
        private byte[] m_VrfMin;
        /// <summary>
        /// Filled with one entry per enumerated reader; only entry 0 is ever opened.
        /// </summary>
        private SecuGen.FDxSDKPro.Windows.SGFPMDeviceList[] m_DevList;
        private System.Drawing.Bitmap imageAfter;
        #endregion


        #region PROPERTY

        public JalviVan.Data.FingerprintInfo FingerprintDetailsObj
        {
            get { return _FingerprintDetailsObj; }
            set { _FingerprintDetailsObj = value; }
        }
        /// <summary>
        /// Starts as a new instance, so the getter returns a non-null value unless a caller assigns
        /// null.
        /// </summary>
        private JalviVan.Data.FingerprintInfo _FingerprintDetailsObj = new JalviVan.Data.FingerprintInfo();
        /// <summary>
        /// Holds the full-resolution capture; the picture box shows only a scaled copy, so callers
        /// read the image from here after OK.
        /// </summary>
        public System.Drawing.Bitmap ImageAfter
        {
            get { return imageAfter; }
            set { imageAfter = value; }
        }

        #endregion

        #region CON/DE-CONSTRUCTOR
        private System.ComponentModel.IContainer components = null;

        public frmCaptureFingerprint()
        {
            InitializeComponent();
        }

        #endregion

        #region EVENTS
        /// <summary>
        /// If no reader is found or it cannot be opened, the form closes as soon as it loads.
        /// </summary>
        private void frmCaptureFingerprint_Load(object sender, System.EventArgs e)
        {
            try
            {
                if (InitializeFingerprintDevice() == false)
                {
                    this.Close();
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region CAPTURE FINGERPRINT
        /// <summary>
        /// Returns true only when GetImage reports ERROR_NONE; on failure ImageAfter keeps its
        /// previous image.
        /// </summary>
        private bool CaptureFingerprint()
        {
            bool bResult = true;
            int result;
            byte[] fingerprint = new byte[m_ImageWidth * m_ImageHeight];
            result = m_FPM.GetImage(fingerprint);
            if (result == (int)SecuGen.FDxSDKPro.Windows.SGFPMError.ERROR_NONE)
            {
                ImageAfter = GetFingerprintImage(fingerprint);
            }
            else
                bResult = false;
            return bResult;
        }

        #endregion

        #region INITIALIZATION

        #region GETFINGERPRINTIMAGE
        /// <summary>
        /// Reads the buffer row by row, so pixel (x, y) is at index y × width + x; with a width of
        /// 260, pixel (3, 2) is byte 523. Each byte becomes a gray pixel with equal red, green and
        /// blue values.
        /// </summary>
        private Bitmap GetFingerprintImage(byte[] imgData)
        {
            int ColorValue;
            Bitmap outimage = new Bitmap(m_ImageWidth, m_ImageHeight);
            for (int outmap_x = 0; outmap_x < outimage.Width; outmap_x++)
            {
                for (int outmap_y = 0; outmap_y < outimage.Height; outmap_y++)
                {
                    ColorValue = imgData[(outmap_y * m_ImageWidth) +
                             outmap_x];
                    outimage.SetPixel(outmap_x, outmap_y, Color.FromArgb(ColorValue, ColorValue, ColorValue));
                }
            }
            return outimage;
        }

        #endregion

        #region WNDPROC
        protected override void WndProc(ref System.Windows.Forms.Message message)
        {
            int result;
            // These messages arrive only after EnableAutoOnEvent has been given this form's handle
            // during initialization.
            if (message.Msg == (int)SecuGen.FDxSDKPro.Windows.SGFPMMessages.DEV_AUTOONEVENT)
            {
                if ((message.WParam.ToInt32()) == (int)SecuGen.FDxSDKPro.Windows.SGFPMAutoOnEvent.FINGER_ON)
                {
                    lbl_StatusMessage.Text = "Finger On";
                    byte[] fingerprint = new byte[m_ImageWidth * m_ImageHeight];
                    result = m_FPM.GetImage(fingerprint);
                    if (result == (int)SecuGen.FDxSDKPro.Windows.SGFPMError.ERROR_NONE)
                    {
                        ImageAfter = GetFingerprintImage(fingerprint);

                        // Draws the capture into a bitmap the size of the picture box, so the box
                        // shows the whole print scaled rather than cropped.
                        Bitmap B = new Bitmap(pictureBox_Fingerprint.Width, pictureBox_Fingerprint.Height);
                        Graphics g = Graphics.FromImage(B);
                        g.DrawImage(ImageAfter, 0, 0, B.Width + 1, B.Height + 1);

                        pictureBox_Fingerprint.Image = B;
                        btn_OK.Enabled = true;
                    }
                }
                else if ((message.WParam.ToInt32()) == (int)SecuGen.FDxSDKPro.Windows.SGFPMAutoOnEvent.FINGER_OFF)
                {
                    lbl_StatusMessage.Text = "Finger Off";
                }
            }
            // Every message, including the reader's own, is still passed to the base form so
            // normal window handling continues.
            base.WndProc(ref message);
        }

        #endregion
        #region INITIALIZEFINGERPRINTDEVICE
        private bool InitializeFingerprintDevice()
        {
            int error;
            bool bResult = true;
            // Resets state so the device setup starts the same way each time this method runs.
            m_LedOn = false;
            m_RegMin1 = new byte[400];
            m_RegMin2 = new byte[400];
            m_VrfMin = new byte[400];
            m_RegMin1 = new byte[400];
            m_RegMin2 = new byte[400];
            m_VrfMin = new byte[400];
            //CREATE NEW INSTANCE OF OBJECT
            m_FPM = new SecuGen.FDxSDKPro.Windows.SGFingerPrintManager();
            //ENUMERATE DEVICE
            error = m_FPM.EnumerateDevice();
            //CREATE NEW INSTANCE OF OBJECT
            m_DevList = new SecuGen.FDxSDKPro.Windows.SGFPMDeviceList[m_FPM.NumberOfDevice];
            //LOOP THROUGH THE NUMBER OF DEVICE.
            for (int i = 0; i < m_FPM.NumberOfDevice; i++)
            {
                //CREATE NEW INSTANCE OF OBJECT
                m_DevList[i] = new SecuGen.FDxSDKPro.Windows.SGFPMDeviceList();
                //GET ENUM DEVICE INFORMATION.
                m_FPM.GetEnumDeviceInfo(i, m_DevList[i]);
            }

            //CHECK IF DEVICE IS ATTACHED TO THE COMPUTER.
            if (m_FPM.NumberOfDevice == 0)
            {
                bResult = false;
                // With no reader attached, the method stops before any Init or OpenDevice call,
                // and the Load handler closes the form.
                return false;
            }
            else
            {
                //GET THE BASE DEVICE.
                SecuGen.FDxSDKPro.Windows.SGFPMDeviceName m_DeviceName = m_DevList[0].DevName;
                //GET THE BASE DEVICE ID.
                int m_DeviceID = m_DevList[0].DevID;
                //INITITALIZE THE DEVICE.
                error = m_FPM.Init(m_DeviceName);
                //OPEN THE DEVICE.
                error = m_FPM.OpenDevice(m_DeviceID);
                if (error != (int)SecuGen.FDxSDKPro.Windows.SGFPMError.ERROR_NONE)
                {
                    bResult = false;
                    return false;
                }
                else
                {
                    // Must run after OpenDevice and before any capture, because the frame buffer
                    // size comes from the width and height it sets.
                    GetDeviceInfo();
                    //ALLOW PC TO PROCESS MESSAGES, THIS WILL TRIGGER W/PROC.
                    m_FPM.EnableAutoOnEvent(true, (int)this.Handle);
                    return bResult;
                }
            }
        }

        #endregion

        #region GETDEVICEINFO
        /// <summary>
        /// Updates the size only when the query succeeds; otherwise width and height keep their old
        /// values, which are zero on first use.
        /// </summary>
        private void GetDeviceInfo()
        {
            SecuGen.FDxSDKPro.Windows.SGFPMDeviceInfoParam pInfo = new SecuGen.FDxSDKPro.Windows.SGFPMDeviceInfoParam();
            int result = m_FPM.GetDeviceInfo(pInfo);
            if (result == (int)SecuGen.FDxSDKPro.Windows.SGFPMError.ERROR_NONE)
            {
                this.m_ImageWidth = pInfo.ImageWidth;
                this.m_ImageHeight = pInfo.ImageHeight;
            }
        }

        #endregion

        #endregion

        #region BUTTONS

        #region OK
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // The button's Click handler runs after its own Cancel result has been applied, so the
            // form ends with OK and a modal dialog closes.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region SETTINGS
        private void btn_Settings_Click(object sender, EventArgs e)
        {
            // Opens the SDK's configuration dialog owned by this window; resetting DialogResult to
            // None replaces the button's Cancel result, so the capture form stays open.
            m_FPM.Configure((int)this.Handle);
            this.DialogResult = DialogResult.None;
        }

        #endregion

        #region CAPTURE
        private void btn_CApture_Click(object sender, EventArgs e)
        {
            // Works like the finger-on path in WndProc. It is a manual capture that also keeps the
            // form open by setting DialogResult to None.
            if (CaptureFingerprint())
            {
                Bitmap B = new Bitmap(pictureBox_Fingerprint.Width, pictureBox_Fingerprint.Height);
                Graphics g = Graphics.FromImage(B);
                g.DrawImage(ImageAfter, 0, 0, B.Width + 1, B.Height + 1);

                pictureBox_Fingerprint.Image = B;
                btn_OK.Enabled = true;
            }
            this.DialogResult = DialogResult.None;
        }

        #endregion

        #endregion

        #region DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing && (m_FPM != null))
            {
                // Stops the finger events before closing the device, so none are posted to a
                // handle that is being destroyed. Setting the field to null makes a second Dispose
                // skip this block.
                m_FPM.EnableAutoOnEvent(false, 0);
                m_FPM.CloseDevice();
                m_FPM = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out the picture box, buttons and status label. It hooks up the Load handler and the
        /// OK and Settings click handlers, and OK starts disabled until a capture succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox_Fingerprint = new System.Windows.Forms.PictureBox();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Settings = new System.Windows.Forms.Button();
            this.lbl_StatusMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fingerprint)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Fingerprint
            // 
            this.pictureBox_Fingerprint.BackColor = System.Drawing.Color.White;
            this.pictureBox_Fingerprint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Fingerprint.Location = new System.Drawing.Point(12, 12);
            this.pictureBox_Fingerprint.Name = "pictureBox_Fingerprint";
            this.pictureBox_Fingerprint.Size = new System.Drawing.Size(156, 175);
            this.pictureBox_Fingerprint.TabIndex = 0;
            this.pictureBox_Fingerprint.TabStop = false;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(206, 110);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_OK.Enabled = false;
            this.btn_OK.Location = new System.Drawing.Point(206, 61);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 5;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Settings
            // 
            this.btn_Settings.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Settings.Location = new System.Drawing.Point(206, 12);
            this.btn_Settings.Name = "btn_Settings";
            this.btn_Settings.Size = new System.Drawing.Size(75, 23);
            this.btn_Settings.TabIndex = 7;
            this.btn_Settings.Text = "Settings";
            this.btn_Settings.UseVisualStyleBackColor = true;
            this.btn_Settings.Click += new System.EventHandler(this.btn_Settings_Click);
            // 
            // lbl_StatusMessage
            // 
            this.lbl_StatusMessage.AutoSize = true;
            this.lbl_StatusMessage.ForeColor = System.Drawing.Color.Red;
            this.lbl_StatusMessage.Location = new System.Drawing.Point(50, 188);
            this.lbl_StatusMessage.Name = "lbl_StatusMessage";
            this.lbl_StatusMessage.Size = new System.Drawing.Size(53, 13);
            this.lbl_StatusMessage.TabIndex = 9;
            this.lbl_StatusMessage.Text = "Finger Off";
            // 
            // frmCaptureFingerprint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(293, 204);
            this.Controls.Add(this.lbl_StatusMessage);
            this.Controls.Add(this.btn_Settings);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.pictureBox_Fingerprint);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCaptureFingerprint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Fingerprint";
            this.Load += new System.EventHandler(this.frmCaptureFingerprint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Fingerprint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
