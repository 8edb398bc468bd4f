using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace JalviVan.Controls
{
    /// <summary>
    /// Creates a "horizontal" ruler that derives from the Ruler class. DocumentArea also uses it
    /// for its vertical ruler by setting Direction and Dock.
    /// </summary>
    [DesignTimeVisible(true)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class HRuler : Ruler
    {
        /// <summary>
        /// Horizontal ruler on the parent's top edge.
        /// </summary>
        public HRuler()
        {
            Direction = RulerDirection.Horizontal;
            Dock = DockStyle.Top;
            BackColor = Color.White;
        }
    }
}
