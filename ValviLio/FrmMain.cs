/*
 * Main application window that runs startup checks before showing any editing surface. The
 * constructor taking a retry flag reads a login switch from an INI file and shows a splash screen
 * on a background thread for a fixed delay. It then runs two licensing checks against a Register
 * object and optionally a login dialog. Only after those does it build the controls and pass the
 * login permissions, user level, key flag and Version to documentSpace1. Afterwards, events raised
 * by documentSpace1 drive the status bar panels, the caption, the Version value and re-login
 * through Logout.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Collections.Generic;
using JalviVan.Core;


namespace ValviLio
{
    public class FrmMain : MaterialSkin.Controls.MaterialForm
    {
        private System.Windows.Forms.StatusBar statusBar1;
        private System.Windows.Forms.StatusBarPanel SBPanel_CompanyName;
        private System.Windows.Forms.StatusBarPanel SBPanel_CurserPoint;
        private System.Windows.Forms.StatusBarPanel SBPanel_SelectedObject;
        private System.Windows.Forms.StatusBarPanel SBPanel_Login;
        private System.Windows.Forms.StatusBarPanel statusBarPanel_Mode;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Set from the INI key Info/Login: "0" disables the login prompt, an empty value writes
        /// "1" and enables it, and any other value enables it.
        /// </summary>
        public bool loginControl = false;
        private Jalvivan.frm_login frmlogin = new Jalvivan.frm_login();
        internal JalviVan.Controls.DocumentSpace documentSpace1;
        /// <summary>
        /// Stays true until ChFTV copies the Register's KeyPresent into it.
        /// </summary>
        private bool _keyPresent = true;
        /// <summary>
        /// Selects the caption in SetFormName, where 0 gives the demo caption; set by ChFTV, ChRFR
        /// and the SetVersion event.
        /// </summary>
        private int _Version = 0;
        private string _VersionName = "";
        private bool _Retry = false;
        private string taskPro = "KEY_PLACEHOLDER";
        public bool KeyPresent
        {
            get { return _keyPresent; }
            set { _keyPresent = value; }
        }
        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        public string VersionName
        {
            get { return _VersionName; }
            set { _VersionName = value; }
        }
        public bool Retry
        {
            get { return _Retry; }
            set { _Retry = value; }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only, so documentSpace1 never receives ApplyLoginSettings and no
        /// licensing or login step runs.
        /// </summary>
        public FrmMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }
        /// <summary>
        /// retry only shortens the splash delay, from 5500 ms to 500 ms, and otherwise runs the
        /// same startup sequence.
        /// </summary>
        public FrmMain(bool retry)
        {

            try
            {
                // DBConfig.ini is read from the folder that holds the executable.
                Ini.IniFile ini = new Ini.IniFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "DBConfig.ini");
                if (ini.IniReadValue("Info", "Login") == "")
                {
                    ini.IniWriteValue("Info", "Login", "1");
                    loginControl = true;
                }
                else
                    if (ini.IniReadValue("Info", "Login") == "0")
                    loginControl = false;
                else
                    loginControl = true;


                // As a background thread the splash cannot keep the process alive, and this
                // constructor thread sleeps while it is visible.
                System.Threading.Thread t = new System.Threading.Thread(SplashScreenThreaded.SplashScreen.ShowSplashScreen);
                t.IsBackground = true;
                t.Start();

                this.Hide();
                if (retry)
                    System.Threading.Thread.Sleep(500);
                else
                    System.Threading.Thread.Sleep(5500);

                SplashScreenThreaded.SplashScreen.CloseSplashScreen();

                // Runs before ChFTV; when ChFTV succeeds, it replaces any Version that this call
                // set.
                ChRFR();

                // Returns before InitializeComponent, so a form that fails this check has no
                // controls and carries DialogResult Cancel.
                if (ChFTV() == false)
                {
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                if (this.loginControl)
                {

                    // Uses the frmlogin field, so the Permissions, UserLevel and UserName read
                    // below come from this dialog.
                    if (frmlogin.ShowDialog() == DialogResult.Cancel)
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                // Must come before ApplyLoginSettings, because documentSpace1 is only created
                // inside InitializeComponent.
                InitializeComponent();
                documentSpace1.ApplyLoginSettings(frmlogin.Permissions, frmlogin.UserLevel, this.KeyPresent, this.Version);


                if (this.loginControl)
                    this.SBPanel_Login.Text = "User: " + frmlogin.UserName;
            }
            catch (Exception pe)
            {

                // Any exception ends the constructor here, possibly before the controls exist.
                MessageBox.Show(pe.Message, "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Maps Version 0 to 5 to a caption and VersionName, for example 3 gives the Professional
        /// Client caption; any other value leaves both unchanged.
        /// </summary>
        private void SetFormName()
        {
            if (Version == 0)
            {
                this.Text = "RenreRo (Demo Version)";
                VersionName = "(Demo Version)";
            }
            else if (Version == 1)
            {
                this.Text = "RenreRo Standard Ver2.5 ";
                VersionName = "Standard Ver2.5";
            }
            else if (Version == 2)
            {
                this.Text = "RenreRo Professional Ver3.5 ";
                VersionName = "Professional Ver3.5";
            }
            else if (Version == 3)
            {
                this.Text = "RenreRo Professional Client Ver3.5 ";
                VersionName = "Professional Client Ver3.5";
            }
            else if (Version == 4)
            {
                this.Text = "RenreRo Lite Client Ver2.5 ";
                VersionName = "Lite Client Ver2.5";
            }
            else if (Version == 5)
            {
                this.Text = "RenreRo Basic Ver2.5 ";
                VersionName = "Basic Ver2.5";
            }
        }

        



        /// <summary>
        /// Convert.ToInt32 throws FormatException for non-numeric text and returns 0 for null,
        /// which SetFormName then shows as the demo caption.
        /// </summary>
        private void documentSpace_SetVersion(string textToSet)
        {
            Version = Convert.ToInt32(textToSet);
            SetFormName();
        }
        /// <summary>
        /// Covers only values 0 to 2 and treats every other value as demo; unlike SetFormName, it
        /// leaves the form caption unchanged.
        /// </summary>
        private void SetVersionName(int version)
        {
            switch (version)
            {
                case 0://:Demo
                    VersionName = "(Demo Version) ";
                    break;
                case 1://:Standard
                    VersionName = "Standard Ver2.0";
                    break;
                case 2://:Pro
                    VersionName = "Pro Ver2.5 ";
                    break;
                default:
                    VersionName = "(Demo Version) ";
                    break;
            }
        }


        
        /// <summary>
        /// A force-exit flag from the Register returns false. Otherwise GISTlV decides whether
        /// Version is forced to 0 or taken from the Register, KeyPresent is copied, and the caption
        /// is refreshed. Any exception also returns false.
        /// </summary>
        private bool ChFTV()//Checks for Trial version
        {
            bool returnValue = true;
            JalviVan.Licensing.Register lReg = new JalviVan.Licensing.Register();

            try
            {
                lReg.ChFT();
                if (lReg.GetForceExitValue())
                {
                    returnValue = false;
                }
                else
                {
                    if (lReg.GISTlV())
                    {
                        Version = 0;
                    }
                    else
                    {
                        Version = lReg.Version;
                    }
                    this.KeyPresent = lReg.KeyPresent;
                    returnValue = true;
                    SetFormName();
                }
            }
            catch (Exception)
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Shows the registration dialog when GSK returns an empty string or GAct returns anything
        /// but "1". Once the dialog is shown, the method returns false whatever its result, and
        /// Cancel also sets Version to 0. It returns true only when no dialog was needed.
        /// </summary>
        private bool ChRFR()
        {
            bool rvalue = true;
            JalviVan.Licensing.Register lReg = new JalviVan.Licensing.Register();
            try
            {
                if (lReg.GSK() == "" || lReg.GAct() != "1")
                {
                    rvalue = false;
                    frmLicenseRegistration frmLicReg = new frmLicenseRegistration();

                    if (frmLicReg.ShowDialog() == DialogResult.Cancel) /*Demo mode*/
                    {
                        Version = 0;
                        rvalue = false;
                        return rvalue;
                    }
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + " CheckRegistryForRegistration");
                rvalue = false;
            }
            return rvalue;
        }


        private void documentSpace1_DispalyModeName(string textToSet)
        {
            statusBarPanel_Mode.Text = textToSet;
        }

        private void documentSpace1_LogoutEvent()
        {
            this.Logout();
        }
        public void Logout()
        {
            this.Hide();
            // This local shadows the frmlogin field, which keeps the data from the first login.
            Jalvivan.frm_login frmlogin = new Jalvivan.frm_login();
            // When loginControl is false, no dialog appears and the settings below come from a
            // fresh, unshown login form.
            if (this.loginControl)
                if (frmlogin.ShowDialog() == DialogResult.Cancel)
                {
                    this.DialogResult = DialogResult.Cancel;
                    Application.Exit();
                    return;
                }
            this.Show();
            documentSpace1.ApplyLoginSettings(frmlogin.Permissions, frmlogin.UserLevel, this.KeyPresent, this.Version);
            this.SBPanel_Login.Text = "User: " + frmlogin.UserName;
            // Runs after ApplyLoginSettings so the view follows the newly applied role.
            documentSpace1.SetControlViewONRole();

        }
        public void documentSpace_TextEvent(string textToSet)
        {
            SBPanel_CurserPoint.Text = textToSet;
        }

        public void documentSpace_SelectedObjectEvent(string textToSet)
        {
            SBPanel_SelectedObject.Text = textToSet;
        }

        /// <summary>
        /// The designer creates statusBar1 hidden, so this event is what makes it visible.
        /// </summary>
        public void documentSpace_StatusbarEvent(bool status)
        {
            statusBar1.Visible = status;
        }

        private void FrmMain_Load(object sender, System.EventArgs e)
        {
            // The constructor hid the form during the splash delay, so it is shown and activated
            // again here.
            this.Show();
            this.Activate();
            SetFormName();
        }

        private void documentSpace1_SetFormCaption(string textToSet)
        {
            // VersionName comes from SetFormName or SetVersionName, so the caption prefix follows
            // whichever of them ran last.
            this.Text = "RenreRo " + this.VersionName + textToSet;
        }

        private void FrmMain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            MessageBox.Show(e.KeyCode.ToString());
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.SBPanel_CompanyName = new System.Windows.Forms.StatusBarPanel();
            this.SBPanel_Login = new System.Windows.Forms.StatusBarPanel();
            this.SBPanel_CurserPoint = new System.Windows.Forms.StatusBarPanel();
            this.SBPanel_SelectedObject = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel_Mode = new System.Windows.Forms.StatusBarPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.documentSpace1 = new JalviVan.Controls.DocumentSpace();
            ((System.ComponentModel.ISupportInitialize)(this.SBPanel_CompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBPanel_Login)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBPanel_CurserPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBPanel_SelectedObject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_Mode)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(3, 468);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.SBPanel_CompanyName,
            this.SBPanel_Login,
            this.SBPanel_CurserPoint,
            this.SBPanel_SelectedObject,
            this.statusBarPanel_Mode});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(664, 22);
            this.statusBar1.TabIndex = 5;
            this.statusBar1.Visible = false;
            // 
            // SBPanel_CompanyName
            // 
            this.SBPanel_CompanyName.Name = "SBPanel_CompanyName";
            this.SBPanel_CompanyName.Text = "By Example Vendor";
            this.SBPanel_CompanyName.Width = 150;
            // 
            // SBPanel_Login
            // 
            this.SBPanel_Login.Name = "SBPanel_Login";
            this.SBPanel_Login.Width = 150;
            // 
            // SBPanel_CurserPoint
            // 
            this.SBPanel_CurserPoint.Name = "SBPanel_CurserPoint";
            this.SBPanel_CurserPoint.Width = 130;
            // 
            // SBPanel_SelectedObject
            // 
            this.SBPanel_SelectedObject.Name = "SBPanel_SelectedObject";
            this.SBPanel_SelectedObject.Width = 400;
            // 
            // statusBarPanel_Mode
            // 
            this.statusBarPanel_Mode.Name = "statusBarPanel_Mode";
            this.statusBarPanel_Mode.Text = "Design Mode";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.documentSpace1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(664, 404);
            this.panel1.TabIndex = 6;
            // 
            // documentSpace1
            // 
            this.documentSpace1.CurrentDocument = null;
            this.documentSpace1.CurrentEditor = null;
            this.documentSpace1.Cursor = System.Windows.Forms.Cursors.Default;
            this.documentSpace1.DataSource = ((JalviVan.Data.DataSource)(resources.GetObject("documentSpace1.DataSource")));
            this.documentSpace1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentSpace1.KeyPresent = false;
            this.documentSpace1.Location = new System.Drawing.Point(0, 0);
            this.documentSpace1.Name = "documentSpace1";
            this.documentSpace1.NewVersion = 0;
            this.documentSpace1.Permissions = null;
            this.documentSpace1.ShowGrid = true;
            this.documentSpace1.Size = new System.Drawing.Size(664, 404);
            this.documentSpace1.TabIndex = 0;
            this.documentSpace1.UserLevel = 0;
            this.documentSpace1.Version = 0;
            this.documentSpace1.LogoutEvent += new JalviVan.Controls.DocumentSpace.logoutDelegate(this.documentSpace1_LogoutEvent);
            this.documentSpace1.ShowHideStatusbar += new JalviVan.Controls.DocumentSpace.StatusBar(this.documentSpace_StatusbarEvent);
            this.documentSpace1.DispalyModeName += new JalviVan.Controls.DocumentSpace.MyDelegate(this.documentSpace1_DispalyModeName);
            this.documentSpace1.SetFormCaption += new JalviVan.Controls.DocumentSpace.MyDelegate(this.documentSpace1_SetFormCaption);
            this.documentSpace1.SetVersion += new JalviVan.Controls.DocumentSpace.MyDelegate(this.documentSpace_SetVersion);
            this.documentSpace1.MyTextEvent_temp += new JalviVan.Controls.DocumentSpace.MyDelegate(this.documentSpace_TextEvent);
            this.documentSpace1.MyTextEvent_SelectedObject += new JalviVan.Controls.DocumentSpace.MyDelegate(this.documentSpace_SelectedObjectEvent);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 493);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmMain";
            this.Text = "RenreRo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SBPanel_CompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBPanel_Login)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBPanel_CurserPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBPanel_SelectedObject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel_Mode)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
