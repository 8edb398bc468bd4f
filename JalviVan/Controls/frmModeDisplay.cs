/*
 * A borderless, topmost banner shows the text given to its constructor and closes itself on the
 * first timer tick, one second later.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    /// <summary>
    /// Shows the name of the mode just switched to ("Design Mode" / "Data Mode") for a moment
    /// and then closes itself; it is shown with Show, so the editor is not blocked.
    /// </summary>
    public class frmModeDisplay : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.Timer closeTimer;

        public frmModeDisplay(string mode)
        {
            InitializeComponent();
            lblMode.Text = mode;
            // Started in the constructor, so the one-second countdown runs from construction, not
            // from Show.
            closeTimer.Start();
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer cannot tick again while the form closes.
            closeTimer.Stop();
            Close();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblMode = new System.Windows.Forms.Label();
            this.closeTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblMode
            // 
            this.lblMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.lblMode.ForeColor = System.Drawing.Color.White;
            this.lblMode.Name = "lblMode";
            this.lblMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // closeTimer
            // 
            this.closeTimer.Interval = 1000;
            this.closeTimer.Tick += new System.EventHandler(this.closeTimer_Tick);
            // 
            // frmModeDisplay
            // 
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.ClientSize = new System.Drawing.Size(260, 70);
            this.Controls.Add(this.lblMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmModeDisplay";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // closeTimer was created in this container, so it is disposed here too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
