using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalviVan.Objects.Editors
{
    /// <summary>
    /// An up-down for a length in millimetres. Pixels gives the same length at 96 dpi.
    /// </summary>
    public class MMUpDown : NumericUpDown
    {
        /// <summary>
        /// 96 / 25.4 pixels per millimetre.
        /// </summary>
        private const decimal PixelsPerMM = 3.779527559055118m;

        public MMUpDown(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// For example, 10 mm gives 38 pixels, and setting 38 pixels with two decimal places
        /// gives 10.05 mm.
        /// </summary>
        public int Pixels
        {
            get { return Convert.ToInt32(Value * PixelsPerMM); }
            set { Value = Math.Round(value / PixelsPerMM, DecimalPlaces); }
        }
    }
}
