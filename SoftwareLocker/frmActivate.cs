/*
 * Pairs this computer's soft code, which Register derives from the serial key, with the activation
 * code the user types. The customer details given to the constructor are held unchanged until
 * Register accepts that pair, and are then written with the St* calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalviVan.Licensing;

namespace SoftwareLocker
{
    /// <summary>
    /// Offline activation: shows the soft code of this computer for the serial key, to be sent to
    /// the vendor, and takes the activation code the vendor returns. The registration is stored
    /// only when that code verifies.
    /// </summary>
    public class frmActivate : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txt_SoftCode;
        private TextBox txt_ActivationCode;
        private Label lbl_Error;
        private Button btn_Activate;
        private Button btn_Cancel;
        /// <summary>
        /// One Register instance serves the soft code shown, the check and the writes on
        /// activation.
        /// </summary>
        private Register registerClass = new Register();
        private string _FirstName;
        private string _LastName;
        private string _SerialKey;
        private string _CompanyName;
        private string _Email;

        public frmActivate(string firstName, string lastName, string serialKey, string companyName, string email)
        {
            InitializeComponent();
            _FirstName = firstName;
            _LastName = lastName;
            _SerialKey = serialKey;
            _CompanyName = companyName;
            _Email = email;
            // The box is read-only, so the value checked later is the one computed here.
            txt_SoftCode.Text = registerClass.GetSoftCode(serialKey);
        }

        private void btn_Activate_Click(object sender, EventArgs e)
        {
            string activationCode = txt_ActivationCode.Text.Trim();
            if (registerClass.CheckForValidActivation(activationCode, _SerialKey, txt_SoftCode.Text))
            {
                registerClass.SetActivation(activationCode);
                registerClass.StCFN(_FirstName);
                registerClass.StCLN(_LastName);
                registerClass.StCCompanyName(_CompanyName);
                registerClass.StCEmail(_Email);
                registerClass.StSK(_SerialKey);
                // Closes with OK only after every value is stored; a failed check leaves the form
                // open.
                this.DialogResult = DialogResult.OK;
            }
            else
                lbl_Error.Text = "Invalid activation code";
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txt_SoftCode = new TextBox();
            this.txt_ActivationCode = new TextBox();
            this.lbl_Error = new Label();
            this.btn_Activate = new Button();
            this.btn_Cancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(110, 20);
            this.label1.Text = "Soft Code";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_SoftCode
            // 
            this.txt_SoftCode.Location = new Point(130, 15);
            this.txt_SoftCode.Name = "txt_SoftCode";
            this.txt_SoftCode.ReadOnly = true;
            this.txt_SoftCode.Size = new Size(200, 20);
            this.txt_SoftCode.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new Size(110, 20);
            this.label2.Text = "Activation Code";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_ActivationCode
            // 
            this.txt_ActivationCode.Location = new Point(130, 45);
            this.txt_ActivationCode.Name = "txt_ActivationCode";
            this.txt_ActivationCode.Size = new Size(200, 20);
            this.txt_ActivationCode.TabIndex = 1;
            // 
            // lbl_Error
            // 
            this.lbl_Error.AutoSize = true;
            this.lbl_Error.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            this.lbl_Error.Location = new Point(130, 72);
            this.lbl_Error.Name = "lbl_Error";
            // 
            // btn_Activate
            // 
            this.btn_Activate.Location = new Point(174, 95);
            this.btn_Activate.Name = "btn_Activate";
            this.btn_Activate.Size = new Size(75, 23);
            this.btn_Activate.TabIndex = 2;
            this.btn_Activate.Text = "Activate";
            this.btn_Activate.Click += new EventHandler(this.btn_Activate_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(255, 95);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(75, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            // 
            // frmActivate
            // 
            this.AcceptButton = this.btn_Activate;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(344, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_SoftCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ActivationCode);
            this.Controls.Add(this.lbl_Error);
            this.Controls.Add(this.btn_Activate);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmActivate";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RenreRo Offline Activation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
