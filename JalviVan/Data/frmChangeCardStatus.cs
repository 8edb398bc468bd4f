/*
 * A modal dialog that collects a card print-status choice and returns it to the caller through
 * three bool properties. The properties are filled from the controls only when OK is clicked.
 * Cancel closes the dialog through btCancel's DialogResult and leaves them unchanged. The two
 * "mark all" check boxes exclude each other. While either one is checked, the single-status radio
 * group is disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalviVan.Data
{
    public class frmChangeCardStatus : System.Windows.Forms.Form
    {
        private System.Windows.Forms.RadioButton radioButton_Printed;
        private System.Windows.Forms.RadioButton radioButton_NotPrinted;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.GroupBox groupBox_Print;
        private System.Windows.Forms.CheckBox checkBox_AllNotPrinted;
        private System.Windows.Forms.CheckBox checkBox_AllPrinted;
        private GroupBox groupBox2;

        /// <summary>
        /// These fields default to false, so after Cancel the caller reads false unless it set the
        /// properties itself.
        /// </summary>
        bool _Printed = false;
        bool _MarkAllStatus = false;
        bool _UnMarkAllStatus = false;

        private System.ComponentModel.IContainer components = null;

        public frmChangeCardStatus()
        {
            InitializeComponent();
        }




        public bool Printed
        {
            get
            {
                return _Printed;
            }
            set
            {
                _Printed = value;
            }
        }

        public bool MarkAllStatus
        {
            get
            {
                return _MarkAllStatus;
            }
            set
            {
                _MarkAllStatus = value;
            }
        }

        public bool UnMarkAllStatus
        {
            get
            {
                return _UnMarkAllStatus;
            }
            set
            {
                _UnMarkAllStatus = value;
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            UnMarkAllStatus = checkBox_AllNotPrinted.Checked;
            MarkAllStatus = checkBox_AllPrinted.Checked; 
            // Only the Printed radio button is read, so choosing Not Printed gives false. The
            // value is copied even when a mark-all box has disabled the group.
            Printed = radioButton_Printed.Checked;

            // Setting DialogResult closes the modal form. btnOK has no DialogResult of its own.
            DialogResult = DialogResult.OK;
        }



        private void checkBox_AllNotPrinted_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the other box raises that box's handler, which makes the same Enabled
            // check. Example: Printed is ticked and the user ticks Not Printed, so Printed clears
            // and the group stays disabled.
            if (checkBox_AllNotPrinted.Checked)
            {
                checkBox_AllPrinted.Checked = false;
            }

            if (!checkBox_AllPrinted.Checked && !checkBox_AllNotPrinted.Checked)
            {
                groupBox_Print.Enabled = true;
            }
            else
            {
                groupBox_Print.Enabled = false;
            }

        }

        /// <summary>
        /// This handler mirrors the Not Printed one, with the two check boxes swapped.
        /// </summary>
        private void checkBox_AllPrinted_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AllPrinted.Checked)
                checkBox_AllNotPrinted.Checked = false;

            if (!checkBox_AllPrinted.Checked && !checkBox_AllNotPrinted.Checked)
            {
                groupBox_Print.Enabled = true;
            }
            else
            {
                groupBox_Print.Enabled = false;
            }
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
        /// <summary>
        /// radioButton_NotPrinted starts checked, so Printed stays false unless the user picks
        /// Printed.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButton_Printed = new System.Windows.Forms.RadioButton();
            this.radioButton_NotPrinted = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.groupBox_Print = new System.Windows.Forms.GroupBox();
            this.checkBox_AllNotPrinted = new System.Windows.Forms.CheckBox();
            this.checkBox_AllPrinted = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox_Print.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton_Printed
            // 
            this.radioButton_Printed.AutoSize = true;
            this.radioButton_Printed.Location = new System.Drawing.Point(15, 58);
            this.radioButton_Printed.Name = "radioButton_Printed";
            this.radioButton_Printed.Size = new System.Drawing.Size(58, 17);
            this.radioButton_Printed.TabIndex = 0;
            this.radioButton_Printed.Text = "Printed";
            this.radioButton_Printed.UseVisualStyleBackColor = true;
            // 
            // radioButton_NotPrinted
            // 
            this.radioButton_NotPrinted.AutoSize = true;
            this.radioButton_NotPrinted.Checked = true;
            this.radioButton_NotPrinted.Location = new System.Drawing.Point(15, 19);
            this.radioButton_NotPrinted.Name = "radioButton_NotPrinted";
            this.radioButton_NotPrinted.Size = new System.Drawing.Size(78, 17);
            this.radioButton_NotPrinted.TabIndex = 1;
            this.radioButton_NotPrinted.TabStop = true;
            this.radioButton_NotPrinted.Text = "Not Printed";
            this.radioButton_NotPrinted.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(96, 127);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(54, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(167, 127);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(54, 23);
            this.btCancel.TabIndex = 13;
            this.btCancel.Text = "&Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox_Print
            // 
            this.groupBox_Print.Controls.Add(this.radioButton_Printed);
            this.groupBox_Print.Controls.Add(this.radioButton_NotPrinted);
            this.groupBox_Print.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Print.Name = "groupBox_Print";
            this.groupBox_Print.Size = new System.Drawing.Size(138, 91);
            this.groupBox_Print.TabIndex = 15;
            this.groupBox_Print.TabStop = false;
            // 
            // checkBox_AllNotPrinted
            // 
            this.checkBox_AllNotPrinted.AutoSize = true;
            this.checkBox_AllNotPrinted.Location = new System.Drawing.Point(12, 19);
            this.checkBox_AllNotPrinted.Name = "checkBox_AllNotPrinted";
            this.checkBox_AllNotPrinted.Size = new System.Drawing.Size(120, 17);
            this.checkBox_AllNotPrinted.TabIndex = 21;
            this.checkBox_AllNotPrinted.Text = "Mark All Not Printed";
            this.checkBox_AllNotPrinted.UseVisualStyleBackColor = true;
            this.checkBox_AllNotPrinted.CheckedChanged += new System.EventHandler(this.checkBox_AllNotPrinted_CheckedChanged);
            // 
            // checkBox_AllPrinted
            // 
            this.checkBox_AllPrinted.AutoSize = true;
            this.checkBox_AllPrinted.Location = new System.Drawing.Point(12, 58);
            this.checkBox_AllPrinted.Name = "checkBox_AllPrinted";
            this.checkBox_AllPrinted.Size = new System.Drawing.Size(100, 17);
            this.checkBox_AllPrinted.TabIndex = 20;
            this.checkBox_AllPrinted.Text = "Mark All Printed";
            this.checkBox_AllPrinted.UseVisualStyleBackColor = true;
            this.checkBox_AllPrinted.CheckedChanged += new System.EventHandler(this.checkBox_AllPrinted_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_AllNotPrinted);
            this.groupBox2.Controls.Add(this.checkBox_AllPrinted);
            this.groupBox2.Location = new System.Drawing.Point(167, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(138, 91);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            // 
            // frmChangeCardStatus
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(320, 165);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox_Print);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeCardStatus";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Change Card Status";
            this.groupBox_Print.ResumeLayout(false);
            this.groupBox_Print.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        }
    }
