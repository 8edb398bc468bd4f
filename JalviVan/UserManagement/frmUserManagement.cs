/*
 * Shows the rows of the user_ table in a list view and lets the operator add, edit or remove
 * users, and turn a login setting on or off. That setting is stored under Info/Login in
 * DBConfig.ini next to the executable. On load, the ODBC helper fills the list and the ini value
 * sets the checkbox. Add and Edit open frmAddEdit modally. Edit passes the ArrayList from the
 * selected item's Tag, which the selection handler keeps current. Delete removes a row by u_id and
 * then drops the list item.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.Odbc;
using MaterialSkin;
using System.IO;
namespace Jalvivan.UserManagement
{
	public class frmUserManagement : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btn_Delete;
		private System.Windows.Forms.Button btn_Edit;
		private System.Windows.Forms.Button btn_Add;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ListView listView_Users;
		private System.Windows.Forms.Button btn_Close;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBox_UseLogin;
		private JalviVan.Data.clsODBC cls_ODBC = new JalviVan.Data.clsODBC();										 //Perform ODBC related activities
		/// <summary>
		/// Mirrors the login checkbox and is written only by its CheckedChanged handler, so callers
		/// can read it after the form closes.
		/// </summary>
		public bool logoutEnable = true;
		private System.Data.Odbc.OdbcCommand cmdForm = new System.Data.Odbc.OdbcCommand();					//ODBC command variable
		private JalviVan.User_Management.MyFunctions clsmyFunction = new JalviVan.User_Management.MyFunctions();
		/// <summary>
		/// Holds the Tag of the first selected list item, or an empty list when nothing is
		/// selected; Edit does nothing while it is empty.
		/// </summary>
		private ArrayList listSelection = new ArrayList();														//Store the selected item
		Ini.IniFile ini = new Ini.IniFile(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\DBConfig.ini");
		private System.ComponentModel.IContainer components = null;
		
		public frmUserManagement()
		{
			InitializeComponent();
		}
		private void frmUserManagement_Load(object sender, System.EventArgs e)
		{
			//Load the users from the database and fill in the list
			cls_ODBC.list_DataView("select * from user_",listView_Users);

            // A missing or empty key counts as enabled, and only "0" disables, so "1" or any other
            // text leaves the box checked. Setting Checked to a new value fires CheckedChanged,
            // which writes the same value back to the ini file.
            if (ini.IniReadValue("Info", "Login") == "")
                checkBox_UseLogin.Checked = true;
            else if (ini.IniReadValue("Info", "Login") == "0")
                checkBox_UseLogin.Checked = false;
            else
                checkBox_UseLogin.Checked = true;
        }
		private void btn_Add_Click(object sender, System.EventArgs e)//This function will call the child form for creating new record
		{
			frmAddEdit fAddEdit = new frmAddEdit();															//Create instance
			fAddEdit.StartPosition = FormStartPosition.CenterScreen;										//Show in center of screen
			fAddEdit.ShowDialog(this);
			//Re-load the users from the database whenever new user is created
			cls_ODBC.list_DataView("select * from user_",listView_Users);
			// Each button's DialogResult is Cancel, which WinForms copies to the form before Click
			// runs; resetting it to None keeps a modal form open after the click.
			this.DialogResult = DialogResult.None;
		}
		private void btn_Edit_Click(object sender, System.EventArgs e)//This function will call the child form for editing the existing user information
		{
			if (listSelection.Count!=0)
			{
				frmAddEdit fAddEdit = new frmAddEdit(listSelection);										//Create instance and send the selected items
				fAddEdit.StartPosition = FormStartPosition.CenterScreen;									//Show in center of screen
				// Unlike Add, which always reloads, Edit reloads the list only when the child
				// dialog returns OK.
				if (fAddEdit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
					cls_ODBC.list_DataView("select * from user_",listView_Users);							//Re-load the users when changes are made.
			}
			this.DialogResult = DialogResult.None;
		}
		private void listView_Users_SelectedIndexChanged(object sender, System.EventArgs e)//User select validation
		{
			// A non-empty selection replaces listSelection; an empty one clears it.
			if (listView_Users.SelectedItems.Count>0)
				listSelection = (ArrayList)listView_Users.SelectedItems[0].Tag;
			else
				listSelection = new ArrayList();
		}
		/// <summary>
		/// Returns true whenever ExecuteNonQuery does not throw, even if no row matched. On an
		/// exception it shows the message and returns false. The value is the list item's text,
		/// used as u_id.
		/// </summary>
		private bool DeleteRecordFromDatabase(string value)														//Function to delete record from database
		{
			bool delSuccess;
			try
			{
				cls_ODBC.cmdOpen(cmdForm);
				cmdForm.Parameters.Clear();
				cmdForm.CommandText = "Delete from user_ where u_id=?";
				// ODBC parameters are positional, so the name is ignored and only their order
				// matters.
				cmdForm.Parameters.AddWithValue("?", value);
				cmdForm.ExecuteNonQuery();
				delSuccess = true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
				delSuccess = false;
			}
			finally
			{
				// Both the command's connection and the helper's cn are closed whether the delete
				// succeeded or threw.
				cmdForm.Connection?.Close();
				cls_ODBC.cn.Close();
			}
			return delSuccess;
		}

        private void btn_Delete_Click(object sender, System.EventArgs e)//This function will process the deletion of the selected item
        {
            // Both conditions are evaluated because & does not short-circuit; a selected item is
            // required.
            if (listView_Users.Items.Count > 0 & listView_Users.SelectedItems.Count > 0)//Check if database is without any records
            {
                // Equals here is an ordinal, case-sensitive comparison, so only the exact text
                // admin is refused.
                if (listView_Users.SelectedItems[0].Text.Equals("admin"))//If the selected item is admin
                {
                    MessageBox.Show("Admin cannot be deleted!", "Delete Record", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    if (MessageBox.Show("Are you sure you want to delete this record (Y/N)", "Delete Record", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)//Get the user's confirmation if he is clicking yes then remove the selected item and delete from the database.
                    {
                        if (DeleteRecordFromDatabase(listView_Users.SelectedItems[0].Text))
                        {
                            // The list item is dropped only after the database delete reports
                            // success. The stored selection is then cleared so Edit cannot reopen
                            // the removed user.
                            listView_Users.SelectedItems[0].Remove();
                            listSelection = new ArrayList();
                        }
                    }
                }
            }
            this.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Each toggle writes "1" or "0" to the ini file immediately, with no separate save step.
        /// </summary>
        private void checkBox_UseLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_UseLogin.Checked)
            {
                ini.IniWriteValue("Info", "Login", "1");
                logoutEnable = true;
            }
            else
            {
                ini.IniWriteValue("Info", "Login", "0");
                logoutEnable = false;
            }

        }


        


        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true; base.Dispose runs in
			// either case.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			btn_Add = new System.Windows.Forms.Button();
			btn_Edit = new System.Windows.Forms.Button();
			btn_Delete = new System.Windows.Forms.Button();
			groupBox4 = new System.Windows.Forms.GroupBox();
			listView_Users = new System.Windows.Forms.ListView();
			btn_Close = new System.Windows.Forms.Button();
			groupBox1 = new System.Windows.Forms.GroupBox();
			checkBox_UseLogin = new System.Windows.Forms.CheckBox();
			groupBox4.SuspendLayout();
			groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Add
			// 
			btn_Add.BackColor = System.Drawing.Color.WhiteSmoke;
			btn_Add.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btn_Add.Location = new System.Drawing.Point(19, 36);
			btn_Add.Name = "btn_Add";
			btn_Add.Size = new System.Drawing.Size(75, 23);
			btn_Add.TabIndex = 2;
			btn_Add.Text = "New";
			btn_Add.UseVisualStyleBackColor = false;
			btn_Add.Click += new System.EventHandler(btn_Add_Click);
			// 
			// btn_Edit
			// 
			btn_Edit.BackColor = System.Drawing.Color.WhiteSmoke;
			btn_Edit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btn_Edit.Location = new System.Drawing.Point(19, 80);
			btn_Edit.Name = "btn_Edit";
			btn_Edit.Size = new System.Drawing.Size(75, 23);
			btn_Edit.TabIndex = 3;
			btn_Edit.Text = "Edit";
			btn_Edit.UseVisualStyleBackColor = false;
			btn_Edit.Click += new System.EventHandler(btn_Edit_Click);
			// 
			// btn_Delete
			// 
			btn_Delete.BackColor = System.Drawing.Color.WhiteSmoke;
			btn_Delete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btn_Delete.Location = new System.Drawing.Point(19, 124);
			btn_Delete.Name = "btn_Delete";
			btn_Delete.Size = new System.Drawing.Size(75, 23);
			btn_Delete.TabIndex = 4;
			btn_Delete.Text = "Remove";
			btn_Delete.UseVisualStyleBackColor = false;
			btn_Delete.Click += new System.EventHandler(btn_Delete_Click);
			// 
			// groupBox4
			// 
			groupBox4.Controls.Add(listView_Users);
			groupBox4.Location = new System.Drawing.Point(145, 12);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new System.Drawing.Size(262, 245);
			groupBox4.TabIndex = 9;
			groupBox4.TabStop = false;
			groupBox4.Text = "Users";
			// 
			// listView_Users
			// 
			listView_Users.FullRowSelect = true;
			listView_Users.Location = new System.Drawing.Point(15, 19);
			listView_Users.Name = "listView_Users";
			listView_Users.Size = new System.Drawing.Size(233, 211);
			listView_Users.TabIndex = 0;
			listView_Users.UseCompatibleStateImageBehavior = false;
			listView_Users.View = System.Windows.Forms.View.List;
			listView_Users.SelectedIndexChanged += new System.EventHandler(listView_Users_SelectedIndexChanged);
			// 
			// btn_Close
			// 
			btn_Close.BackColor = System.Drawing.Color.WhiteSmoke;
			btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btn_Close.Location = new System.Drawing.Point(318, 281);
			btn_Close.Name = "btn_Close";
			btn_Close.Size = new System.Drawing.Size(75, 23);
			btn_Close.TabIndex = 10;
			btn_Close.Text = "&Close";
			btn_Close.UseVisualStyleBackColor = false;
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(btn_Delete);
			groupBox1.Controls.Add(btn_Edit);
			groupBox1.Controls.Add(btn_Add);
			groupBox1.Location = new System.Drawing.Point(12, 12);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(115, 245);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			// 
			// checkBox_UseLogin
			// 
			checkBox_UseLogin.AutoSize = true;
			checkBox_UseLogin.Checked = true;
			checkBox_UseLogin.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBox_UseLogin.Location = new System.Drawing.Point(12, 285);
			checkBox_UseLogin.Name = "checkBox_UseLogin";
			checkBox_UseLogin.Size = new System.Drawing.Size(119, 17);
			checkBox_UseLogin.TabIndex = 11;
			checkBox_UseLogin.Text = "Enable login control";
			checkBox_UseLogin.UseVisualStyleBackColor = true;
			checkBox_UseLogin.CheckedChanged += new System.EventHandler(checkBox_UseLogin_CheckedChanged);
			// 
			// frmUserManagement
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = btn_Close;
			this.ClientSize = new System.Drawing.Size(432, 315);
			this.ControlBox = false;
			this.Controls.Add(checkBox_UseLogin);
			this.Controls.Add(btn_Close);
			this.Controls.Add(groupBox4);
			this.Controls.Add(groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmUserManagement";
			this.ShowInTaskbar = false;
			this.Text = "User Management";
			this.Load += new System.EventHandler(this.frmUserManagement_Load);
			groupBox4.ResumeLayout(false);
			groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
       
     
        #endregion
	}
}
