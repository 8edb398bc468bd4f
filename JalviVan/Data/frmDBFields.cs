using System;
using System.Windows.Forms;

namespace JalviVan.Data
{
    /// <summary>
    /// The field list window of the data menu. It is opened without a data source, so it shows no
    /// fields.
    /// </summary>
    public class frmDBFields : Form
    {
        public frmDBFields()
        {
            this.Name = "frmDBFields";
            this.Text = "Fields";
            this.ClientSize = new System.Drawing.Size(300, 250);
        }
    }
}
