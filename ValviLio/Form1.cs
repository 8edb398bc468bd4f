using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValviLio
{
	/// <summary>
	/// Main window whose only child, docSpace1, is docked to fill the client area.
	/// </summary>
	public class Form1 : MaterialSkin.Controls.MaterialForm
	{
        private JalviVan.Controls.DocSpace docSpace1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form1()
		{
			// 
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child controls are released by base.Dispose, so components is disposed only on the
			// explicit path.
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
            this.docSpace1 = new JalviVan.Controls.DocSpace();
            this.SuspendLayout();
            // 
            // docSpace1
            // 
            this.docSpace1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docSpace1.Location = new System.Drawing.Point(3, 64);
            this.docSpace1.Name = "docSpace1";
            this.docSpace1.Size = new System.Drawing.Size(794, 383);
            this.docSpace1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.docSpace1);
            this.Name = "Form1";
            this.Text = "RenreRo";
            this.ResumeLayout(false);

        }
		#endregion
	}
}
