/*
 * Runs a Windows Forms dialog that collects a person's name, company, email and a serial key, then
 * activates a license either online or through a separate offline dialog. Online activation needs
 * an administrator process. It builds a WCF client with security mode None at the address
 * registerClass supplies, derives a short code from the serial and machine info, and sends it with
 * the user's details. A status that passes registerClass's check is stored through the same
 * registerClass, and Version is copied from it. Any other result leaves the dialog open with the
 * status or a message in lbl_Error.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MaterialSkin.Controls;
using MaterialSkin;
using JalviVan.Licensing;
using System.Security.Principal;
using SoftwareKL;
using SoftwareLocker.RenreRoActivation;
using SoftwareLocker;
using System.ServiceModel;

namespace ValviLio
{
    public class frmLicenseRegistration : MaterialForm
    {
        private TextBox txt_FirstName;
        private TextBox txt_LastName;
        internal Label label4;
        internal Label label5;
        internal Label label1;
        internal Button exitbutton;
        internal Label label2;
        private GroupBox groupBox1;
        internal Button btn_OK;
        internal Label lbl_Error;
        private SerialBox.SerialBox serialBox_SerialKey;
        private TextBox txt_CompanyName;
        private TextBox txt_Email;
        internal Label label3;
        internal Label label6;
        private Button btnTrail;
        internal Button btnOfflineActivation;
        /// <summary>
        /// Stays 0 until an activation path succeeds and copies registerClass.Version, so callers
        /// should read Version only after the dialog returns OK.
        /// </summary>
        private int _Version = 0;
        Register registerClass = new Register();
        private System.ComponentModel.IContainer components = null;
        public frmLicenseRegistration()
        {
            InitializeComponent();
        }
        public int Version
        {
            get
            {
                return _Version;
            }
            set
            {
                _Version = value;
            }
        }

        /// <summary>
        /// Tests whether the current Windows identity's token holds the built-in Administrators
        /// role.
        /// </summary>
        private bool IsRunAsAdmin()
        {
            WindowsIdentity id = WindowsIdentity.GetCurrent();
            WindowsPrincipal p = new WindowsPrincipal(id);
            return p.IsInRole(WindowsBuiltInRole.Administrator);

        }
        /// <summary>
        /// The designer gives btn_OK a DialogResult of OK, so the form would close on click. Every
        /// failure branch therefore resets DialogResult to None to keep the dialog open.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsRunAsAdmin())
                {
                    // The service client is built before the input is checked, so a bad service
                    // link throws here and lands in the catch even when fields are empty.
                    Uri add = new Uri(registerClass.GetRenreRoServiceLink());
                    WSHttpBinding _binding = new WSHttpBinding();
                    _binding.Security.Mode = SecurityMode.None;
                    EndpointAddress _end = new EndpointAddress(add);
                    PrinterInfoClient _SC = new PrinterInfoClient(_binding, _end);

                    if (ValidateInput())
                    {
                        string softcode = "";
                        softcode = this.GetSoftCode(serialBox_SerialKey.Text);
                        string activationStatus = "";
                        SoftwareLocker.RenreRoActivation.ActivationInfo activeInfo = new SoftwareLocker.RenreRoActivation.ActivationInfo();
                        activeInfo.SerialNo = serialBox_SerialKey.Text;
                        activeInfo.ActivationStatus = "2";
                        activeInfo.FirstName = txt_FirstName.Text;
                        activeInfo.LastName = txt_LastName.Text;
                        activeInfo.Email = txt_Email.Text;
                        activeInfo.CompanyName = txt_CompanyName.Text;
                        activeInfo.SoftCode = softcode;
                        registerClass.StActS();
                        activationStatus = _SC.ActivateLicense(activeInfo);
                        // The non-short-circuit & means CheckForValidActivation runs even when the
                        // status is empty or "Invalid SerialKey". All three conditions must hold
                        // to accept.
                        if (registerClass.CheckForValidActivation(activationStatus, serialBox_SerialKey.Text, softcode) & activationStatus != "" & activationStatus != "Invalid SerialKey")
                        {
                            registerClass.SetActivation(activationStatus);
                            registerClass.StCFN(txt_FirstName.Text);
                            registerClass.StCLN(txt_LastName.Text);
                            registerClass.StCCompanyName(txt_CompanyName.Text);
                            registerClass.StCEmail(txt_Email.Text);
                            registerClass.StSK(serialBox_SerialKey.Text);
                            registerClass.SetActivation(activationStatus);
                            this.Version = registerClass.Version;
                            this.DialogResult = DialogResult.OK;
                            MessageBox.Show("Activation Successfull", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // The service's reply is shown verbatim as the error text.
                            lbl_Error.Text = activationStatus;
                            this.DialogResult = DialogResult.None;
                        }
                    }
                    else
                        this.DialogResult = DialogResult.None;
                }
                else
                {
                    lbl_Error.Text = "Run as administrator to activate license";
                    this.DialogResult = DialogResult.None;
                }
            }
            catch (System.Exception)
            {
                this.DialogResult = DialogResult.None;
                return;
            }
        }

        /// <summary>
        /// Removes dashes, upper-cases the key, and prefixes it to the machine info before hashing
        /// the UTF-16 bytes with MD5. A 16-byte hash gives 24 Base64 characters, so the length test
        /// always passes and the result is the first 6 characters, upper-cased. For example,
        /// "ab-cd" is hashed as part of "InfoValviLioABCD" plus the system info.
        /// </summary>
        public string GetSoftCode(string serialKey)
        {
            serialKey = serialKey.Replace("-", "");
            serialKey = serialKey.ToUpper();
            string softcode = "";
            System.Text.UnicodeEncoding ByteConverter = new System.Text.UnicodeEncoding();
            System.Security.Cryptography.MD5CryptoServiceProvider md5Hasher = new System.Security.Cryptography.MD5CryptoServiceProvider();
            string key = "";
            key = "InfoValviLio" + serialKey + SystemInfo.GetSystemInfo();
            byte[] hash = md5Hasher.ComputeHash(ByteConverter.GetBytes(key));
            softcode = Convert.ToBase64String(hash);
            if (softcode.Trim().Length > 8)
                softcode = softcode.Substring(0, 6);
            return softcode.ToUpper();
        }
        /// <summary>
        /// Only exact empty strings fail, so a field holding spaces passes. A success does not
        /// clear an earlier message in lbl_Error.
        /// </summary>
        private bool ValidateInput()
        {
            bool isValid = true;
            if (txt_FirstName.Text == "" || txt_LastName.Text == "" || serialBox_SerialKey.Text == "" || txt_CompanyName.Text == "" || txt_Email.Text == "")
            {
                lbl_Error.Text = "One or more inputs are missing";
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts the key if Serial.Validate matches it against any of the three product-name byte
        /// strings, tried in order.
        /// </summary>
        private bool ValidateSerialKey()
        {
            bool isValid = true;
            string productName = @"Info Smart ID2.5";
            if (Serial.Validate(serialBox_SerialKey.Text, Encoding.ASCII.GetBytes(productName)))
                isValid = true;
            else if (Serial.Validate(serialBox_SerialKey.Text, Encoding.ASCII.GetBytes("Info Smart ID3.0")))
                isValid = true;
            else if (Serial.Validate(serialBox_SerialKey.Text, Encoding.ASCII.GetBytes("Info Smart ID3.5")))
                isValid = true;
            else
                isValid = false;
            return isValid;

        }

        /// <summary>
        /// This button has no designer DialogResult, so the form closes only when the offline
        /// dialog returns OK and DialogResult is set here. Any other result leaves this form open.
        /// </summary>
        private void btnOfflineActivation_Click(object sender, EventArgs e)
        {
            if (ValidateInput())
            {
                frmActivate activation = new frmActivate(txt_FirstName.Text, txt_LastName.Text, serialBox_SerialKey.Text, txt_CompanyName.Text, txt_Email.Text);
                if (activation.ShowDialog() == DialogResult.OK)
                {
                    this.Version = registerClass.Version;
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnTrail carries DialogResult Cancel, which closes the form as a demo without running
        /// any code here. exitbutton is created but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLicenseRegistration));
            this.txt_FirstName = new TextBox();
            this.txt_LastName = new TextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.exitbutton = new Button();
            this.label2 = new Label();
            this.groupBox1 = new GroupBox();
            this.txt_CompanyName = new TextBox();
            this.lbl_Error = new Label();
            this.txt_Email = new TextBox();
            this.label3 = new Label();
            this.label6 = new Label();
            this.serialBox_SerialKey = new SerialBox.SerialBox();
            this.btn_OK = new Button();
            this.btnTrail = new Button();
            this.btnOfflineActivation = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_FirstName
            // 
            this.txt_FirstName.Location = new Point(160, 19);
            this.txt_FirstName.Name = "txt_FirstName";
            this.txt_FirstName.Size = new Size(293, 20);
            this.txt_FirstName.TabIndex = 2;
            // 
            // txt_LastName
            // 
            this.txt_LastName.Location = new Point(160, 51);
            this.txt_LastName.Name = "txt_LastName";
            this.txt_LastName.Size = new Size(293, 20);
            this.txt_LastName.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(50, 51);
            this.label4.Name = "label4";
            this.label4.Size = new Size(84, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "Last Name";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Transparent;
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(50, 19);
            this.label5.Name = "label5";
            this.label5.Size = new Size(84, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "First Name";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(50, 144);
            this.label1.Name = "label1";
            this.label1.Size = new Size(84, 20);
            this.label1.TabIndex = 8;
            this.label1.Text = "Serial Key";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // exitbutton
            // 
            this.exitbutton.BackColor = Color.Transparent;
            this.exitbutton.FlatStyle = FlatStyle.Flat;
            this.exitbutton.ForeColor = Color.Black;
            this.exitbutton.ImageAlign = ContentAlignment.MiddleLeft;
            this.exitbutton.Location = new Point(616, 335);
            this.exitbutton.Name = "exitbutton";
            this.exitbutton.Size = new Size(84, 41);
            this.exitbutton.TabIndex = 11;
            this.exitbutton.Text = "Deactivate";
            this.exitbutton.TextAlign = ContentAlignment.MiddleRight;
            this.exitbutton.UseVisualStyleBackColor = false;
            this.exitbutton.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(6, 64);
            this.label2.Name = "label2";
            this.label2.Size = new Size(550, 65);
            this.label2.TabIndex = 13;
            this.label2.Text = "Activation is required to use this product. Once a license has been activated on a computer, it cannot be used on another computer by Activating this license you will lock it to the current computer.";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            this.groupBox1.Controls.Add(this.txt_CompanyName);
            this.groupBox1.Controls.Add(this.lbl_Error);
            this.groupBox1.Controls.Add(this.txt_Email);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.serialBox_SerialKey);
            this.groupBox1.Controls.Add(this.txt_FirstName);
            this.groupBox1.Controls.Add(this.txt_LastName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new Point(12, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(541, 216);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // txt_CompanyName
            // 
            this.txt_CompanyName.Location = new Point(160, 80);
            this.txt_CompanyName.Name = "txt_CompanyName";
            this.txt_CompanyName.Size = new Size(293, 20);
            this.txt_CompanyName.TabIndex = 4;
            // 
            // lbl_Error
            // 
            this.lbl_Error.AutoSize = true;
            this.lbl_Error.BackColor = Color.Transparent;
            this.lbl_Error.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Error.ForeColor = SystemColors.Desktop;
            this.lbl_Error.Location = new Point(160, 182);
            this.lbl_Error.Name = "lbl_Error";
            this.lbl_Error.Size = new Size(0, 13);
            this.lbl_Error.TabIndex = 16;
            this.lbl_Error.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txt_Email
            // 
            this.txt_Email.Location = new Point(160, 113);
            this.txt_Email.Name = "txt_Email";
            this.txt_Email.Size = new Size(293, 20);
            this.txt_Email.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(50, 80);
            this.label3.Name = "label3";
            this.label3.Size = new Size(84, 20);
            this.label3.TabIndex = 20;
            this.label3.Text = "Company Name";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = Color.Transparent;
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(50, 113);
            this.label6.Name = "label6";
            this.label6.Size = new Size(84, 20);
            this.label6.TabIndex = 21;
            this.label6.Text = "Email";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // serialBox_SerialKey
            // 
            this.serialBox_SerialKey.CaptleLettersOnly = true;
            this.serialBox_SerialKey.Font = new Font("Microsoft Sans Serif", 7.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.serialBox_SerialKey.Location = new Point(160, 145);
            this.serialBox_SerialKey.Name = "serialBox_SerialKey";
            this.serialBox_SerialKey.Size = new Size(293, 18);
            this.serialBox_SerialKey.TabIndex = 6;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = SystemColors.Control;
            this.btn_OK.DialogResult = DialogResult.OK;
            this.btn_OK.ForeColor = Color.Black;
            this.btn_OK.Image = ((Image)(resources.GetObject("btn_OK.Image")));
            this.btn_OK.ImageAlign = ContentAlignment.MiddleLeft;
            this.btn_OK.Location = new Point(295, 354);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(126, 41);
            this.btn_OK.TabIndex = 7;
            this.btn_OK.Text = "Activate Online";
            this.btn_OK.TextAlign = ContentAlignment.MiddleRight;
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btnTrail
            // 
            this.btnTrail.DialogResult = DialogResult.Cancel;
            this.btnTrail.Location = new Point(434, 354);
            this.btnTrail.Name = "btnTrail";
            this.btnTrail.Size = new Size(112, 41);
            this.btnTrail.TabIndex = 8;
            this.btnTrail.Text = "Continue as Demo";
            this.btnTrail.UseVisualStyleBackColor = true;
            // 
            // btnOfflineActivation
            // 
            this.btnOfflineActivation.BackColor = SystemColors.Control;
            this.btnOfflineActivation.ForeColor = Color.Black;
            this.btnOfflineActivation.Image = ((Image)(resources.GetObject("btnOfflineActivation.Image")));
            this.btnOfflineActivation.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnOfflineActivation.Location = new Point(159, 354);
            this.btnOfflineActivation.Name = "btnOfflineActivation";
            this.btnOfflineActivation.Size = new Size(126, 41);
            this.btnOfflineActivation.TabIndex = 15;
            this.btnOfflineActivation.Text = "Offline Activation";
            this.btnOfflineActivation.TextAlign = ContentAlignment.MiddleRight;
            this.btnOfflineActivation.UseVisualStyleBackColor = false;
            this.btnOfflineActivation.Click += new EventHandler(this.btnOfflineActivation_Click);
            // 
            // frmLicenseRegistration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSteelBlue;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(568, 405);
            this.Controls.Add(this.btnOfflineActivation);
            this.Controls.Add(this.btnTrail);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.exitbutton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicenseRegistration";
            this.ShowIcon = false;
            this.Sizable = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RenreRo License";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
