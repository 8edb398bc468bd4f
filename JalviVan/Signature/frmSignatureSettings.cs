/*
 * Edits the signature pad's pen colour, pen width and output image size. The caller may set
 * SignatureDetailsObj and DataFieldName before showing the form. Load fills the controls from
 * SignatureDetailsObj, creating a default one if none was given. OK replaces it with a new object
 * built from the controls. The caller reads SignatureDetailsObj back after an OK result; after
 * Cancel it holds the object that Load used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalviVan.Signature
{
    /// <summary>
    /// Pen colour, pen width and output image size of the signature pad. OK puts the values into a
    /// new SignatureDetailsObj, so the caller's settings stay as they were.
    /// </summary>
    public class frmSignatureSettings : System.Windows.Forms.Form
    {
        private Data.SignatureInfo _SignatureDetailsObj;
        /// <summary>
        /// Empty leaves the group box with its plain title; any other value is shown in brackets
        /// after it.
        /// </summary>
        private string _DataFieldName = "";

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private JalviVan.Objects.Editors.ColorEditor colorEditor_LineColor;
        private System.Windows.Forms.NumericUpDown numericUpDown_LineWidth;
        private System.Windows.Forms.NumericUpDown numericUpDown_ImageWidth;
        private System.Windows.Forms.NumericUpDown numericUpDown_ImageHeight;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.ComponentModel.IContainer components = null;

        public frmSignatureSettings()
        {
            InitializeComponent();
        }

        public Data.SignatureInfo SignatureDetailsObj
        {
            get { return _SignatureDetailsObj; }
            set { _SignatureDetailsObj = value; }
        }

        public string DataFieldName
        {
            get { return _DataFieldName; }
            set { _DataFieldName = value; }
        }

        private void frmSignatureSettings_Load(object sender, EventArgs e)
        {
            if (this.DataFieldName != "")
                this.groupBox1.Text = "Signature Settings [" + this.DataFieldName + "]";
            // After this, SignatureDetailsObj is non-null even when the user cancels.
            if (this.SignatureDetailsObj == null)
                this.SignatureDetailsObj = new Data.SignatureInfo();
            this.colorEditor_LineColor.Color = this.SignatureDetailsObj.LineColor;
            // Each value must fall inside its box's range, 0 to 20 for line width and 0 to 4000
            // for image size, or setting Value throws.
            this.numericUpDown_LineWidth.Value = Convert.ToDecimal(this.SignatureDetailsObj.LineWidth);
            this.numericUpDown_ImageWidth.Value = Convert.ToDecimal(this.SignatureDetailsObj.ImageWidth);
            this.numericUpDown_ImageHeight.Value = Convert.ToDecimal(this.SignatureDetailsObj.ImageHeight);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // A new object, so the instance the caller passed in is not changed. Any property
            // other than these four takes its value from a fresh SignatureInfo, not from the
            // caller's object.
            this.SignatureDetailsObj = new Data.SignatureInfo();
            this.SignatureDetailsObj.LineColor = this.colorEditor_LineColor.Color;
            // The cast to int drops any fraction from the box.
            this.SignatureDetailsObj.LineWidth = (int)this.numericUpDown_LineWidth.Value;
            this.SignatureDetailsObj.ImageWidth = (int)this.numericUpDown_ImageWidth.Value;
            this.SignatureDetailsObj.ImageHeight = (int)this.numericUpDown_ImageHeight.Value;
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.colorEditor_LineColor = new JalviVan.Objects.Editors.ColorEditor();
            this.numericUpDown_LineWidth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_ImageWidth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_ImageHeight = new System.Windows.Forms.NumericUpDown();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ImageWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ImageHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.colorEditor_LineColor);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericUpDown_LineWidth);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numericUpDown_ImageWidth);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.numericUpDown_ImageHeight);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Signature Settings";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Line Color";
            // 
            // colorEditor_LineColor
            // 
            this.colorEditor_LineColor.Location = new System.Drawing.Point(110, 20);
            this.colorEditor_LineColor.Name = "colorEditor_LineColor";
            this.colorEditor_LineColor.Size = new System.Drawing.Size(130, 23);
            this.colorEditor_LineColor.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Line Width";
            // 
            // numericUpDown_LineWidth
            // 
            this.numericUpDown_LineWidth.Location = new System.Drawing.Point(110, 52);
            this.numericUpDown_LineWidth.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_LineWidth.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_LineWidth.Name = "numericUpDown_LineWidth";
            this.numericUpDown_LineWidth.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_LineWidth.TabIndex = 3;
            this.numericUpDown_LineWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Image Width";
            // 
            // numericUpDown_ImageWidth
            // 
            this.numericUpDown_ImageWidth.Location = new System.Drawing.Point(110, 80);
            this.numericUpDown_ImageWidth.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numericUpDown_ImageWidth.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_ImageWidth.Name = "numericUpDown_ImageWidth";
            this.numericUpDown_ImageWidth.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_ImageWidth.TabIndex = 5;
            this.numericUpDown_ImageWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Image Height";
            // 
            // numericUpDown_ImageHeight
            // 
            this.numericUpDown_ImageHeight.Location = new System.Drawing.Point(110, 108);
            this.numericUpDown_ImageHeight.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numericUpDown_ImageHeight.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown_ImageHeight.Name = "numericUpDown_ImageHeight";
            this.numericUpDown_ImageHeight.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_ImageHeight.TabIndex = 7;
            this.numericUpDown_ImageHeight.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(116, 162);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(197, 162);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // frmSignatureSettings
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(284, 197);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSignatureSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Signature Pad Settings";
            this.Load += new System.EventHandler(this.frmSignatureSettings_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ImageWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ImageHeight)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
