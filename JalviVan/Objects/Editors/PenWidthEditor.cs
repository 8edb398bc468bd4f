using System.ComponentModel;
using System.Windows.Forms;

namespace JalviVan.Objects.Editors
{
    /// <summary>
    /// An up-down for a line width or corner radius.
    /// </summary>
    public class PenWidthEditor : NumericUpDown
    {
        public PenWidthEditor(IContainer container)
        {
            container.Add(this);
        }
    }
}
