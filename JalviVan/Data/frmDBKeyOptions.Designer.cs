namespace JalviVan.Data
{
	partial class frmDBKeyOptions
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.comboBox_FieldList = new System.Windows.Forms.ComboBox();
			this.checkBox_EnablePrintStatus = new System.Windows.Forms.CheckBox();
			this.groupBox_PrintStatus = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.comboBox_Text = new System.Windows.Forms.ComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.comboBox_DateTime = new System.Windows.Forms.ComboBox();
			this.checkBox_NotPrinted = new System.Windows.Forms.CheckBox();
			this.checkBox_Printed = new System.Windows.Forms.CheckBox();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.panel_Info = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox_PrintStatus.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.panel_Info.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBox_FieldList
			// 
			this.comboBox_FieldList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_FieldList.FormattingEnabled = true;
			this.comboBox_FieldList.Location = new System.Drawing.Point(15, 19);
			this.comboBox_FieldList.Name = "comboBox_FieldList";
			this.comboBox_FieldList.Size = new System.Drawing.Size(179, 21);
			this.comboBox_FieldList.TabIndex = 16;
			// 
			// checkBox_EnablePrintStatus
			// 
			this.checkBox_EnablePrintStatus.AutoSize = true;
			this.checkBox_EnablePrintStatus.Location = new System.Drawing.Point(12, 86);
			this.checkBox_EnablePrintStatus.Name = "checkBox_EnablePrintStatus";
			this.checkBox_EnablePrintStatus.Size = new System.Drawing.Size(117, 17);
			this.checkBox_EnablePrintStatus.TabIndex = 19;
			this.checkBox_EnablePrintStatus.Text = "Enable Print Status";
			this.checkBox_EnablePrintStatus.UseVisualStyleBackColor = true;
			this.checkBox_EnablePrintStatus.CheckedChanged += new System.EventHandler(this.checkBox_EnablePrintStatus_CheckedChanged);
			// 
			// groupBox_PrintStatus
			// 
			this.groupBox_PrintStatus.Controls.Add(this.groupBox3);
			this.groupBox_PrintStatus.Controls.Add(this.groupBox4);
			this.groupBox_PrintStatus.Controls.Add(this.checkBox_NotPrinted);
			this.groupBox_PrintStatus.Controls.Add(this.checkBox_Printed);
			this.groupBox_PrintStatus.Location = new System.Drawing.Point(12, 107);
			this.groupBox_PrintStatus.Name = "groupBox_PrintStatus";
			this.groupBox_PrintStatus.Size = new System.Drawing.Size(373, 160);
			this.groupBox_PrintStatus.TabIndex = 18;
			this.groupBox_PrintStatus.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.comboBox_Text);
			this.groupBox3.Location = new System.Drawing.Point(15, 81);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(200, 56);
			this.groupBox3.TabIndex = 26;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Text Field";
			// 
			// comboBox_Text
			// 
			this.comboBox_Text.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Text.FormattingEnabled = true;
			this.comboBox_Text.Location = new System.Drawing.Point(9, 19);
			this.comboBox_Text.Name = "comboBox_Text";
			this.comboBox_Text.Size = new System.Drawing.Size(185, 21);
			this.comboBox_Text.TabIndex = 16;
			this.comboBox_Text.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.comboBox_DateTime);
			this.groupBox4.Location = new System.Drawing.Point(15, 19);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(200, 56);
			this.groupBox4.TabIndex = 25;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "DateTime Field";
			// 
			// comboBox_DateTime
			// 
			this.comboBox_DateTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_DateTime.FormattingEnabled = true;
			this.comboBox_DateTime.Location = new System.Drawing.Point(9, 19);
			this.comboBox_DateTime.Name = "comboBox_DateTime";
			this.comboBox_DateTime.Size = new System.Drawing.Size(185, 21);
			this.comboBox_DateTime.TabIndex = 16;
			// 
			// checkBox_NotPrinted
			// 
			this.checkBox_NotPrinted.AutoSize = true;
			this.checkBox_NotPrinted.Location = new System.Drawing.Point(247, 28);
			this.checkBox_NotPrinted.Name = "checkBox_NotPrinted";
			this.checkBox_NotPrinted.Size = new System.Drawing.Size(120, 17);
			this.checkBox_NotPrinted.TabIndex = 19;
			this.checkBox_NotPrinted.Text = "Mark All Not Printed";
			this.checkBox_NotPrinted.UseVisualStyleBackColor = true;
			this.checkBox_NotPrinted.CheckedChanged += new System.EventHandler(this.checkBox_NotPrinted_CheckedChanged);
			// 
			// checkBox_Printed
			// 
			this.checkBox_Printed.AutoSize = true;
			this.checkBox_Printed.Location = new System.Drawing.Point(247, 58);
			this.checkBox_Printed.Name = "checkBox_Printed";
			this.checkBox_Printed.Size = new System.Drawing.Size(100, 17);
			this.checkBox_Printed.TabIndex = 13;
			this.checkBox_Printed.Text = "Mark All Printed";
			this.checkBox_Printed.UseVisualStyleBackColor = true;
			this.checkBox_Printed.CheckedChanged += new System.EventHandler(this.checkBox_Printed_CheckedChanged);
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(106, 335);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 23);
			this.btn_OK.TabIndex = 22;
			this.btn_OK.Text = "&OK";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(196, 335);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_Cancel.TabIndex = 21;
			this.btn_Cancel.Text = "&Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			// 
			// panel_Info
			// 
			this.panel_Info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel_Info.Controls.Add(this.label1);
			this.panel_Info.Location = new System.Drawing.Point(12, 279);
			this.panel_Info.Name = "panel_Info";
			this.panel_Info.Size = new System.Drawing.Size(373, 31);
			this.panel_Info.TabIndex = 23;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label1.Location = new System.Drawing.Point(0, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(374, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "* Inorder to use print status feature select one DateTime field and Text field";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.comboBox_FieldList);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 56);
			this.groupBox1.TabIndex = 24;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Unique Key";
			// 
			// frmDBKeyOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(397, 371);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.panel_Info);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.checkBox_EnablePrintStatus);
			this.Controls.Add(this.groupBox_PrintStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDBKeyOptions";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Options";
			this.Load += new System.EventHandler(this.frmDBKeyOptions_Load);
			this.groupBox_PrintStatus.ResumeLayout(false);
			this.groupBox_PrintStatus.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.panel_Info.ResumeLayout(false);
			this.panel_Info.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.ComboBox comboBox_FieldList;
		private System.Windows.Forms.CheckBox checkBox_EnablePrintStatus;
		private System.Windows.Forms.GroupBox groupBox_PrintStatus;
		private System.Windows.Forms.CheckBox checkBox_NotPrinted;
		private System.Windows.Forms.CheckBox checkBox_Printed;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Panel panel_Info;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ComboBox comboBox_Text;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ComboBox comboBox_DateTime;
	}
}
