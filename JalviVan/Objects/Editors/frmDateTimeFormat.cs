/*
 * Lets the user choose a date/time format string and hands it back through Format, UseDate and
 * UseTime. On load, the stored Format is selected in the combo box, and it is added to the list
 * first if it is missing. OK tests the text by formatting the current time with it. A failure
 * shows an error and keeps the dialog open; success copies the choices and returns OK.
 */
using System;
using System.Windows.Forms;



namespace JalviVan.Objects.Editors
{
    public partial class frmDateTimeFormat : Form
    {
        #region Public Properties



        #endregion
        #region Private Properties



        #endregion
        #region Constructor



        public frmDateTimeFormat()
        {
            InitializeComponent();
        }



        #endregion

        #region Methods



        #endregion

        #region Event Handlers

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                //try parsing it
                string formattedDateExample = Convert.ToDateTime(DateTime.Now).ToString(cmb_DateFormat.Text);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Invalid DateTime Format", "RenreRo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // None keeps the dialog open so the text can be corrected.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            Format = cmb_DateFormat.Text;
            UseTime = check_time.Checked;
            UseDate = checkBox_Date.Checked;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void frmDateTimeFormat_Load(object sender, EventArgs e)
        {
            if (Format == "")
                cmb_DateFormat.SelectedIndex = -1;
            else
            {
                // Example: "yyyy-MM-dd" is not listed, so -1 comes back and it is appended; the
                // second lookup then finds its new index.
                int index = cmb_DateFormat.FindStringExact(Format);
                if (index == -1)
                    cmb_DateFormat.Items.Add(Format);
                cmb_DateFormat.SelectedIndex = cmb_DateFormat.FindStringExact(Format);
            }
            
        }

        /// <summary>
        /// Setting checkBox1 here runs checkBox1_CheckedChanged, so unchecking today's date enables
        /// both pickers.
        /// </summary>
        private void checkBox_TodaysDate_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TodaysDate.Checked)
                checkBox1.Checked = false;
            else
                checkBox1.Checked = true;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePicker_Date.Enabled = checkBox1.Checked;
            dateTimePicker_time.Enabled = checkBox1.Checked;
        }

        #endregion


    }
}
