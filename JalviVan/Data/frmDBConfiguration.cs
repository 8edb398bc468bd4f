/*
 * Runs a step-by-step ODBC import wizard on one form by showing one panel at a time: home, data
 * sources, tables, then field selection. The page index nextCounter drives btnNextTasks forward
 * and btn_Back_Click backward, and each step reads the selected data-source row to get its
 * connection string and DSN type. The DataSource property must be assigned before the form loads,
 * because loading, table listing, field listing and the key dialog all call into it. Finishing
 * closes the form with DialogResult.OK after btn_FinishTask's checks. When opened in image-column
 * mode with an existing binding, the wizard is skipped and only the column picker is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.Odbc;
using System.Diagnostics;
using System.Runtime.InteropServices;
using MaterialSkin;
using MaterialSkin.Controls;

namespace JalviVan.Data
{
    public partial class frmDBConfiguration : MaterialForm
    {

        /// <summary>
        /// Sorts listViewtableViews by its first column; set only by the parameterless constructor.
        /// </summary>
        ListViewColumnSorter lvwColumnSorter;
        #region Private Variables

        DataSource _dataSource;
        /// <summary>
        /// When true, Load shows only the column picker (if also bound), and Finish stores the
        /// picked column in PTImageField instead of checking the unique-key choice.
        /// </summary>
        public bool inImageFileOption = false;
        /// <summary>
        /// Set from the selected item of the key-options dialog's combo box when that dialog
        /// returns OK.
        /// </summary>
        public DataSource.fieledStructure PKFieldSelected = new DataSource.fieledStructure();
        /// <summary>
        /// Together with inImageFileOption, decides on Load whether the wizard pages are skipped.
        /// </summary>
        bool isAlreadyBound = false;
        /// <summary>
        /// Text of the column to preselect in listView_PTIColumns in image-column mode.
        /// </summary>
        String columnName = "";
        public string dsn = "";
        public string pwd = "";
        public string uid = "";
        /// <summary>
        /// Set to the chosen table's text when moving to the field page.
        /// </summary>
        public string tableName = "";
        private bool _MarkAllStatus = false;
        private bool _UnMarkAllStatus = false;
        private bool _EnablePrintStatus = false;

        public TreeNode parentTreeNode;
        /// <summary>
        /// Set to zero by Initialize.
        /// </summary>
        public int backCounter;
        /// <summary>
        /// Current wizard page: 0 home, 1 data sources, 2 tables and views, 3 field list; advanced
        /// by btnNextTasks and lowered by btn_Back_Click.
        /// </summary>
        public int nextCounter;

        #endregion

        #region Public Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public frmDBConfiguration()
        {
            // The sorter sorts on column 0 in ascending order, so table rows appear alphabetically
            // by their first column.
            InitializeComponent();
            lvwColumnSorter = new ListViewColumnSorter();
            lvwColumnSorter.SortColumn = 0;
            lvwColumnSorter.Order =System.Windows.Forms.SortOrder.Ascending;
            listViewtableViews.ListViewItemSorter = lvwColumnSorter;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public frmDBConfiguration(bool inImageFileOption, bool isBound, string columnName)
        {
            // Keeps the mode flags for frmDBConfiguration_Load to check; no list sorter is
            // attached on this path.
            InitializeComponent();
            this.inImageFileOption = inImageFileOption;
            this.isAlreadyBound = isBound;
            this.columnName = columnName;

        }

        #endregion

        #region Import libraries

        [DllImport("ODBCCP32.DLL")]
        static extern Boolean SQLConfigDataSource(Int32 hwndParent, Int32 fRequest, String lpszDriver, String lpszAttributes);

        #endregion

        /// <summary>
        /// Shared data-source object that every step reads from or writes to; it has to be set
        /// before the form is shown, because Load reads DataSource.Version or
        /// DataSource.TextFieldList.
        /// </summary>
        public DataSource DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
            }
        }

        private string _DateTimeField;

        /// <summary>
        /// Copied from the key-options dialog when it returns OK.
        /// </summary>
        public string DateTimeField
        {
            get { return _DateTimeField; }
            set { _DateTimeField = value; }
        }


        private string _TextField;

        public string TextField
        {
            get { return _TextField; }
            set { _TextField = value; }
        }

        /// <summary>
        /// Mark-all and unmark-all flags copied from the key-options dialog when it returns OK.
        /// </summary>
        public bool MarkAllStatus
        {
            get { return _MarkAllStatus; }
            set { _MarkAllStatus = value; }
        }

        public bool UnMarkAllStatus
        {
            get { return _UnMarkAllStatus; }
            set { _UnMarkAllStatus = value; }
        }

        /// <summary>
        /// Copied from the key-options dialog when it returns OK.
        /// </summary>
        public bool EnablePrintStatus
        {
            get { return _EnablePrintStatus; }
            set { _EnablePrintStatus = value; }
        }

        private DataSource.PKField pTIField;
        /// <summary>
        /// Result of image-column mode: the name and type (from the item's Tag) of the column
        /// picked in listView_PTIColumns.
        /// </summary>
        public DataSource.PKField PTImageField
        {
            get { return this.pTIField; }
            set { this.pTIField = value; }
        }

        /// <summary>
        /// Moves each selected item from the available list to the selected list, then enables
        /// Finish only if at least one field is selected.
        /// </summary>
        private void btn_AddOne_Click(object sender, EventArgs e)
        {
            if (listView_Full.SelectedIndices.Count > 0)
            {
                foreach (ListViewItem item in listView_Full.SelectedItems)
                {
                    // An item must be removed from one ListView before being added to another,
                    // because a ListViewItem can belong to only one list at a time.
                    listView_Full.Items.Remove(item);
                    listView_Selected.Items.Add(item);
                }
                if (listView_Selected.Items.Count > 0)
                    btn_Finish.Enabled = true;
                else
                    btn_Finish.Enabled = false;
            }
        }
        /// <summary>
        /// The reverse of btn_AddOne_Click, returning selected items to the available list; Finish
        /// is disabled once no field is left selected.
        /// </summary>
        private void btn_RemoveOne_Click(object sender, EventArgs e)
        {
            if (listView_Selected.SelectedIndices.Count > 0)
            {
                foreach (ListViewItem item in listView_Selected.SelectedItems)
                {
                    listView_Selected.Items.Remove(item);
                    listView_Full.Items.Add(item);
                }
                if (listView_Selected.Items.Count > 0)
                    btn_Finish.Enabled = true;
                else
                    btn_Finish.Enabled = false;
            }
        }
        /// <summary>
        /// Lets the user pick a database file and builds the connection string by appending the
        /// trimmed path to connectionStringPart. Cancelling clears the text box but keeps the
        /// earlier connection string, and any exception is silently ignored.
        /// </summary>
        private void btn_BrowseDB_Click(object sender, EventArgs e)
        {

            string conDSN = "";
            try
            {

                openFileDialog1.Filter = "MDB (*.Mdb)|*.mdb|All files (*.*)|*.*";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    txt_DatabaseFile.Text = openFileDialog1.FileName;
                    DataSource.ConnectionString = DataSource.connectionStringPart + openFileDialog1.FileName.Trim();
                }
                else
                    txt_DatabaseFile.Text = "";
            }
            catch (Exception)
            {
            }
        }
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            // The field list and query are built before the dialog result is set, so the caller
            // sees a filled data source once the form closes.
            FillCompleteFieledList();

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Saves the selected field details into the data source and runs the query
        /// </summary>
        void FillCompleteFieledList()
        {
            List<DataSource.fieledStructure> dbSortableFields = new List<DataSource.fieledStructure>();
            DataSource.fieledStructure tempPK = new DataSource.fieledStructure();
            string ExecuePath = Path.GetDirectoryName(Application.ExecutablePath);
            Column column = new Column();
            List<Column> columns = new List<Column>();

            List<DataSource.fieledStructure> temp1 = new List<DataSource.fieledStructure>();

            tempPK = new DataSource.fieledStructure();

            List<DataSource.fieledStructure> ListSelectedFields = new List<DataSource.fieledStructure>() ;
            DataSource.fieledStructure selectedField = new DataSource.fieledStructure() ;


            // Switches the data source back to the query built at the end of this method.
            DataSource.UseCustomQuery = false;


            // Each selected item becomes a field whose type is the item's Tag text; an item
            // without a Tag throws here.
            foreach (ListViewItem lvi in listView_Selected.Items)
            {
                selectedField.Name = lvi.Text;
                selectedField.type = lvi.Tag.ToString();
                ListSelectedFields.Add(selectedField);

                column.Name = lvi.Text;
               
                column.Type = ColumnType.Text;
                columns.Add(column);
               
            }

            DataSource.TableName = listViewtableViews.SelectedItems[0].Text;

            DataSource.ColumnList = columns;

            // The DSN type is read from subitem 2 and must name a DSNType member or Enum.Parse
            // throws. Subitems 1, 4 and 5 hold the connection string, user ID and password laid
            // out by LoadDataSoursce.
            DataSource.DataSourseType = (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), listView_datasource.SelectedItems[0].SubItems[2].Text);
            DataSource.DSN = listView_datasource.SelectedItems[0].Text.Trim();
            DataSource.UID = listView_datasource.SelectedItems[0].SubItems[4].Text;
            DataSource.PWD = listView_datasource.SelectedItems[0].SubItems[5].Text;
            DataSource.ConnectionString = listView_datasource.SelectedItems[0].SubItems[1].Text;

            // The primary-key state is reset first, so an unchecked unique key leaves no key from
            // an earlier run.
            DataSource.PKFieldObj = new DataSource.PKField();
            DataSource.PKFieldObj.PKName = "";
            DataSource.PKFieldObj.PKType = "";

            DataSource.PKFieldExists = false;
            DataSource.PKFieldName = "";

            if (checkBox_UniqueKey.Checked)
            {
                

                if (!string.IsNullOrEmpty(comboBox_FieldList.Text))
                {

                    // The combo box may be the one taken from the key-options dialog, since
                    // checkBox_UniqueKey_CheckedChanged replaces this field with it.
                    tempPK = (DataSource.fieledStructure)comboBox_FieldList.SelectedItem;

                    // The key is added only when no selected field has both the same name and the
                    // same type; for example, a selected Id of type int is not added a second
                    // time.
                    DataSource.fieledStructure selectedPK = ListSelectedFields.Find(delegate(DataSource.fieledStructure fs){ return (fs.Name == tempPK.Name) & (fs.type ==tempPK.type);});
                    if (selectedPK.Name == null) ListSelectedFields.Add(tempPK);
                    DataSource.PKFieldExists = true;
                    DataSource.PKFieldName = tempPK.Name;
                    DataSource.PKFieldObj.PKName = tempPK.Name;
                    DataSource.PKFieldObj.PKType = tempPK.Type;

                }
            }

            // Primary-key fields from the database are appended with the same name-and-type check,
            // so a field that is both selected and a key appears once.
            dbSortableFields = DataSource.GetPrimaryKeyFieldsList();
            
            foreach (DataSource.fieledStructure fldStr in dbSortableFields)
            {
                DataSource.fieledStructure temp1B = ListSelectedFields.Find(delegate(DataSource.fieledStructure fs) { return (fs.Name == fldStr.Name) & (fs.type == fldStr.type); });
                if (temp1B.Name==null)  ListSelectedFields.Add(fldStr);
            }
           // FieldsList is assigned again after LoadFieldList, so the list passed to
           // ArrangeFieldList is the one built here.
           DataSource.FieldsList = ListSelectedFields;
           DataSource.LoadFieldList();
           DataSource.FieldsList = ListSelectedFields;
            DataSource.ArrangeFieldList();

            // The query is built from the arranged field string before FillContainerTable runs, so
            // the table is filled with this query.
            DataSource.CreateQuery(DataSource.GetFieldString());
            DataSource.FillContainerTable();
            DataSource.LoadTextAndPhotoFileds();
        }

        /// <summary>
        /// Initializes the form controls.
        /// </summary>
        private void Initialize()
        {
            // Puts the wizard on the home page: counters reset, only panelhome visible, Next
            // shown, Finish hidden and Back disabled.
            backCounter = 0;
            nextCounter = 0;
            panelhome.Visible = true;
            panel_Datasource.Visible = false;
            panel_filedList.Visible = false;
            panel_TablesAndViews.Visible = false;
            panel_PTIColumns.Visible = false;
            panel_PrintStatus.Visible = false;

            btn_Finish.Visible = false;
            btn_Next.Visible = true;

            btn_Back.Enabled = false;

        }
        /// <summary>
        /// Load the datasource and initializes the form
        /// </summary>
        private void frmDBConfiguration_Load(object sender, EventArgs e)
        {
            Initialize();
            // In image-column mode with an existing binding, the wizard is skipped and the column
            // picker and Finish button are shown at once.
            if (inImageFileOption && isAlreadyBound)
            {
                panel_PTIColumns.Visible = true;
                btn_Finish.Visible = true;
                btn_Next.Visible = false;
                panelhome.Visible = false;

                LoadColumnLisView();

                // Preselects the item whose text matches columnName; otherwise the first column is
                // selected, so Finish always has a selection unless the list is empty.
                ListViewItem temp = listView_PTIColumns.FindItemWithText(columnName);
                if (temp != null)
                {
                    temp.Selected = true;
                }
                else
                {
                    if (listView_PTIColumns.Items.Count > 0)
                        listView_PTIColumns.Items[0].Selected = true;
                }

                
            }
            else
            {
                // The form closes at once when no usable data source is found, for example when
                // every DSN was filtered out.
                if (!LoadDataSoursce())
                {
                    Close();
                }
            }

            // Sets the application wait-cursor delay to one second.
            ConceptCave.WaitCursor.ApplicationWaitCursor.Delay = new TimeSpan(0, 0, 0, 1, 0);
        }
        /// <summary>
        /// Loads the columns into the PTICoulmns listBox.
        /// </summary>
        private void LoadColumnLisView()
        {
            // Fills the picker from DataSource.TextFieldList, storing each field's type in the
            // item's Tag for btn_FinishTask to read.
            listView_PTIColumns.Items.Clear();
            for (int i = 0; i < DataSource.TextFieldList.Count; i++)
            {
                ListViewItem item = new ListViewItem(DataSource.TextFieldList[i].Name);
                item.Tag = DataSource.TextFieldList[i].Type;
                listView_PTIColumns.Items.Add(item);
            }
        }

        /// <summary>
        /// Load the available DataSource from the system.
        /// </summary>
        /// <returns></returns>
        private bool LoadDataSoursce()
        {
            bool ok = true;
            try
            {
                DSNNameComparer dnc = new DSNNameComparer();
                string curOdbcDSN = "";
                // Cleared first, so a refresh replaces rows instead of adding duplicates.
                listView_datasource.Items.Clear();
                ODBCMngr.ODBCDSN[] dsnArry = ODBCMngr.ODBCManager.GetUserDSNList();

                if (dsnArry != null)
                {
                    // DSNs are sorted with DSNNameComparer before filtering, so rows appear in
                    // that order.
                    Array.Sort(dsnArry, dnc);
                    for (int i = 0; i < dsnArry.Length; i++)
                    {
                        // With data-source version 1, DSNs whose driver maps to SQL or Oracle are
                        // skipped.
                        if ((this.DataSource.Version == 1)
                            && (!ValidDSN_CheckVersion(dsnArry[i].GetDSNDriverName())))
                            continue;
                        ListViewItem lvi = new ListViewItem();

                        lvi.Text = "" + dsnArry[i];

                        // The connection string puts DSN, UID and PWD in that order;
                        // BuildConnectionString keeps only the first two parts.
                        curOdbcDSN = "DSN=" + dsnArry[i].GetDSNName() + "; UID=" + dsnArry[i].GetDSNUserID() + "; PWD=" + dsnArry[i].GetDSNPassword();
                        lvi.SubItems.Add(curOdbcDSN);
                        lvi.SubItems.Add("" + DataSource.GetDSNType(dsnArry[i].GetDSNDriverName()) + "");
                        lvi.SubItems.Add("" + dsnArry[i].GetDSNName() + "");
                        lvi.SubItems.Add("" + dsnArry[i].GetDSNUserID() + "");
                        lvi.SubItems.Add("" + dsnArry[i].GetDSNPassword() + "");
                        lvi.SubItems.Add("" + dsnArry[i].GetDSNDriverName() + "");

                        listView_datasource.Items.Add(lvi);

                    }
                }
                else
                {
                    MessageBox.Show("Unable to connect to database", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ok = false;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                ok = false;
            }
            // An empty list counts as failure even without an exception, which makes Load close
            // the form.
            if (listView_datasource.Items.Count == 0)
            {
                ok = false;
            }
            return ok;
        }
        /// <summary>
        /// Returns false for drivers that map to SQL or Oracle and true for every other type,
        /// NotSupported included.
        /// </summary>
        private bool ValidDSN_CheckVersion(string dsnDriverName)
        {
            if (this.DataSource.GetDSNType(dsnDriverName) == DataSource.DSNType.SQL)
                return false;
            else if (this.DataSource.GetDSNType(dsnDriverName) == DataSource.DSNType.Oracle)
                return false;
            return true;
        }
        private void btn_ODBCManager_Click(object sender, EventArgs e)
        {
            // Starts the Windows ODBC Data Source Administrator; new DSNs show up only after
            // Refresh reloads the list.
            Process.Start("odbcad32.exe");
        }

        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            // Reloads the data-source list; a failure leaves the list as it was rebuilt, possibly
            // empty.
            if (!LoadDataSoursce())
            {
                return;
            }
        }

        #region ODBC Datasource

        private void GetTablesAndViews()
        {
        }

        /// <summary>
        /// Opens an ODBC connection through the driver manager and returns the completed connection
        /// string, or "" on failure. Only the first two ';' parts are sent, so "DSN=Sales; UID=sa;
        /// PWD=p" becomes "DSN=Sales;  UID=sa", and the driver may prompt, with this form as
        /// parent, for anything missing.
        /// </summary>
        private string BuildConnectionString(string conn)
        {
            IntPtr phENV = IntPtr.Zero;
            IntPtr phDBC = IntPtr.Zero;

            String oc = "";
            short ret = 0;
            try
            {
                // Every early return still passes through finally, which frees whichever handles
                // were allocated.
                ret = NativeMethods.SQLAllocEnv(out phENV);
                if (!NativeMethods.SQL_SUCCEEDED(ret))
                {
                    System.Windows.Forms.MessageBox.Show("Cannot establish the requested connection to Database", "ODBC", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return "";
                }
                ret = NativeMethods.SQLAllocConnect(phENV, out phDBC);
                if (!NativeMethods.SQL_SUCCEEDED(ret))
                {
                    System.Windows.Forms.MessageBox.Show("Cannot establish the requested connection to Database", "ODBC", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return "";
                }

                String[] splitconn = conn.Split(';');
                // A string with fewer than two ';' parts throws IndexOutOfRangeException here;
                // CanConnect catches it.
                String esc = splitconn[0] + "; " + splitconn[1];

                oc = esc;

                StringBuilder outstr = new StringBuilder(1024);
                short outstrlen = 0;
                // The last argument 3 is SQL_DRIVER_COMPLETE_REQUIRED, so the driver shows a
                // dialog only to collect required values, using the 1024-character buffer for the
                // completed string.
                ret = NativeMethods.SQLDriverConnect(phDBC, base.Handle, esc, (short)esc.Length, outstr, 1024, out outstrlen, 3);
                // Besides success, return code 100 (SQL_NO_DATA, given when the user cancels the
                // driver dialog) goes on; the then empty output yields "".
                if (!NativeMethods.SQL_SUCCEEDED(ret) && ret != 100)
                {
                    System.Windows.Forms.MessageBox.Show("Cannot establish the requested connection to Database", "ODBC", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return "";
                }
                // The connection is only a probe: once the completed string is read it is closed,
                // and the handles are freed in finally, connection before environment.
                NativeMethods.SQLDisconnect(phDBC);
                if (outstrlen > 0)
                {
                    oc = outstr.ToString();
                }
                else
                    oc = "";

            }
            finally
            {
                if (phDBC != System.IntPtr.Zero)
                {
                    NativeMethods.SQLFreeConnect(phDBC);
                }
                if (phENV != System.IntPtr.Zero)
                {
                    NativeMethods.SQLFreeEnv(phENV);
                }
            }
            return (oc);
        }
        /// <summary>
        /// Rebuilds a connection string from its DSN, UID and PWD parts, so
        /// "DSN=A;UID=u;PWD=p;DATABASE=d" becomes "DSN=A;UID=u;PWD=p;". A later DSN part restarts
        /// the result, and if nothing matches the input is returned unchanged.
        /// </summary>
        private string FilterConnectionString(string connectionString)
        {
            String n = "";
            try
            {
                String[] str = connectionString.Split(';');
                for (int i = 0; i < str.Length; i++)
                {
                    if (str[i].ToUpper().Contains("DSN"))
                        n = str[i] + ";";
                    if (str[i].ToUpper().Contains("UID"))
                        n = n + str[i] + ";";
                    else
                        if (str[i].ToUpper().Contains("PWD"))
                            n = n + str[i] + ";";

                }
            }

            catch (Exception)
            {
                n = "";
            }
            if (n == "") n = connectionString;
            return n;
        }

        /// <summary>
        /// Probes the connection and, on success, stores the driver-completed string in subitem 1
        /// of the matching row, so later steps use the completed string.
        /// </summary>
        private bool CanConnect(string connectionString, string driver, string dsnName, DataSource.DSNType dsnType)
        {
            string n = "", source = "";
            bool ok = true;
            try
            {
                n = BuildConnectionString(connectionString);
                // The row is found by text; if none matches, the null result throws, which is
                // caught and reported as a failed connection.
                int i = listView_datasource.FindItemWithText(dsnName).Index;
                if (n == "") ok = false;
                else
                {
                    listView_datasource.Items[i].SubItems[1].Text = n;
                    listView_datasource.Items[i].Selected = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Cannot establish the requested connection to Database", "ODBC", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ok = false;
            }
            return ok;
        }

        #endregion

        /// <summary>
        /// Cntl_nxt
        /// </summary>
        private void btnNextTasks()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                switch (nextCounter)
                {

                    //Home to DataSource
                    case 0: panelhome.Visible = false;
                        panel_Datasource.Visible = true;
                        nextCounter++;
                        break;



                    //Data Source to Path
                    case 1:
                        // The page advances only when a data source is selected and the connection
                        // probe succeeds; otherwise nextCounter stays at 1.
                        if (listView_datasource.SelectedItems.Count > 0)
                        {
                            DataSource.DSNType dsnType = (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), listView_datasource.SelectedItems[0].SubItems[2].Text);
                            if (CanConnect(listView_datasource.SelectedItems[0].SubItems[1].Text, listView_datasource.SelectedItems[0].SubItems[6].Text, listView_datasource.SelectedItems[0].Text, dsnType))
                            {
                                panel_Datasource.Visible = false;
                                panel_TablesAndViews.Visible = true;
                                panel_filedList.Visible = false;
                                nextCounter++;
                                // Access and CSV sources end at the table page, so Finish replaces
                                // Next there; it stays disabled until tables are found.
                                if (dsnType == DataSource.DSNType.Access || dsnType == DataSource.DSNType.CSV)
                                {
                                    btn_Finish.Visible = true;
                                    btn_Finish.Enabled = false;
                                    btn_Next.Visible = false;
                                }
                                else
                                {
                                    btn_Finish.Visible = false;
                                    btn_Next.Visible = true;
                                }
                                btn_Back.Enabled = true;
                                listViewtableViews.Items.Clear();
                                this.Cursor = Cursors.WaitCursor;

                                // Tables are listed only for a row with text whose type is not
                                // NotSupported.
                                if (listView_datasource.SelectedItems[0].Text != "" &
                                    listView_datasource.SelectedItems[0].SubItems[2].Text != "NotSupported")
                                {

                                    if (listView_datasource.SelectedItems[0].SubItems[2].Text == "Access" |
                                        listView_datasource.SelectedItems[0].SubItems[2].Text == "SQL")
                                        DataSource.GetTables(cmbtable, listView_datasource.SelectedItems[0].SubItems[1].Text,
                                            (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), listView_datasource.SelectedItems[0].SubItems[2].Text));
                                    else
                                        DataSource.GetTables(cmbtable, listView_datasource.SelectedItems[0].SubItems[1].Text,
                                            (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), listView_datasource.SelectedItems[0].SubItems[2].Text));
                                    // Finish is enabled only when at least one table was loaded
                                    // into cmbtable.
                                    if (cmbtable.Items.Count > 0)
                                        btn_Finish.Enabled = true;
                                    else
                                        btn_Finish.Enabled = false;

                                    
                                    listViewtableViews.SelectedItems.Clear();
                                }
                            }
                        }
                        break;



                    //Path to Fields
                    case 2:
                        panel_Datasource.Visible = false;
                        panel_TablesAndViews.Visible = false;
                        panel_filedList.Visible = true;
                        nextCounter++;

                        btn_Finish.Visible = true;
                        btn_Finish.Enabled = false;
                        btn_Next.Visible = false;

                        btn_Back.Enabled = true;


                        // The unique-key option is offered only for SQL, Access and Oracle
                        // sources.
                        DataSource.DataSourseType = (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), listView_datasource.SelectedItems[0].SubItems[2].Text);
                        if (DataSource.DataSourseType == DataSource.DSNType.SQL | DataSource.DataSourseType == DataSource.DSNType.Access | DataSource.DataSourseType == DataSource.DSNType.Oracle)
                            checkBox_UniqueKey.Enabled = true;
                        else
                            checkBox_UniqueKey.Enabled = false;
                        comboBox_FieldList.Enabled = false;
                        // Unchecking fires checkBox_UniqueKey_CheckedChanged when the box was
                        // checked, which clears any key kept from an earlier visit.
                        checkBox_UniqueKey.Checked = false;
                        tableName = cmbtable.Text;
                        // The DSN type for field loading is parsed from cmbtable.ValueMember, so
                        // that string must name a DSNType member.
                        DataSource.GetTableFields(listView_Full, comboBox_FieldList, listView_datasource.SelectedItems[0].SubItems[1].Text, cmbtable.Text.Trim(),
                              (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), cmbtable.ValueMember.ToString()));
                        // Both target lists are cleared so fields from an earlier table do not
                        // carry over.
                        listView_Selected.Items.Clear();
                        listView_PTIColumns.Items.Clear();
                        break;

                    //Fields to Configurations

                    case 3:

                        break;
                }
            }
            catch (OdbcException Ex)
            {
                MessageBox.Show(Ex.Message.ToString());
            }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
                
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            btnNextTasks();
            
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Moves back one page according to nextCounter; on pages 0 and 1 it does nothing.
        /// </summary>
        private void btn_Back_Click(object sender, EventArgs e)
        {
            switch (nextCounter)
            {
                case 0: break;

                case 1:
                    break;
                case 2:
                    // Going back to the data-source page clears its selection, so Next needs a
                    // fresh choice and a new connection probe.
                    listView_datasource.SelectedItems.Clear();
                    panel_Datasource.Visible = true;
                    panel_TablesAndViews.Visible = false;
                    panel_filedList.Visible = false;
                    nextCounter--;
                    btn_Back.Enabled = false;
                    btn_Next.Visible = true;

                    btn_Finish.Visible = false;

                    break;
                case 3:
                    // Going back to the table page shows Next and hides Finish, whatever the
                    // source type.
                    listViewtableViews.SelectedItems.Clear();
                    panel_Datasource.Visible = false;
                    panel_TablesAndViews.Visible = true;
                    panel_filedList.Visible = false;
                    nextCounter--;
                    btn_Finish.Visible = false;
                    btn_Next.Visible = true;
                    btn_Back.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Finish follows the table selection: enabled only while a row is selected.
        /// </summary>
        private void listViewtableViews_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewtableViews.SelectedItems.Count > 0)
                btn_Finish.Enabled = true;
            else
                btn_Finish.Enabled = false;
        }

        private void btn_AddAll_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            int count = listView_Full.Items.Count;
            if (count != 0)
            {
                for (int i = 0; i < count; i++)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = listView_Full.Items[i].Text;
                    item.Tag = listView_Full.Items[i].Tag;
                    listView_Selected.Items.Add(item);
                }
            }
            listView_Full.Items.Clear();
        }

        private void btn_RemoveAll_Click(object sender, EventArgs e)
        {
            // A copy is walked, because items are removed from the list on the way.
            foreach (ListViewItem item in new System.Collections.ArrayList(listView_Selected.Items))
            {
                listView_Selected.Items.Remove(item);
                listView_Full.Items.Add(item);
            }
            // Finish is enabled only while at least one field remains selected, which is never the
            // case right after this loop.
            if (listView_Selected.Items.Count > 0)
                btn_Finish.Enabled = true;
            else
                btn_Finish.Enabled = false;
        }

        private void btn_SelectAll_Click(object sender, EventArgs e)
        {
            // Walks a copy of the items, because each one is removed from listView_Full during the
            // loop.
            foreach (ListViewItem item in new System.Collections.ArrayList(listView_Full.Items))
            {
                listView_Full.Items.Remove(item);
                listView_Selected.Items.Add(item);
            }
            if (listView_Selected.Items.Count > 0) btn_Finish.Enabled = true;
            else btn_Finish.Enabled = false;
        }

        private void btn_Finish_Click(object sender, EventArgs e)
        {
                btn_FinishTask();
            
        }

        private void btn_Modify_Click(object sender, EventArgs e)
        {
            
            
            // Opens the table editor for the table named in cmbtable, passing 0 as the last
            // argument, and shows it only if UpdateListView returns true.
            if (cmbtable.Text.Trim() != "")
            {
                frmModifyTable frmMod = new frmModifyTable(listView_datasource.SelectedItems[0].SubItems[1].Text, cmbtable.Text.Trim(),
                     (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), cmbtable.ValueMember.ToString()),0);
                frmMod.DataSource = this.DataSource;
                frmMod.StartPosition = FormStartPosition.CenterParent;
                if(frmMod.UpdateListView())
                frmMod.ShowDialog(this);
            }
            
        }
        /// <summary>
        /// After a Yes confirmation, drops the table named in cmbtable through a new ODBC
        /// connection built from the selected data source's stored connection string.
        /// </summary>
        private void btn_Remove_Click(object sender, EventArgs e)
        {

            

            int index = 0;
            String st = "";
            String dis = "";
            if (cmbtable.Text.Trim() != "")
            {
                if (MessageBox.Show("Are you sure you want to delete table (Y/N)", "Delete Table", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    dis = listView_datasource.SelectedItems[0].SubItems[1].Text;

                    OdbcConnection dbConnection = new OdbcConnection(dis);
                    try
                    {

                        OdbcCommand CMD = new OdbcCommand();
                        CMD.Connection = dbConnection;
                        // The index is kept before the drop, so the same combo entry is removed
                        // afterwards.
                        index = cmbtable.SelectedIndex;
                        st = cmbtable.Text.Trim();
                        dbConnection.Open();
                        // The connection is opened before QuoteIdentifier, which asks the open
                        // connection for the driver's quote character.
                        CMD.CommandText = "DROP TABLE " + new OdbcCommandBuilder().QuoteIdentifier(st, dbConnection);
                        CMD.ExecuteNonQuery();
                        // The combo entry is removed only after ExecuteNonQuery succeeds; a failed
                        // drop is swallowed by the empty catch and leaves the list unchanged.
                        if (index >= 0)
                            cmbtable.Items.RemoveAt(index);

    
                    }
                    
                    catch (Exception) { }
                    finally
                    {
                        // Closes the connection whether or not the drop succeeded.
                        if (dbConnection.State == System.Data.ConnectionState.Open)
                            dbConnection.Close();
                    }
                    
                }
            }
                
        }

        private void btn_NewTable_Click(object sender, EventArgs e)
        {
            // Opens the table editor with an empty table name and 1 as the last argument; on OK,
            // the table list is reloaded so the new table appears in cmbtable.
            frmModifyTable frmMod = new frmModifyTable(listView_datasource.SelectedItems[0].SubItems[1].Text, ""
                , (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), listView_datasource.SelectedItems[0].SubItems[2].Text),1);
            frmMod.DataSource = this.DataSource;
            frmMod.StartPosition = FormStartPosition.CenterParent;
            if (frmMod.ShowDialog() == DialogResult.OK)
            {
                this.Refresh();
                if (listView_datasource.SelectedItems[0].SubItems[2].Text == "Access" | listView_datasource.SelectedItems[0].SubItems[2].Text == "SQL")
                    DataSource.GetTables(cmbtable, listView_datasource.SelectedItems[0].SubItems[1].Text,
                        (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), listView_datasource.SelectedItems[0].SubItems[2].Text));
                else
                    DataSource.GetTables(cmbtable, listView_datasource.SelectedItems[0].SubItems[1].Text,
                        (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), listView_datasource.SelectedItems[0].SubItems[2].Text));
            }
        }

        private void checkBox_UniqueKey_CheckedChanged(object sender, EventArgs e)
        {

            // Checking the box opens the key-options dialog for the current table; unchecking
            // clears the key on the data source.
            if (checkBox_UniqueKey.Checked) 
            {
                    frmDBKeyOptions frmOpt = new frmDBKeyOptions("", "", listView_datasource.SelectedItems[0].SubItems[1].Text,
                          cmbtable.Text.Trim(), (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), cmbtable.ValueMember.ToString()),false,false);
                    frmOpt.DataSource = this.DataSource;
                    frmOpt.StartPosition = FormStartPosition.CenterParent;


                    DialogResult res = frmOpt.ShowDialog();

                    if (res == DialogResult.OK)
                    {
                        this.Refresh();
                         // This form's comboBox_FieldList field is pointed at the dialog's combo
                         // box, found by a recursive search; from then on FillCompleteFieledList
                         // and btn_FinishTask read the dialog's selection and items.
                         comboBox_FieldList = ((ComboBox)frmOpt.Controls.Find("comboBox_FieldList", true)[0]);
                        PKFieldSelected = ((DataSource.fieledStructure)comboBox_FieldList.SelectedItem);
                       
                        // The print-status options chosen in the dialog are copied into this
                        // form's properties.
                        EnablePrintStatus = frmOpt.EnablePrintStatus;
                        DateTimeField = frmOpt.DateTimeField;
                        TextField = frmOpt.TextField;
                        MarkAllStatus = frmOpt.MarkAllStatus;
                        UnMarkAllStatus = frmOpt.UnMarkAllStatus;
                      
                    }
                    else if (res == DialogResult.None)
                         comboBox_FieldList = ((ComboBox)frmOpt.Controls.Find("comboBox_FieldList", true)[0]);
                    else
                        checkBox_UniqueKey.Checked = false;
            }
            else
            {
                // Clears the key on the data source and disables the combo box so no stale key is
                // used.
                this.DataSource.PKFieldName = "";
                this.DataSource.PKFieldExists = false;
                comboBox_FieldList.Text = "";
                comboBox_FieldList.Enabled = false;
            }
        }

        private void frmDBConfiguration_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #region Event Sortings
        private void listView_datasource_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a data source acts like Next.
            btnNextTasks();
            
        }

        private void listViewtableViews_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a table finishes at once for Access and CSV, which have no field
            // page, and otherwise moves on to the field page.
            DataSource.DSNType dsnType = (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), listView_datasource.SelectedItems[0].SubItems[2].Text);
            
                if (dsnType == DataSource.DSNType.Access | dsnType == DataSource.DSNType.CSV)
                {
                    btn_FinishTask();
                }
                else
                {
                    btnNextTasks();
                }
            
        }
        /// <summary>
        /// Checks the wizard state and closes the form with OK, or keeps it open when the user
        /// wants to go back or an exception occurs.
        /// </summary>
        private void btn_FinishTask()
        {
            DataSource.PKField pti = new DataSource.PKField();
            try
            {
                if (inImageFileOption)
                {

                    // With no column selected, SelectedItems[0] throws; the catch shows the
                    // message and keeps the form open.
                    pti.PKName = listView_PTIColumns.SelectedItems[0].Text;
                    pti.PKType = listView_PTIColumns.SelectedItems[0].Tag.ToString();
                    this.PTImageField = pti;
                }
                else
                {
                    DataSource.DSNType dsnType = (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), listView_datasource.SelectedItems[0].SubItems[2].Text);
                    if (dsnType == DataSource.DSNType.Access || dsnType == DataSource.DSNType.SQL || dsnType == DataSource.DSNType.Oracle)
                    {
                             // For key-capable sources, when no key is chosen but candidate fields
                             // exist, the user is asked; Yes returns without closing so the box
                             // can still be ticked.
                             if (!checkBox_UniqueKey.Checked & checkBox_UniqueKey.Enabled & comboBox_FieldList.Items.Count >0)
                                    {
                                        if (MessageBox.Show("Do you want to select unique key (Y/N)", "Unique Key Selection", MessageBoxButtons.YesNo,MessageBoxIcon.Information) == DialogResult.Yes)
                                         return;
                                    }
                    }
                }
                    
                // Setting DialogResult on a modal form closes it and hands OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                // None keeps the form open after an error.
                this.DialogResult = DialogResult.None;
            }
        }
        private void listView_datasource_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region Events
        private void btn_Refresh2_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void cmbtable_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
    }
}
