/*
 * Asks the user for a query name and returns it through QueryName. The dialog closes only once OK
 * is pressed with a non-empty box. On load the text box gets focus, so the user can type at once,
 * and Enter reaches OK through AcceptButton. The form has no cancel button, and closing it from
 * the title bar leaves QueryName unchanged.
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
	/// Summary description for frmQuerySave.
	/// </summary>
	public class frmQuerySave : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.TextBox txt_QueryName;

		/// <summary>
		/// Starts as "", so a caller that reads QueryName after the dialog is dismissed without OK
		/// gets an empty string.
		/// </summary>
		private string _QueryName="";

		#region Constructors
		public frmQuerySave()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion Constructors
		#region Properties
		public string QueryName
		{
			get
			{
				return _QueryName;
			}
			set
			{
				_QueryName=value;
			}
		}
		#endregion
		#region EventHandlers
		private  void  btn_OK_Click(System.Object  sender, System.EventArgs  e)
		{
			// Only an exactly empty box is rejected. A name made only of spaces is accepted as
			// typed.
			if(txt_QueryName.Text!="")
			{
				QueryName=txt_QueryName.Text;
				this.DialogResult=DialogResult.OK;
			}
			else
			{
				MessageBox.Show("Please enter query name","RenreRo",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				// None keeps the modal dialog open, so the user can correct the name.
				this.DialogResult = DialogResult.None;
			}
			
		}
		private void frmQuerySave_Load(object sender, System.EventArgs e)
		{
			// Focus is set on load rather than through the tab order, where the button comes
			// first.
			this.ActiveControl = this.txt_QueryName;

		}
		#endregion EventHandlers
		#region Define
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.btn_OK = new System.Windows.Forms.Button();
			this.txt_QueryName = new System.Windows.Forms.TextBox();

			this.SuspendLayout();
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(259, 21);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(66, 23);
			this.btn_OK.TabIndex = 0;
			this.btn_OK.Text = "&OK";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// txt_QueryName
			// 
			this.txt_QueryName.Location = new System.Drawing.Point(20, 21);
			this.txt_QueryName.Name = "txt_QueryName";
			this.txt_QueryName.Size = new System.Drawing.Size(224, 20);
			this.txt_QueryName.TabIndex = 1;
			// 
			// frmQuerySave
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(341, 56);
			this.Controls.Add(this.txt_QueryName);
			this.Controls.Add(this.btn_OK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmQuerySave";
			this.ShowInTaskbar = false;
			this.Text = "Query Name";
			this.Load += new System.EventHandler(this.frmQuerySave_Load);
			this.AcceptButton =this.btn_OK;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion Windows Form Designer generated code
		#endregion Define
	}
}
