using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;



namespace JalviVan.Objects.Editors
{
    partial class frmDateTimeFormat
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            cmb_DateFormat = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            check_time = new CheckBox();
            checkBox_Date = new System.Windows.Forms.CheckBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            checkBox_Time = new System.Windows.Forms.CheckBox();
            dateTimePicker_time = new System.Windows.Forms.DateTimePicker();
            dateTimePicker_Date = new System.Windows.Forms.DateTimePicker();
            label1 = new System.Windows.Forms.Label();
            checkBox1 = new System.Windows.Forms.CheckBox();
            checkBox_TodaysDate = new System.Windows.Forms.CheckBox();
            btCancel = new System.Windows.Forms.Button();
            btOk = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // cmb_DateFormat
            // 
            cmb_DateFormat.FormattingEnabled = true;
            cmb_DateFormat.Items.AddRange(new object[] { "MM/dd/yyyy", "dd/MM/yyyy", "yyyy/MM/dd", "MM/dd/yy", "dd/MM/yy", "yy/MM/dd", "h:mm:ss tt", "HH:mm:ss", "MM/dd/yyyy h:mm:ss tt", "dd/MM/yyyy HH:mm:ss" });
            cmb_DateFormat.Location = new System.Drawing.Point(23, 46);
            cmb_DateFormat.Name = "cmb_DateFormat";
            cmb_DateFormat.Size = new System.Drawing.Size(178, 21);
            cmb_DateFormat.TabIndex = 17;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(20, 30);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(42, 13);
            label3.TabIndex = 16;
            label3.Text = " Format";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(groupBox3);
            groupBox1.Controls.Add(cmb_DateFormat);
            groupBox1.Controls.Add(label3);
            groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox1.Location = new System.Drawing.Point(8, 10);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(222, 100);
            groupBox1.TabIndex = 18;
            groupBox1.TabStop = false;
            groupBox1.Text = "Date Options";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(check_time);
            groupBox3.Controls.Add(checkBox_Date);
            groupBox3.Location = new System.Drawing.Point(226, 30);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(178, 53);
            groupBox3.TabIndex = 20;
            groupBox3.TabStop = false;
            groupBox3.Text = "Date Display";
            groupBox3.Visible = false;
            // 
            // check_time
            // 
            check_time.AutoSize = true;
            check_time.Location = new System.Drawing.Point(101, 19);
            check_time.Name = "check_time";
            check_time.Size = new System.Drawing.Size(71, 17);
            check_time.TabIndex = 19;
            check_time.Text = "Use Time";
            check_time.UseVisualStyleBackColor = true;
            // 
            // checkBox_Date
            // 
            checkBox_Date.AutoSize = true;
            checkBox_Date.Checked = true;
            checkBox_Date.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox_Date.Location = new System.Drawing.Point(2, 19);
            checkBox_Date.Name = "checkBox_Date";
            checkBox_Date.Size = new System.Drawing.Size(71, 17);
            checkBox_Date.TabIndex = 18;
            checkBox_Date.Text = "Use Date";
            checkBox_Date.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(checkBox_Time);
            groupBox2.Controls.Add(dateTimePicker_time);
            groupBox2.Controls.Add(dateTimePicker_Date);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(checkBox1);
            groupBox2.Controls.Add(checkBox_TodaysDate);
            groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox2.Location = new System.Drawing.Point(12, 317);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(419, 80);
            groupBox2.TabIndex = 19;
            groupBox2.TabStop = false;
            groupBox2.Text = "Defaults";
            groupBox2.Visible = false;
            // 
            // checkBox_Time
            // 
            checkBox_Time.AutoSize = true;
            checkBox_Time.Location = new System.Drawing.Point(192, 50);
            checkBox_Time.Name = "checkBox_Time";
            checkBox_Time.Size = new System.Drawing.Size(49, 17);
            checkBox_Time.TabIndex = 6;
            checkBox_Time.Text = "Time";
            checkBox_Time.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_time
            // 
            dateTimePicker_time.Enabled = false;
            dateTimePicker_time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            dateTimePicker_time.Location = new System.Drawing.Point(262, 47);
            dateTimePicker_time.Name = "dateTimePicker_time";
            dateTimePicker_time.Size = new System.Drawing.Size(142, 20);
            dateTimePicker_time.TabIndex = 5;
            // 
            // dateTimePicker_Date
            // 
            dateTimePicker_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker_Date.Location = new System.Drawing.Point(262, 20);
            dateTimePicker_Date.Name = "dateTimePicker_Date";
            dateTimePicker_Date.Size = new System.Drawing.Size(142, 20);
            dateTimePicker_Date.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(189, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(33, 13);
            label1.TabIndex = 2;
            label1.Text = "Date:";
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new System.Drawing.Point(11, 49);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(96, 17);
            checkBox1.TabIndex = 1;
            checkBox1.Text = "Specify a Date";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += checkBox1_CheckedChanged;
            // 
            // checkBox_TodaysDate
            // 
            checkBox_TodaysDate.AutoSize = true;
            checkBox_TodaysDate.Location = new System.Drawing.Point(11, 22);
            checkBox_TodaysDate.Name = "checkBox_TodaysDate";
            checkBox_TodaysDate.Size = new System.Drawing.Size(111, 17);
            checkBox_TodaysDate.TabIndex = 0;
            checkBox_TodaysDate.Text = "Use Today's Date";
            checkBox_TodaysDate.UseVisualStyleBackColor = true;
            checkBox_TodaysDate.CheckedChanged += checkBox_TodaysDate_CheckedChanged;
            // 
            // btCancel
            // 
            btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btCancel.Location = new System.Drawing.Point(166, 122);
            btCancel.Name = "btCancel";
            btCancel.Size = new System.Drawing.Size(61, 23);
            btCancel.TabIndex = 21;
            btCancel.Text = "&Cancel";
            btCancel.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            btOk.Location = new System.Drawing.Point(90, 122);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(56, 23);
            btOk.TabIndex = 20;
            btOk.Text = "Ok";
            btOk.UseVisualStyleBackColor = true;
            btOk.Click += btOk_Click;
            // 
            // frmDateTimeFormat
            // 
            AcceptButton = btOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.WhiteSmoke;
            CancelButton = btCancel;
            ClientSize = new System.Drawing.Size(239, 157);
            Controls.Add(btCancel);
            Controls.Add(btOk);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDateTimeFormat";
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "Advanced Date Field Options";
            Load += frmDateTimeFormat_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }

		#endregion

        public string Format
        {
            get { return _Format; }
            set { _Format = value; }
        }
        public bool UseDate
        {
            get { return _UseDate; }
            set { _UseDate = value; }
        }
        public bool UseTime
        {
            get { return _UseTime; }
            set { _UseTime = value; }
        }



        private string _Format = "dd/MM/yyyy";
        private bool _UseDate = false;
        private bool _UseTime = false;
        private ComboBox cmb_DateFormat;
        private Label label3;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DateTimePicker dateTimePicker_Date;
        private Label label1;
        private CheckBox checkBox1;
        private CheckBox checkBox_TodaysDate;
        private DateTimePicker dateTimePicker_time;
        private Button btCancel;
        private Button btOk;
        private CheckBox checkBox_Time;
        private GroupBox groupBox3;
        private CheckBox checkBox_Date;
        private CheckBox check_time;
    }
}
