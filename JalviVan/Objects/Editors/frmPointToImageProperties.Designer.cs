using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalviVan.Core;


namespace JalviVan.Objects.Editors
{
    partial class frmPointToImageProperties
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.combo_Extension = new System.Windows.Forms.ComboBox();
            this.btn_FileBrowse = new System.Windows.Forms.Button();
            this.textBox_path = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Example = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // combo_Extension
            // 
            this.combo_Extension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Extension.FormattingEnabled = true;
            this.combo_Extension.Items.AddRange(new object[] {
            "BMP",
            "GIF",
            "JPG",
            "PNG",
            "TIF"});
            this.combo_Extension.Location = new System.Drawing.Point(93, 66);
            this.combo_Extension.Name = "combo_Extension";
            this.combo_Extension.Size = new System.Drawing.Size(217, 21);
            this.combo_Extension.TabIndex = 5;
            this.combo_Extension.SelectedIndexChanged += new System.EventHandler(this.combo_Extension_SelectedIndexChanged);
            // 
            // btn_FileBrowse
            // 
            this.btn_FileBrowse.Location = new System.Drawing.Point(328, 22);
            this.btn_FileBrowse.Name = "btn_FileBrowse";
            this.btn_FileBrowse.Size = new System.Drawing.Size(67, 23);
            this.btn_FileBrowse.TabIndex = 4;
            this.btn_FileBrowse.Text = "Browse";
            this.btn_FileBrowse.UseVisualStyleBackColor = true;
            this.btn_FileBrowse.Click += new System.EventHandler(this.btn_FileBrowse_Click);
            // 
            // textBox_path
            // 
            this.textBox_path.Location = new System.Drawing.Point(93, 22);
            this.textBox_path.Name = "textBox_path";
            this.textBox_path.Size = new System.Drawing.Size(217, 20);
            this.textBox_path.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Extension";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Path";
            // 
            // textBox_Example
            // 
            this.textBox_Example.Location = new System.Drawing.Point(5, 143);
            this.textBox_Example.Name = "textBox_Example";
            this.textBox_Example.Size = new System.Drawing.Size(390, 20);
            this.textBox_Example.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Example";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(11, -292);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(130, 17);
            this.checkBox1.TabIndex = 45;
            this.checkBox1.Text = "Point To Image Folder";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(339, 182);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(57, 23);
            this.btCancel.TabIndex = 44;
            this.btCancel.Text = "&Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(276, 182);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(57, 23);
            this.btOk.TabIndex = 43;
            this.btOk.Text = "&Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.combo_Extension);
            this.groupBox1.Controls.Add(this.btn_FileBrowse);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox_path);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(415, 102);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Options";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // frmPointToImageProperties
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(415, 216);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.textBox_Example);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPointToImageProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "ODBC Point To Image File Properties";
            this.Load += new System.EventHandler(this.frmPointToImageProperties_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Label label3;
        private Label label1;
        private ComboBox combo_Extension;
        private Button btn_FileBrowse;
        private TextBox textBox_path;
        private TextBox textBox_Example;
        private Label label2;
        private CheckBox checkBox1;
        private Button btCancel;
        private Button btOk;
        private GroupBox groupBox1;
        private FolderBrowserDialog folderBrowserDialog1;
    }
}
