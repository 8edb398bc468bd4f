using System;
using System.Windows.Forms;

namespace ValviLio
{
    static class Program
    {
        /// <summary>
        /// The start. The main window runs only when FrmMain's licence check passed (it builds its
        /// controls only then); on a failed check the licence dialog offers Retry (again, with the
        /// short splash) or Quit. A cancelled login ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool retry = false;
            while (true)
            {
                FrmMain frmMain = new FrmMain(retry);
                if (frmMain.documentSpace1 == null)
                {
                    frmLicense frmLic = new frmLicense();
                    if (frmLic.ShowDialog() != DialogResult.Retry)
                        return;
                    retry = true;
                }
                else
                {
                    if (frmMain.DialogResult != DialogResult.Cancel)
                        Application.Run(frmMain);
                    return;
                }
            }
        }
    }
}
