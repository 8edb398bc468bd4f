/*
 * Lets the user choose a key column, a date-time column and a text column from one table, and turn
 * print-status tracking on or off. The caller passes stored column names and connection details
 * through the constructor and sets DataSource before the form loads. On load the three lists are
 * filled from the table, the stored names are reapplied, and the tracking controls are enabled by
 * DataSource.Version. On OK the choices are written to the public properties.
 */
using System;
using System.Windows.Forms;

namespace JalviVan.Data
{
	public partial class frmDBKeyOptions : Form
	{
		private DataSource.DSNType dsnType;
		public DataSource DataSource { 
			get { return _dataSource;}
			set { _dataSource = value;} 
		}
		private DataSource _dataSource; 

		private string _DateTimeField;
		public string DateTimeField
		{
			get { return _DateTimeField; }
			set { _DateTimeField = value; }
		}

		private string _TextField;
		public string TextField
		{
			get { return _TextField; }
			set { _TextField = value; }
		}

		private string connectionString = "";
		private string tableName = "";
	
		public bool MarkAllStatus
		{
			get { return _MarkAllStatus; }
			set { _MarkAllStatus = value; }
		}

        public bool UnMarkAllStatus
        {
            get { return _UnMarkAllStatus; }
            set { _UnMarkAllStatus = value; }
        }

        public bool EnablePrintStatus
		{
			get { return _EnablePrintStatus; }
			set { _EnablePrintStatus = value; }
		}

		public frmDBKeyOptions()
		{
			InitializeComponent();
		}

		public frmDBKeyOptions(string dateField, string textField, string cnString, string tblName, DataSource.DSNType dType
			, bool markAll, bool unmarkAll)
		{
			InitializeComponent();

			this.DateTimeField = dateField;
			this.TextField = textField;
			this.connectionString = cnString;
			this.tableName = tblName;
			this.dsnType = dType;
			this.MarkAllStatus = markAll;
            this.UnMarkAllStatus = unmarkAll;
		}

		/// <summary>
		/// DataSource must be set before the form loads, because Initialize and ShowHidePrintStatus
		/// read its Version and a null value would throw and be reported by the catch below.
		/// </summary>
		private void frmDBKeyOptions_Load(object sender, EventArgs e)
		{
			try
			{
				LoadDBFields();
				// With no key column to list, the dialog closes without a result.
				if (comboBox_FieldList.Items.Count == 0)
				{
					this.DialogResult = DialogResult.None;
					this.Close();
				}

				// Initialize runs first so that the stored date-time and text column names and the
				// tracking state are applied after the defaults.
				Initialize();
				// Setting Text on these drop-down lists selects the item that matches the stored
				// name.
				if (!string.IsNullOrEmpty(this.DateTimeField)) this.comboBox_DateTime.Text = this.DateTimeField;
				if (!string.IsNullOrEmpty(this.TextField)) this.comboBox_Text.Text = this.TextField;
				ShowHidePrintStatus();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void Initialize()
		{
			if (this.DataSource.Version != 1)
			{
				this.checkBox_EnablePrintStatus.Checked = false;
				if (this.comboBox_DateTime.Items.Count > 0) this.comboBox_DateTime.SelectedIndex = -1;
				if (this.comboBox_Text.Items.Count > 0) this.comboBox_Text.SelectedIndex = -1;
				if (this.comboBox_FieldList.Items.Count > 0) this.comboBox_FieldList.SelectedIndex = 0;
			}
		}

		private void ShowHidePrintStatus()
		{
			if (this.DataSource.Version != 1)
			{
				// For example, stored names "" and "" leave tracking off, while "OrderDate" and ""
				// turn it on; a null name does not equal "" and also turns it on.
				if (this.DateTimeField == "" && this.TextField == "")
					this.checkBox_EnablePrintStatus.Checked = false;
				else this.checkBox_EnablePrintStatus.Checked = true;
				this.groupBox_PrintStatus.Enabled = this.checkBox_EnablePrintStatus.Checked;

				// The check box can be toggled only when a key is selected and both the date-time
				// and text lists hold at least one column.
				if (this.comboBox_FieldList.SelectedIndex > -1 && this.comboBox_DateTime.Items.Count > 0 
					&& this.comboBox_Text.Items.Count > 0)
					this.checkBox_EnablePrintStatus.Enabled = true;
				else this.checkBox_EnablePrintStatus.Enabled = false;
			}
			else
			{
				this.groupBox_PrintStatus.Enabled = false;
				this.checkBox_EnablePrintStatus.Checked = false;
				this.checkBox_EnablePrintStatus.Enabled = false;
			}
		}

		/// <summary>
		/// Each call fills one combo box from the same table and connection.
		/// </summary>
		private void LoadDBFields()
		{
			DataSource.GetTableTextFieldsTOCombobox_Ukey(comboBox_FieldList, connectionString, tableName, this.dsnType);
			DataSource.GetTableTextFieldsTOCombobox_Text(comboBox_Text, connectionString, tableName, this.dsnType);
			DataSource.GetTableTextFieldsTOCombobox_DateTime(comboBox_DateTime, connectionString, tableName, this.dsnType);
		}


		private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Keeps the group's lists and mark options usable only while tracking is checked.
		/// </summary>
		private void checkBox_EnablePrintStatus_CheckedChanged(object sender, EventArgs e)
		{
			groupBox_PrintStatus.Enabled = checkBox_EnablePrintStatus.Checked;
		}

		private bool _MarkAllStatus = false;
        private bool _UnMarkAllStatus = false;
        private bool _EnablePrintStatus = false;
		private void btn_OK_Click(object sender, EventArgs e)
		{
			try
			{
				#region settings
				// A checked but disabled box counts as off, so settings are kept only when the
				// user could toggle tracking.
				if (this.checkBox_EnablePrintStatus.Enabled
					&& this.checkBox_EnablePrintStatus.Checked)
				{
					if (this.comboBox_DateTime.Text == "" || this.comboBox_Text.Text == "")
					{
						MessageBox.Show("One or more required fields are empty", "Options", MessageBoxButtons.OK,
							MessageBoxIcon.Asterisk);
						// Returning without setting DialogResult keeps the dialog open so the
						// missing column can be picked.
						return;
					}

					this.EnablePrintStatus = true;
					this.DateTimeField = comboBox_DateTime.Text;
					this.TextField = comboBox_Text.Text;
					this.MarkAllStatus = checkBox_Printed.Checked;
                    this.UnMarkAllStatus = checkBox_NotPrinted.Checked;
				}
				else
				{
					// Clears every value so a caller reading the properties after OK sees tracking
					// fully off.
					this.EnablePrintStatus = false;
					this.DateTimeField = "";
					this.TextField = "";
					this.MarkAllStatus = false;
                    this.UnMarkAllStatus = false;
				}
				#endregion

				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// None keeps the form open after the error is shown.
				this.DialogResult = DialogResult.None;
			}
		}

        /// <summary>
        /// Checking either mark box unchecks the other, so at most one of MarkAllStatus and
        /// UnMarkAllStatus can be true after OK.
        /// </summary>
        private void checkBox_NotPrinted_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_NotPrinted.Checked)
                checkBox_Printed.Checked = false;
        }

        private void checkBox_Printed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Printed.Checked)
                checkBox_NotPrinted.Checked = false;
        }
    }
}
