// Stands in for SplashScreenThreaded (a splash window run on a thread of its own while the main window
// starts). ShowSplashScreen is that thread's body; CloseSplashScreen may be called from any thread,
// also before the splash is up, in which case it does not come up.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SplashScreenThreaded
{
    public static class SplashScreen
    {
        private static readonly object sync = new object();
        private static Form splash;
        private static bool closeRequested;

        public static void ShowSplashScreen()
        {
            Form form = new Form();
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowInTaskbar = false;
            form.TopMost = true;
            form.BackColor = Color.White;
            form.Size = new Size(400, 200);
            Label title = new Label();
            title.Dock = DockStyle.Fill;
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.Font = new Font(FontFamily.GenericSansSerif, 16F, FontStyle.Bold);
            title.Text = Application.ProductName + "\r\n\r\nLoading...";
            form.Controls.Add(title);
            // The window exists before another thread may post its Close.
            IntPtr handle = form.Handle;
            lock (sync)
            {
                if (closeRequested)
                {
                    closeRequested = false;
                    form.Dispose();
                    return;
                }
                splash = form;
            }
            Application.Run(form);
            lock (sync)
            {
                if (splash == form)
                    splash = null;
            }
        }

        public static void CloseSplashScreen()
        {
            Form form;
            lock (sync)
            {
                form = splash;
                splash = null;
                if (form == null)
                {
                    closeRequested = true;
                    return;
                }
            }
            form.BeginInvoke(new MethodInvoker(form.Close));
        }
    }
}
