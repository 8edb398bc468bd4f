namespace JalviVan.Printing
{
    partial class frmPrinterEncAssoctn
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
            this.cbPrinters = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.listBox_Encoders = new System.Windows.Forms.ListBox();
            this.Encoder = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btn_Setup = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbPrinters
            // 
            this.cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Location = new System.Drawing.Point(94, 21);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new System.Drawing.Size(219, 21);
            this.cbPrinters.TabIndex = 7;
            this.cbPrinters.SelectedIndexChanged += new System.EventHandler(this.cbPrinters_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Printer";
            // 
            // listBox_Encoders
            // 
            this.listBox_Encoders.FormattingEnabled = true;
            this.listBox_Encoders.Location = new System.Drawing.Point(94, 48);
            this.listBox_Encoders.Name = "listBox_Encoders";
            this.listBox_Encoders.Size = new System.Drawing.Size(219, 147);
            this.listBox_Encoders.TabIndex = 8;
            this.listBox_Encoders.SelectedIndexChanged += new System.EventHandler(this.listBox_Encoders_SelectedIndexChanged);
            // 
            // Encoder
            // 
            this.Encoder.AutoSize = true;
            this.Encoder.Location = new System.Drawing.Point(19, 58);
            this.Encoder.Name = "Encoder";
            this.Encoder.Size = new System.Drawing.Size(52, 13);
            this.Encoder.TabIndex = 9;
            this.Encoder.Text = "Encoders";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.cbPrinters);
            this.panel1.Controls.Add(this.Encoder);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.listBox_Encoders);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(338, 238);
            this.panel1.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(194, 276);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(275, 276);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 11;
            this.btCancel.Text = "&Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // btn_Setup
            // 
            this.btn_Setup.Enabled = false;
            this.btn_Setup.Location = new System.Drawing.Point(108, 276);
            this.btn_Setup.Name = "btn_Setup";
            this.btn_Setup.Size = new System.Drawing.Size(75, 23);
            this.btn_Setup.TabIndex = 13;
            this.btn_Setup.Text = "&Setup";
            this.btn_Setup.UseVisualStyleBackColor = true;
            this.btn_Setup.Click += new System.EventHandler(this.btn_Setup_Click);
            // 
            // frmPrinterEncAssoctn
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(364, 314);
            this.Controls.Add(this.btn_Setup);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrinterEncAssoctn";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Printer Encoder Setup";
            this.Load += new System.EventHandler(this.frmPrinterEncAssoctn_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cbPrinters;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListBox listBox_Encoders;
        private System.Windows.Forms.Label Encoder;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btn_Setup;
    }
}
