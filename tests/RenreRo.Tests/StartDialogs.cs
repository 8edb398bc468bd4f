using System;
using System.Windows.Forms;

namespace RenreRo.Tests
{
    /// <summary>Answers the modal dialogs the program opens, from a timer that runs inside their message loop.</summary>
    static class StartDialogs
    {
        /// <summary>Runs act on the next visible form whose type name is typeName.</summary>
        public static void WhenShown(string typeName, Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == typeName && f.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        act(f);
                        return;
                    }
            };
            timer.Start();
        }

        /// <summary>Clicks the button with this text in the next message box.</summary>
        public static void Answer(string text)
        {
            WhenShown("MessageBoxForm", box =>
            {
                foreach (Control c in box.Controls)
                    if (c is Button b && b.Text.Replace("&", "") == text)
                        b.PerformClick();
            });
        }
    }
}
