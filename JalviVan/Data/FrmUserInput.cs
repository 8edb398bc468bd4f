/*
 * Shows a modal dialog with up to three name/value rows, one for each non-empty entry of the
 * string array passed to its constructor, and hands back what the user typed. The constructor
 * clones the array, and the Load handler then finds each row's controls by name and makes them
 * visible. Run copies all three text boxes into Arg1Value to Arg3Value and closes with OK. Close
 * closes with Cancel through the form's CancelButton, and callers read the properties after
 * ShowDialog returns OK.
 */
#region NameSpaces
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace JalviVan.Data
{
	/// <summary>
	/// Summary description for frmUserInput.
	/// </summary>
	public class frmUserInput : System.Windows.Forms.Form
	{
        #region PROPERTIES VARIABLES

        private string _arg1Value;
        private string _arg2Value;
        private string _arg3Value;

        #endregion


        #region CONTROLS
        private System.Windows.Forms.Button btn_Run;
		private System.Windows.Forms.Button btn_Close;
		private System.Windows.Forms.Label lbl_ParamName1;
		private System.Windows.Forms.Label lbl_OpName1;
		private System.Windows.Forms.TextBox txt_Value1;
		private System.Windows.Forms.TextBox txt_Value2;
		private System.Windows.Forms.Label lbl_OpName2;
		private System.Windows.Forms.Label lbl_ParamName2;
		private System.Windows.Forms.TextBox txt_Value3;
		private System.Windows.Forms.Label lbl_OpName3;
		private System.Windows.Forms.Label lbl_ParamName3;
        #endregion //


        #region PRIVATE VARIABLES

        private int photoTop;
		private int tempLeft;
		private int left;
		private int top;
        /// <summary>
        /// Starts as three null entries, so a form built with the parameterless constructor shows
        /// no rows when it loads.
        /// </summary>
        private string[] argList=new string[3];

        #endregion

        #region DEFAULT FORM CODE
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmUserInput()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        #endregion DEFAULT FORM CODE
        #region PROPERTIES

        public string Arg1Value
        {
            get { return _arg1Value; }
            set { _arg1Value = value; }
        }
        public string Arg2Value
        {
            get { return _arg2Value; }
            set { _arg2Value = value; }
        }
        public string Arg3Value
        {
            get { return _arg3Value; }
            set { _arg3Value = value; }
        }

        #endregion PROPERTIES
        #region CONSTRUCTORS

        public frmUserInput(string[] arguments)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // A shallow copy, so later changes to the caller's array do not alter the rows. A null
            // argument throws here.
            argList = (string[])arguments.Clone();

            photoTop = 10;
            left = 10;
        }

        #endregion CONSTRUCTORS
        #region EVENT HANDLERS
        private void frmUserInput_Load(object sender, System.EventArgs e)
        {
            // The boxes are cleared on every load, so a row left hidden always yields "" when Run
            // is pressed.
            txt_Value1.Text = "";
            txt_Value2.Text = "";
            txt_Value3.Text = "";
            // Only indexes 0 to 2 have matching controls. A fourth non-empty entry finds nothing,
            // and the [0] index throws.
            for (int i = 0; i < argList.Length; i++)
            {
                // Null or empty entries leave their row hidden. For example, {"Name", "", "Id"}
                // shows rows 1 and 3 only.
                if (argList[i] != "" && argList[i] != null)
                {
                    // Control names are 1-based, so i = 0 looks up "lbl_ParamName1". Passing true
                    // searches nested containers as well.
                    Label lbl = (Label)this.Controls.Find("lbl_ParamName" + (i + 1).ToString(), true)[0];
                    lbl.Text = argList[i];
                    lbl.Visible = true;
                    Label lblOp = (Label)this.Controls.Find("lbl_OpName" + (i + 1).ToString(), true)[0];
                    lblOp.Visible = true;
                    TextBox txt = (TextBox)this.Controls.Find("txt_Value" + (i + 1).ToString(), true)[0];
                    txt.Visible = true;
                }
            }
        }
        private void btn_Run_Click(object sender, System.EventArgs e)
        {
            // All three boxes are copied whether or not they are visible, so hidden rows return
            // "".
            Arg1Value = txt_Value1.Text;
            Arg2Value = txt_Value2.Text;
            Arg3Value = txt_Value3.Text;
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;

        }


        #endregion EVENT HANDLERS

        #region Define
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btn_Run = new System.Windows.Forms.Button();
			this.btn_Close = new System.Windows.Forms.Button();
			this.lbl_ParamName1 = new System.Windows.Forms.Label();
			this.lbl_OpName1 = new System.Windows.Forms.Label();
			this.txt_Value1 = new System.Windows.Forms.TextBox();
			this.txt_Value2 = new System.Windows.Forms.TextBox();
			this.lbl_OpName2 = new System.Windows.Forms.Label();
			this.lbl_ParamName2 = new System.Windows.Forms.Label();
			this.txt_Value3 = new System.Windows.Forms.TextBox();
			this.lbl_OpName3 = new System.Windows.Forms.Label();
			this.lbl_ParamName3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btn_Run
			// 
			this.btn_Run.Location = new System.Drawing.Point(418, 18);
			this.btn_Run.Name = "btn_Run";
			this.btn_Run.Size = new System.Drawing.Size(75, 23);
			this.btn_Run.TabIndex = 0;
			this.btn_Run.Text = "&Run";
			this.btn_Run.UseVisualStyleBackColor = true;
			this.btn_Run.Click += new System.EventHandler(this.btn_Run_Click);
			// 
			// btn_Close
			// 
			this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Close.Location = new System.Drawing.Point(418, 56);
			this.btn_Close.Name = "btn_Close";
			this.btn_Close.Size = new System.Drawing.Size(75, 23);
			this.btn_Close.TabIndex = 1;
			this.btn_Close.Text = "&Close";
			this.btn_Close.UseVisualStyleBackColor = true;
			// 
			// lbl_ParamName1
			// 
			this.lbl_ParamName1.AutoSize = true;
			this.lbl_ParamName1.Location = new System.Drawing.Point(78, 23);
			this.lbl_ParamName1.Name = "lbl_ParamName1";
			this.lbl_ParamName1.Size = new System.Drawing.Size(35, 13);
			this.lbl_ParamName1.TabIndex = 2;
			this.lbl_ParamName1.Text = "label1";
			this.lbl_ParamName1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.lbl_ParamName1.Visible = false;
			// 
			// lbl_OpName1
			// 
			this.lbl_OpName1.AutoSize = true;
			this.lbl_OpName1.Location = new System.Drawing.Point(160, 23);
			this.lbl_OpName1.Name = "lbl_OpName1";
			this.lbl_OpName1.Size = new System.Drawing.Size(13, 13);
			this.lbl_OpName1.TabIndex = 3;
			this.lbl_OpName1.Text = "=";
			this.lbl_OpName1.Visible = false;
			// 
			// txt_Value1
			// 
			this.txt_Value1.Location = new System.Drawing.Point(226, 18);
			this.txt_Value1.Name = "txt_Value1";
			this.txt_Value1.Size = new System.Drawing.Size(157, 20);
			this.txt_Value1.TabIndex = 4;
			this.txt_Value1.Visible = false;
			// 
			// txt_Value2
			// 
			this.txt_Value2.Location = new System.Drawing.Point(226, 56);
			this.txt_Value2.Name = "txt_Value2";
			this.txt_Value2.Size = new System.Drawing.Size(157, 20);
			this.txt_Value2.TabIndex = 7;
			this.txt_Value2.Visible = false;
			// 
			// lbl_OpName2
			// 
			this.lbl_OpName2.AutoSize = true;
			this.lbl_OpName2.Location = new System.Drawing.Point(160, 61);
			this.lbl_OpName2.Name = "lbl_OpName2";
			this.lbl_OpName2.Size = new System.Drawing.Size(13, 13);
			this.lbl_OpName2.TabIndex = 6;
			this.lbl_OpName2.Text = "=";
			this.lbl_OpName2.Visible = false;
			// 
			// lbl_ParamName2
			// 
			this.lbl_ParamName2.AutoSize = true;
			this.lbl_ParamName2.Location = new System.Drawing.Point(78, 61);
			this.lbl_ParamName2.Name = "lbl_ParamName2";
			this.lbl_ParamName2.Size = new System.Drawing.Size(35, 13);
			this.lbl_ParamName2.TabIndex = 5;
			this.lbl_ParamName2.Text = "label4";
			this.lbl_ParamName2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.lbl_ParamName2.Visible = false;
			// 
			// txt_Value3
			// 
			this.txt_Value3.Location = new System.Drawing.Point(226, 96);
			this.txt_Value3.Name = "txt_Value3";
			this.txt_Value3.Size = new System.Drawing.Size(157, 20);
			this.txt_Value3.TabIndex = 10;
			this.txt_Value3.Visible = false;
			// 
			// lbl_OpName3
			// 
			this.lbl_OpName3.AutoSize = true;
			this.lbl_OpName3.Location = new System.Drawing.Point(160, 99);
			this.lbl_OpName3.Name = "lbl_OpName3";
			this.lbl_OpName3.Size = new System.Drawing.Size(13, 13);
			this.lbl_OpName3.TabIndex = 9;
			this.lbl_OpName3.Text = "=";
			this.lbl_OpName3.Visible = false;
			this.lbl_OpName3.Click += new System.EventHandler(this.lbl_OpName3_Click);
			// 
			// lbl_ParamName3
			// 
			this.lbl_ParamName3.AutoSize = true;
			this.lbl_ParamName3.Location = new System.Drawing.Point(78, 101);
			this.lbl_ParamName3.Name = "lbl_ParamName3";
			this.lbl_ParamName3.Size = new System.Drawing.Size(35, 13);
			this.lbl_ParamName3.TabIndex = 8;
			this.lbl_ParamName3.Text = "label6";
			this.lbl_ParamName3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			this.lbl_ParamName3.Visible = false;
			// 
			// frmUserInput
			// 
			this.AcceptButton = this.btn_Run;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Close;
			this.ClientSize = new System.Drawing.Size(505, 128);
			this.Controls.Add(this.txt_Value3);
			this.Controls.Add(this.lbl_OpName3);
			this.Controls.Add(this.lbl_ParamName3);
			this.Controls.Add(this.txt_Value2);
			this.Controls.Add(this.lbl_OpName2);
			this.Controls.Add(this.lbl_ParamName2);
			this.Controls.Add(this.txt_Value1);
			this.Controls.Add(this.lbl_OpName1);
			this.Controls.Add(this.lbl_ParamName1);
			this.Controls.Add(this.btn_Close);
			this.Controls.Add(this.btn_Run);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmUserInput";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Enter Query Values";
			this.Load += new System.EventHandler(this.frmUserInput_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion Windows Form Designer generated code
        #endregion Define
        #region


        private void lbl_OpName3_Click(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
