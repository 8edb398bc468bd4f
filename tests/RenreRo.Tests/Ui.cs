using System.Windows.Forms;

namespace RenreRo.Tests
{
    /// <summary>Finds a form's designer control by name, as a person finds it on the screen.</summary>
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }
    }
}
