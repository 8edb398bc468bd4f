/*
 * Asks once for a name and returns it trimmed: OK validates and either stays open or stores the
 * name and closes, while Cancel or Escape closes with FormatName still empty.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace JalviVan.Printing
{
    /// <summary>
    /// Asks for the name of a new print format. The name becomes the .bzf file name, so an empty
    /// name or one with characters a file name cannot hold is refused.
    /// </summary>
    public class FrmPrintingFormatName : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lbl_FormatName;
        private System.Windows.Forms.TextBox txt_FormatName;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private string _FormatName = "";

        public FrmPrintingFormatName()
        {
            InitializeComponent();
        }

        public string FormatName
        {
            get { return _FormatName; }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            string name = txt_FormatName.Text.Trim();
            // The explicit backslash test refuses "\\" even where the platform's list of invalid
            // file-name characters omits it; "  Cards  " passes and is stored as "Cards".
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOf('\\') >= 0)
            {
                MessageBox.Show("Please enter a valid format name", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // None keeps the dialog open for another name.
                this.DialogResult = DialogResult.None;
                return;
            }
            _FormatName = name;
            // btn_OK has no DialogResult of its own, so this assignment is what closes the dialog.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lbl_FormatName = new System.Windows.Forms.Label();
            this.txt_FormatName = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_FormatName
            // 
            this.lbl_FormatName.AutoSize = true;
            this.lbl_FormatName.Location = new System.Drawing.Point(12, 15);
            this.lbl_FormatName.Name = "lbl_FormatName";
            this.lbl_FormatName.Size = new System.Drawing.Size(70, 13);
            this.lbl_FormatName.TabIndex = 0;
            this.lbl_FormatName.Text = "Format name";
            // 
            // txt_FormatName
            // 
            this.txt_FormatName.Location = new System.Drawing.Point(90, 12);
            this.txt_FormatName.Name = "txt_FormatName";
            this.txt_FormatName.Size = new System.Drawing.Size(224, 20);
            this.txt_FormatName.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(167, 44);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(70, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "&OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(244, 44);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(70, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // FrmPrintingFormatName
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 78);
            this.Controls.Add(this.lbl_FormatName);
            this.Controls.Add(this.txt_FormatName);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmPrintingFormatName";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Print Format";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
