/*
 * Read-only dialog that shows seven licence values passed to its constructor, each in a captioned
 * text box, and closes through a single OK button. InitializeComponent builds every box through
 * AddField, so the constructor has to call it before it fills them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SoftwareLocker
{
    /// <summary>
    /// Shows the stored registration of this copy.
    /// </summary>
    public class frmLicenseInfo : Form
    {
        private TextBox txt_FirstName;
        private TextBox txt_LastName;
        private TextBox txt_SerialNo;
        private TextBox txt_SoftCode;
        private TextBox txt_ActivationCode;
        private TextBox txt_CompanyName;
        private TextBox txt_Email;
        private Button btn_OK;

        public frmLicenseInfo(string firstName, string lastName, string serialNo, string softCode, string activationCode, string companyName, string companyEmail)
        {
            // Creates the text box fields; setting Text before this call would dereference null
            // fields.
            InitializeComponent();
            txt_FirstName.Text = firstName;
            txt_LastName.Text = lastName;
            txt_SerialNo.Text = serialNo;
            txt_SoftCode.Text = softCode;
            txt_ActivationCode.Text = activationCode;
            txt_CompanyName.Text = companyName;
            txt_Email.Text = companyEmail;
        }

        private TextBox AddField(string name, string caption, int row)
        {
            Label label = new Label();
            // Rows are 28 pixels apart starting at y = 15, so row 6, the last one, sits at y =
            // 183, above the OK button at 215.
            label.Location = new Point(12, 15 + row * 28);
            label.Size = new Size(110, 20);
            label.Text = caption;
            label.TextAlign = ContentAlignment.MiddleLeft;
            TextBox box = new TextBox();
            box.Location = new Point(130, 15 + row * 28);
            box.Name = name;
            box.ReadOnly = true;
            box.Size = new Size(260, 20);
            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Enter and Esc both press the OK button, because it is both AcceptButton and
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txt_FirstName = AddField("txt_FirstName", "First Name", 0);
            this.txt_LastName = AddField("txt_LastName", "Last Name", 1);
            this.txt_CompanyName = AddField("txt_CompanyName", "Company Name", 2);
            this.txt_Email = AddField("txt_Email", "Email", 3);
            this.txt_SerialNo = AddField("txt_SerialNo", "Serial Key", 4);
            this.txt_SoftCode = AddField("txt_SoftCode", "Soft Code", 5);
            this.txt_ActivationCode = AddField("txt_ActivationCode", "Activation Code", 6);
            this.btn_OK = new Button();
            this.btn_OK.DialogResult = DialogResult.OK;
            this.btn_OK.Location = new Point(315, 215);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(75, 23);
            this.btn_OK.Text = "OK";
            this.Controls.Add(this.btn_OK);
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_OK;
            this.ClientSize = new Size(404, 250);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicenseInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RenreRo License Details";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
