/*
 * Modal dialog shown when no license is found, offering Retry, Demo and Quit. Each button click
 * only sets the form's DialogResult, and the caller reads it: Retry gives Retry, Demo gives OK and
 * Quit gives No.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValviLio
{
	public class frmLicense : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_Retry;
		private System.Windows.Forms.Button btn_Demo;
		private System.Windows.Forms.Button btn_quit;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmLicense()
		{
			InitializeComponent();
		}


		private void btn_Retry_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=System.Windows.Forms.DialogResult.Retry;
		}

		/// <summary>
		/// The designer creates the Demo button hidden, so this handler runs only once the button
		/// has been made visible.
		/// </summary>
		private void btn_Demo_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=System.Windows.Forms.DialogResult.OK;
		}

		/// <summary>
		/// Quit is also the form's CancelButton and has a designer DialogResult of Cancel. This
		/// handler then assigns No.
		/// </summary>
		private void btn_quit_Click(object sender, System.EventArgs e)
		{
			this.DialogResult=System.Windows.Forms.DialogResult.No;
		}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLicense));
			this.label1 = new System.Windows.Forms.Label();
			this.btn_Retry = new System.Windows.Forms.Button();
			this.btn_Demo = new System.Windows.Forms.Button();
			this.btn_quit = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(84, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(192, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "RenreRo License Not Found";
			// 
			// btn_Retry
			// 
			this.btn_Retry.Location = new System.Drawing.Point(126, 81);
			this.btn_Retry.Name = "btn_Retry";
			this.btn_Retry.Size = new System.Drawing.Size(94, 23);
			this.btn_Retry.TabIndex = 1;
			this.btn_Retry.Text = "&Retry";
			this.btn_Retry.UseVisualStyleBackColor = true;
			this.btn_Retry.Click += new System.EventHandler(this.btn_Retry_Click);
			// 
			// btn_Demo
			// 
			this.btn_Demo.Location = new System.Drawing.Point(226, 175);
			this.btn_Demo.Name = "btn_Demo";
			this.btn_Demo.Size = new System.Drawing.Size(94, 23);
			this.btn_Demo.TabIndex = 2;
			this.btn_Demo.Text = "&Demo";
			this.btn_Demo.UseVisualStyleBackColor = true;
			this.btn_Demo.Visible = false;
			this.btn_Demo.Click += new System.EventHandler(this.btn_Demo_Click);
			// 
			// btn_quit
			// 
			this.btn_quit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_quit.Location = new System.Drawing.Point(126, 135);
			this.btn_quit.Name = "btn_quit";
			this.btn_quit.Size = new System.Drawing.Size(94, 23);
			this.btn_quit.TabIndex = 3;
			this.btn_quit.Text = "Quit";
			this.btn_quit.UseVisualStyleBackColor = true;
			this.btn_quit.Click += new System.EventHandler(this.btn_quit_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(2, 25);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(64, 64);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// frmLicense
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btn_quit;
			this.ClientSize = new System.Drawing.Size(342, 221);
			this.ControlBox = false;
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btn_quit);
			this.Controls.Add(this.btn_Demo);
			this.Controls.Add(this.btn_Retry);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLicense";
			this.ShowIcon = false;
			this.Text = "RENRERO License";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
