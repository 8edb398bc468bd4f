/*
 * Collects a user's name, password, level and permission boxes and writes them as one row of user_
 * through an ODBC command. The constructor sets the mode: the empty one starts blank with level
 * User, and the row one fills the fields, locks the name and sets editMode. In edit mode Save
 * issues an Update keyed on that name instead of an Insert. Permissions are stored as a
 * comma-joined list of the checkbox Tag codes, which the edit constructor parses and
 * btn_Save_Click rebuilds from the same PermissionBoxes array.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data.Odbc;
using System.Windows.Forms;

namespace Jalvivan.UserManagement
{
    /// <summary>
    /// Adds a user to the user_ table, or edits the one whose row values (u_id, u_password,
    /// u_level, u_permissions) it is given. Returns OK once the row is saved.
    /// </summary>
    public class frmAddEdit : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_UserName;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.ComboBox cmb_Level;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chk_UserManagement;
        private System.Windows.Forms.CheckBox chk_NewCard;
        private System.Windows.Forms.CheckBox chk_Print;
        private System.Windows.Forms.CheckBox chk_Options;
        private System.Windows.Forms.Label lbl_Error;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Cancel;
        /// <summary>
        /// Set only by the row constructor, and read by btn_Save_Click to choose Update over
        /// Insert.
        /// </summary>
        private bool editMode = false;

        public frmAddEdit()
        {
            InitializeComponent();
            // Index 1 is "User", so a new account starts as a non-administrator.
            cmb_Level.SelectedIndex = 1;
        }

        public frmAddEdit(ArrayList selectedRow)
        {
            InitializeComponent();
            editMode = true;
            txt_UserName.Text = Convert.ToString(selectedRow[0]);
            txt_UserName.ReadOnly = true;
            txt_Password.Text = Convert.ToString(selectedRow[1]);
            // Any stored level other than 0 shows as index 1, User; for example, a level of 2
            // shows as User and is saved back as 1.
            cmb_Level.SelectedIndex = Convert.ToInt32(selectedRow[2]) == 0 ? 0 : 1;
            // Commas on both ends make each code match whole: "2,4" becomes ",2,4,", which
            // contains ",4," but not ",1,".
            string permissions = "," + Convert.ToString(selectedRow[3]) + ",";
            foreach (CheckBox chk in PermissionBoxes())
                chk.Checked = permissions.Contains("," + chk.Tag + ",");
        }

        /// <summary>
        /// The permission codes, as DocumentSpace names them: 2 user management, 3 new card and
        /// properties, 4 print, 5 options.
        /// </summary>
        private CheckBox[] PermissionBoxes()
        {
            return new CheckBox[] { chk_UserManagement, chk_NewCard, chk_Print, chk_Options };
        }

        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            if (txt_UserName.Text.Trim() == "" || txt_Password.Text == "")
            {
                lbl_Error.Text = "User name and password are required";
                return;
            }
            ArrayList codes = new ArrayList();
            foreach (CheckBox chk in PermissionBoxes())
                if (chk.Checked)
                    codes.Add(chk.Tag);
            // Tags are strings, so the typed copy succeeds; with nothing checked the result is "",
            // and with User Management and Print checked it is "2,4".
            string permissions = string.Join(",", (string[])codes.ToArray(typeof(string)));

            JalviVan.Data.clsODBC cls_ODBC = new JalviVan.Data.clsODBC();
            OdbcCommand cmd = new OdbcCommand();
            try
            {
                cls_ODBC.cmdOpen(cmd);
                if (editMode)
                {
                    // ODBC binds parameters by position, so the AddWithValue calls follow the ?
                    // marks: password, level, permissions, then the name for the where clause.
                    cmd.CommandText = "Update user_ set u_password=?, u_level=?, u_permissions=? where u_id=?";
                    cmd.Parameters.AddWithValue("?", txt_Password.Text);
                    cmd.Parameters.AddWithValue("?", cmb_Level.SelectedIndex);
                    cmd.Parameters.AddWithValue("?", permissions);
                    cmd.Parameters.AddWithValue("?", txt_UserName.Text);
                }
                else
                {
                    cmd.CommandText = "Insert into user_ (u_id, u_password, u_level, u_permissions) values (?, ?, ?, ?)";
                    cmd.Parameters.AddWithValue("?", txt_UserName.Text.Trim());
                    cmd.Parameters.AddWithValue("?", txt_Password.Text);
                    cmd.Parameters.AddWithValue("?", cmb_Level.SelectedIndex);
                    cmd.Parameters.AddWithValue("?", permissions);
                }
                cmd.ExecuteNonQuery();
                // Setting DialogResult closes the modal form; after an exception it stays open for
                // another try.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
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
            this.label3 = new System.Windows.Forms.Label();
            this.txt_UserName = new System.Windows.Forms.TextBox();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.cmb_Level = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_UserManagement = new System.Windows.Forms.CheckBox();
            this.chk_NewCard = new System.Windows.Forms.CheckBox();
            this.chk_Print = new System.Windows.Forms.CheckBox();
            this.chk_Options = new System.Windows.Forms.CheckBox();
            this.lbl_Error = new System.Windows.Forms.Label();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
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
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "Level";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmb_Level
            // 
            this.cmb_Level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Level.Items.AddRange(new object[] { "Administrator", "User" });
            this.cmb_Level.Location = new System.Drawing.Point(100, 75);
            this.cmb_Level.Name = "cmb_Level";
            this.cmb_Level.Size = new System.Drawing.Size(180, 21);
            this.cmb_Level.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_UserManagement);
            this.groupBox1.Controls.Add(this.chk_NewCard);
            this.groupBox1.Controls.Add(this.chk_Print);
            this.groupBox1.Controls.Add(this.chk_Options);
            this.groupBox1.Location = new System.Drawing.Point(12, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 70);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Permissions";
            // 
            // chk_UserManagement
            // 
            this.chk_UserManagement.AutoSize = true;
            this.chk_UserManagement.Location = new System.Drawing.Point(10, 18);
            this.chk_UserManagement.Name = "chk_UserManagement";
            this.chk_UserManagement.Size = new System.Drawing.Size(125, 20);
            this.chk_UserManagement.Tag = "2";
            this.chk_UserManagement.Text = "User Management";
            // 
            // chk_NewCard
            // 
            this.chk_NewCard.Location = new System.Drawing.Point(140, 18);
            this.chk_NewCard.Name = "chk_NewCard";
            this.chk_NewCard.Size = new System.Drawing.Size(120, 20);
            this.chk_NewCard.Tag = "3";
            this.chk_NewCard.Text = "New Card";
            // 
            // chk_Print
            // 
            this.chk_Print.Location = new System.Drawing.Point(10, 42);
            this.chk_Print.Name = "chk_Print";
            this.chk_Print.Size = new System.Drawing.Size(125, 20);
            this.chk_Print.Tag = "4";
            this.chk_Print.Text = "Print";
            // 
            // chk_Options
            // 
            this.chk_Options.Location = new System.Drawing.Point(140, 42);
            this.chk_Options.Name = "chk_Options";
            this.chk_Options.Size = new System.Drawing.Size(120, 20);
            this.chk_Options.Tag = "5";
            this.chk_Options.Text = "Options";
            // 
            // lbl_Error
            // 
            this.lbl_Error.AutoSize = true;
            this.lbl_Error.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.lbl_Error.Location = new System.Drawing.Point(12, 182);
            this.lbl_Error.Name = "lbl_Error";
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(124, 205);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 4;
            this.btn_Save.Text = "Save";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(205, 205);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 5;
            this.btn_Cancel.Text = "Cancel";
            // 
            // frmAddEdit
            // 
            this.AcceptButton = this.btn_Save;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(294, 240);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_UserName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmb_Level);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbl_Error);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEdit";
            this.ShowInTaskbar = false;
            this.Text = "User";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
