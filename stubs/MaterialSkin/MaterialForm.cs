// Stands in for MaterialSkin (the Material-design form library): the forms derive from MaterialForm and
// set only Sizable, so it is a plain Form whose border follows Sizable.
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialForm : Form
    {
        private bool sizable = true;

        /// <summary>false gives a fixed border the user cannot drag.</summary>
        public bool Sizable
        {
            get { return sizable; }
            set
            {
                sizable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
            }
        }
    }
}
