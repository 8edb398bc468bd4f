using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RenreRo.Tests
{
    /// <summary>Works a form as a person does: finds its controls by name and answers the dialogs it opens.</summary>
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Answers the next modal dialog (a form shown with ShowDialog or a MessageBox) while the
        /// calling code waits in it; the answer runs on the UI thread. Returns what was asked,
        /// filled in once the dialog came up: its caption and, for a MessageBox, its text.
        /// </summary>
        public static Asked OnNextDialog(Action<Form> answer)
        {
            var asked = new Asked();
            var timer = new Timer { Interval = 50 };
            var before = Application.OpenForms.Cast<Form>().ToList();
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !before.Contains(f));
                if (dialog == null) return;
                timer.Stop();
                timer.Dispose();
                asked.Caption = dialog.Text;
                asked.Text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(dialog) as string;
                asked.Form = dialog;
                answer(dialog);
            };
            timer.Start();
            return asked;
        }

        /// <summary>Answers the next MessageBox (or dialog) with the button of this text, e.g. "OK", "Yes", "No".</summary>
        public static Asked Press(string button)
        {
            return OnNextDialog(f => Answer(f, button));
        }

        /// <summary>Answers a MessageBox (or dialog) that is up with the button of this text.</summary>
        public static void Answer(Form dialog, string button)
        {
            dialog.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        /// <summary>
        /// Answers the next open/save file dialog (Mono's own dialog form) with this file; opened, if
        /// given, runs once the dialog is up (e.g. to answer the dialog that follows it).
        /// </summary>
        public static Asked FileDialog(string file, Action opened = null)
        {
            return OnNextDialog(f =>
            {
                opened?.Invoke();
                var dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                ((ComboBox)field("fileNameComboBox")).Text = file;
                ((Button)field("openSaveButton")).PerformClick();
            });
        }

        /// <summary>The tool strip or menu item of this name anywhere on the form.</summary>
        public static ToolStripItem Item(Control root, string name)
        {
            foreach (Control c in root.Controls)
            {
                var found = c is ToolStrip strip ? Item(strip.Items, name) : Item(c, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        // Mono's Items.Find(name, true) does not look into drop-downs.
        static ToolStripItem Item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                var found = item.Name == name ? item : item is ToolStripDropDownItem menu ? Item(menu.DropDownItems, name) : null;
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Clicks the left button at x, y (twice: a double click) with the window messages the display
        /// sends, so the control's own mouse handling runs; a ToolStrip raises ItemClicked only this way.
        /// </summary>
        public static void Click(Control control, int x, int y, bool twice = false)
        {
            Mouse(control, 0x200, 0, x, y);
            Mouse(control, 0x201, 1, x, y);
            Mouse(control, 0x202, 0, x, y);
            if (!twice) return;
            Mouse(control, 0x203, 1, x, y);
            Mouse(control, 0x202, 0, x, y);
        }

        public static void Click(ToolStripItem item)
        {
            Click(item.Owner, item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2);
        }

        /// <summary>Presses the left button at from, moves to to and releases it there.</summary>
        public static void Drag(Control control, System.Drawing.Point from, System.Drawing.Point to)
        {
            Mouse(control, 0x200, 0, from.X, from.Y);
            Mouse(control, 0x201, 1, from.X, from.Y);
            Mouse(control, 0x200, 1, to.X, to.Y);
            Mouse(control, 0x202, 0, to.X, to.Y);
        }

        static void Mouse(Control control, int message, int buttons, int x, int y)
        {
            var m = Message.Create(control.Handle, message, (IntPtr)buttons, (IntPtr)((y << 16) | (x & 0xffff)));
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { m });
        }

        public class Asked
        {
            public string Caption, Text;
            public Form Form;
        }
    }
}
