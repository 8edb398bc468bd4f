/*
 * Lets the user pick a folder and an image extension for saved files, showing a sample file path
 * built from both. The second constructor can preset a starting folder and extension. Load fills
 * the path box, falling back to My Pictures, then selects the extension, which refreshes the
 * sample path. After OK, the caller reads PTImageFolderPath and Extension.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JalviVan.Core;


namespace JalviVan.Objects.Editors
{
    public partial class frmPointToImageProperties : Form
    {
        Document _document;
        /// <summary>
        /// Starting folder from the second constructor; when empty or null, Load uses My Pictures
        /// instead.
        /// </summary>
        string file = "";
        string pTIFolderPath = "";
        /// <summary>
        /// Kept in the list's upper case once an item is selected, even if a lower-case value was
        /// passed in.
        /// </summary>
        string extension = "BMP";
        public Document Document
        {
            get { return _document; }
            set { _document = value; }
        }
        public string PTImageFolderPath
        {
            get { return pTIFolderPath; }
            set { pTIFolderPath = value; }
        }
        public string Extension
        {
            get { return extension; }
            set { extension = value; }
        }
        public frmPointToImageProperties()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The ext value is matched against the list by prefix in Load, so it need not match an
        /// item exactly.
        /// </summary>
        public frmPointToImageProperties(string file, string ext)
        {
            InitializeComponent();
            this.file = file;
            this.extension = ext;
        }

        private void btn_FileBrowse_Click(object sender, EventArgs e)
        {
            // Each browse starts from My Computer, replacing the Desktop root that Load sets.
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;

            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.textBox_path.Text = this.folderBrowserDialog1.SelectedPath;
                    // The sample path is refreshed only on an extension change, so it keeps the
                    // old folder after browsing.
                    this.PTImageFolderPath = this.textBox_path.Text;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void frmPointToImageProperties_Load(object sender, EventArgs e)
        {

            this.Icon = null;
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.DesktopDirectory;
            if (file == "" | file == null)
                this.textBox_path.Text = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
            else
                this.textBox_path.Text = file;
            // Fill the path before selecting an extension. The selection raises
            // combo_Extension_SelectedIndexChanged, which does nothing while the path is empty.
            this.PTImageFolderPath = this.textBox_path.Text;
            // FindString takes the first item starting with the text, ignoring case, so "jpg"
            // selects "JPG". With no match it returns -1, which leaves nothing selected.
            if (extension == null | extension=="")
                this.combo_Extension.SelectedIndex = 0;
            else
                this.combo_Extension.SelectedIndex = combo_Extension.FindString(extension);
        }

        private void combo_Extension_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With an empty path neither Extension nor the sample changes.
            if (this.textBox_path.Text != "")
            {
                this.Extension = combo_Extension.Text;
                // With path C:\Images and PNG, the example reads C:\Images\XXXXXXXXXX.png, while
                // Extension keeps the list's upper case.
                this.textBox_Example.Text = this.textBox_path.Text + "\\" + "XXXXXXXXXX" + "." + this.combo_Extension.Text.ToLower();
            }

        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Re-reads the box so the property holds whatever text the box has when OK is pressed.
            this.PTImageFolderPath = this.textBox_path.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }







    }
}
