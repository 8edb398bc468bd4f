/*
 * Looks up a user_ row that matches both the typed name and password with a parameterized ODBC
 * query. On a match it stores the name, level and permission codes in read-only properties and
 * closes with OK; otherwise it shows the reason in lbl_Error and stays open. Callers read
 * UserName, UserLevel and Permissions after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Data.Odbc;
using System.Windows.Forms;

namespace Jalvivan
{
    /// <summary>
    /// Login: checks the user name and password against the user_ table. Until a user logs in,
    /// UserName is "", UserLevel 0 and Permissions null (no login, no role handling).
    /// </summary>
    public class frm_login : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_UserName;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.Label lbl_Error;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private string _UserName = "";
        private int _UserLevel = 0;
        private string[] _Permissions = null;

        public frm_login()
        {
            InitializeComponent();
        }

        public string UserName
        {
            get { return _UserName; }
        }

        /// <summary>
        /// 0 = administrator.
        /// </summary>
        public int UserLevel
        {
            get { return _UserLevel; }
        }

        public string[] Permissions
        {
            get { return _Permissions; }
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            JalviVan.Data.clsODBC cls_ODBC = new JalviVan.Data.clsODBC();
            OdbcCommand cmd = new OdbcCommand("select u_level, u_permissions from user_ where u_id=? and u_password=?");
            try
            {
                cls_ODBC.cmdOpen(cmd);
                // The parameters follow the two ? marks in order: u_id, then u_password.
                cmd.Parameters.AddWithValue("?", txt_UserName.Text);
                cmd.Parameters.AddWithValue("?", txt_Password.Text);
                using (OdbcDataReader reader = cmd.ExecuteReader())
                {
                    // Only the first matching row is read.
                    if (reader.Read())
                    {
                        _UserName = txt_UserName.Text;
                        _UserLevel = Convert.ToInt32(reader.GetValue(0));
                        // RemoveEmptyEntries turns an empty or null column into an empty array,
                        // and "2,,4" into {"2","4"}.
                        _Permissions = Convert.ToString(reader.GetValue(1)).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                        lbl_Error.Text = "Invalid user name or password";
                }
            }
            catch (Exception ex)
            {
                // Database errors also go to the label, so the form stays open.
                lbl_Error.Text = ex.Message;
            }
            finally
            {
                cls_ODBC.cn.Close();
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_UserName = new System.Windows.Forms.TextBox();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.lbl_Error = new System.Windows.Forms.Label();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "User Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_UserName
            // 
            this.txt_UserName.Location = new System.Drawing.Point(100, 15);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new System.Drawing.Size(180, 20);
            this.txt_UserName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "Password";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(100, 45);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(180, 20);
            this.txt_Password.TabIndex = 1;
            // 
            // lbl_Error
            // 
            this.lbl_Error.AutoSize = true;
            this.lbl_Error.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.lbl_Error.Location = new System.Drawing.Point(100, 72);
            this.lbl_Error.Name = "lbl_Error";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(124, 95);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(205, 95);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            // 
            // frm_login
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(294, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_UserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.lbl_Error);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RenreRo Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
