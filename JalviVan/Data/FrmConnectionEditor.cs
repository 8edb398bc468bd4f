/*
 * Lets the user bind the document to a user ODBC data source and one of its tables. Load lists the
 * user DSNs sorted by name. When the document's DataSource is connected, Load also preselects its
 * DSN and table. Choosing a DSN fills the table list through DataSource.GetTables, using a
 * connection string built from that DSN's entry. OK fills the document's DataSource, or a new one,
 * with the DSN's connection values and table, rebuilds its field list and query, and assigns it to
 * Document. Load and OK both read Document, so it is set before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace JalviVan.Data
{
    /// <summary>
    /// Binds a card to an ODBC data source and table: OK sets the document's DataSource, with all
    /// fields of the table chosen.
    /// </summary>
    public class FrmConnectionEditor : Form
    {
        private Core.Document _document;

        private System.Windows.Forms.Label label_DSN;
        private System.Windows.Forms.ComboBox cmb_DSN;
        private System.Windows.Forms.Label label_Table;
        private System.Windows.Forms.ComboBox cmb_Table;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;

        public FrmConnectionEditor()
        {
            InitializeComponent();
        }

        public Core.Document Document
        {
            get { return _document; }
            set { _document = value; }
        }

        /// <summary>
        /// The connection string of a data source; its entry holds the rest.
        /// </summary>
        private static string GetConnectionString(ODBCMngr.ODBCDSN dsn)
        {
            // An empty user ID or password is left out, so an entry named Cards with user u and no
            // password gives DSN=Cards;UID=u.
            string conn = "DSN=" + dsn.GetDSNName();
            if (!string.IsNullOrEmpty(dsn.GetDSNUserID()))
                conn += ";UID=" + dsn.GetDSNUserID();
            if (!string.IsNullOrEmpty(dsn.GetDSNPassword()))
                conn += ";PWD=" + dsn.GetDSNPassword();
            return conn;
        }

        private void FrmConnectionEditor_Load(object sender, EventArgs e)
        {
            try
            {
                ODBCMngr.ODBCDSN[] dsnArry = ODBCMngr.ODBCManager.GetUserDSNList();
                if (dsnArry == null)
                    return;
                // Sorting before AddRange keeps each index of dsnArry equal to the combo's index,
                // which the preselect loop below relies on.
                Array.Sort(dsnArry, new DSNNameComparer());
                cmb_DSN.Items.AddRange(dsnArry);
                // The card's present binding is shown first.
                DataSource ds = Document.DataSource;
                if (ds != null && ds.IsDataBaseConnected())
                {
                    // Setting SelectedIndex raises cmb_DSN_SelectedIndexChanged, which loads that
                    // source's tables, so the table can only be selected after this loop. If the
                    // DSN is not listed, no index is set and the table list stays empty.
                    for (int i = 0; i < dsnArry.Length; i++)
                        if (dsnArry[i].GetDSNName() == ds.DSN)
                            cmb_DSN.SelectedIndex = i;
                    cmb_Table.SelectedItem = ds.TableName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmb_DSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ODBCMngr.ODBCDSN dsn = (ODBCMngr.ODBCDSN)cmb_DSN.SelectedItem;
                DataSource ds = new DataSource();
                // GetDSNType maps the DSN's driver name to the DSNType the DataSource works with.
                ds.GetTables(cmb_Table, GetConnectionString(dsn), ds.GetDSNType(dsn.GetDSNDriverName()));
            }
            catch (Exception ex)
            {
                // Clearing the list on failure leaves no table of the previously chosen source
                // selectable.
                cmb_Table.Items.Clear();
                MessageBox.Show(ex.Message, "Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (cmb_DSN.SelectedIndex < 0 || cmb_Table.Text == "")
            {
                MessageBox.Show("Please select a data source and a table", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // With DialogResult None the dialog stays open for another try. The OK button has
                // no DialogResult of its own, so only this handler closes the form.
                this.DialogResult = DialogResult.None;
                return;
            }
            try
            {
                ODBCMngr.ODBCDSN dsn = (ODBCMngr.ODBCDSN)cmb_DSN.SelectedItem;
                // Reusing the document's DataSource keeps its other settings, and the assignments
                // below change it in place before it is assigned back.
                DataSource ds = Document.DataSource ?? new DataSource();
                // A key chosen for another table does not carry over.
                if (ds.TableName != cmb_Table.Text)
                {
                    // Picking the same table again keeps the key; picking a different one clears
                    // it.
                    ds.PKFieldObj = new DataSource.PKField();
                    ds.PKFieldExists = false;
                    ds.PKFieldName = "";
                }
                ds.DSN = dsn.GetDSNName();
                ds.UID = dsn.GetDSNUserID();
                ds.PWD = dsn.GetDSNPassword();
                ds.DataSourseType = ds.GetDSNType(dsn.GetDSNDriverName());
                ds.ConnectionString = GetConnectionString(dsn);
                ds.TableName = cmb_Table.Text;
                // The query is rebuilt from the table's fields instead of a custom one.
                ds.UseCustomQuery = false;
                ds.FieldsList = ds.GetTableFields_ExcelCSV();
                ds.ArrangeFieldList();
                ds.CreateQuery(ds.GetFieldString());
                ds.LoadTextAndPhotoFileds();
                Document.DataSource = ds;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Cancel closes with DialogResult.Cancel through CancelButton, and Enter runs btn_OK_Click
        /// through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_DSN = new System.Windows.Forms.Label();
            this.cmb_DSN = new System.Windows.Forms.ComboBox();
            this.label_Table = new System.Windows.Forms.Label();
            this.cmb_Table = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_DSN
            // 
            this.label_DSN.AutoSize = true;
            this.label_DSN.Location = new System.Drawing.Point(12, 15);
            this.label_DSN.Name = "label_DSN";
            this.label_DSN.Text = "Data Source";
            // 
            // cmb_DSN
            // 
            this.cmb_DSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DSN.Location = new System.Drawing.Point(100, 12);
            this.cmb_DSN.Name = "cmb_DSN";
            this.cmb_DSN.Size = new System.Drawing.Size(220, 21);
            this.cmb_DSN.SelectedIndexChanged += new System.EventHandler(this.cmb_DSN_SelectedIndexChanged);
            // 
            // label_Table
            // 
            this.label_Table.AutoSize = true;
            this.label_Table.Location = new System.Drawing.Point(12, 45);
            this.label_Table.Name = "label_Table";
            this.label_Table.Text = "Table";
            // 
            // cmb_Table
            // 
            this.cmb_Table.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Table.Location = new System.Drawing.Point(100, 42);
            this.cmb_Table.Name = "cmb_Table";
            this.cmb_Table.Size = new System.Drawing.Size(220, 21);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(164, 80);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(245, 80);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.Text = "Cancel";
            // 
            // FrmConnectionEditor
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(334, 115);
            this.Controls.Add(this.label_DSN);
            this.Controls.Add(this.cmb_DSN);
            this.Controls.Add(this.label_Table);
            this.Controls.Add(this.cmb_Table);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConnectionEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Connection";
            this.Load += new System.EventHandler(this.FrmConnectionEditor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
