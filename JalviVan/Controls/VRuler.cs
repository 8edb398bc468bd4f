using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace JalviVan.Controls
{
    /// <summary>
    /// Creates a "vertical" ruler that derives from the Ruler class.
    /// </summary>
    [DesignTimeVisible(true)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class VRuler : Ruler
    {
        /// <summary>
        /// Vertical ruler on the parent's left edge. With DockStyle.Left the parent sets the height
        /// and the width is kept.
        /// </summary>
        public VRuler()
        {
            InitializeComponent();

            // Note the vertical bar. 
            Direction = RulerDirection.Vertical;

            // Dock it to the left.
            Dock = DockStyle.Left;

            Width = Width;
            BackColor = Color.White;
        }
    }
}
