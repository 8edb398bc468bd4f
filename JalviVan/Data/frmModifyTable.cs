/*
 * Edits a table's column list on screen and turns it into SQL only when Save is clicked. In mode
 * 0, UpdateListView reads the existing columns and tags each item with its name. Removing a tagged
 * item queues its name in droppedColumns, and Save sends one DROP COLUMN per queued name, then one
 * ADD for each untagged item. In mode 1 the list starts empty and Save sends a single CREATE
 * TABLE, with a PRIMARY KEY over the columns marked Key. The constructor does not fill the list,
 * so in mode 0 UpdateListView is called before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace JalviVan.Data
{
    /// <summary>
    /// Creates a table (mode 1) or adds and removes the columns of one (mode 0). Nothing changes in
    /// the database until Save.
    /// </summary>
    public class frmModifyTable : Form
    {
        private string connectionString = "";
        private string tableName = "";
        /// <summary>
        /// Read only by ColumnSqlType, where Access gets its own type spellings.
        /// </summary>
        private DataSource.DSNType dsnType;
        private int mode;
        private DataSource _dataSource;
        /// <summary>
        /// Columns of the table that are to be dropped on Save.
        /// </summary>
        private List<string> droppedColumns = new List<string>();

        private System.Windows.Forms.Label label_Table;
        private System.Windows.Forms.TextBox txt_TableName;
        private System.Windows.Forms.ListView listView_Columns;
        private System.Windows.Forms.ColumnHeader columnHeader_Name;
        private System.Windows.Forms.ColumnHeader columnHeader_Type;
        private System.Windows.Forms.ColumnHeader columnHeader_Key;
        private System.Windows.Forms.Label label_Column;
        private System.Windows.Forms.TextBox txt_ColumnName;
        private System.Windows.Forms.ComboBox cmb_ColumnType;
        private System.Windows.Forms.CheckBox checkBox_Key;
        private System.Windows.Forms.Button btn_AddColumn;
        private System.Windows.Forms.Button btn_RemoveColumn;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Cancel;

        /// <summary>
        /// The column types offered, as shown; ColumnSqlType gives each one's SQL type.
        /// </summary>
        private static readonly string[] columnTypes = { "Text", "Integer", "Number", "Date", "Photo" };

        /// <summary>
        /// In mode 0 the name is locked and the Key box disabled, since the ALTER statements Save
        /// builds never read the Key column.
        /// </summary>
        public frmModifyTable(string connString, string tableName, DataSource.DSNType type, int mode)
        {
            InitializeComponent();
            this.connectionString = connString;
            this.tableName = tableName;
            this.dsnType = type;
            this.mode = mode;
            txt_TableName.Text = tableName;
            txt_TableName.ReadOnly = (mode == 0);
            checkBox_Key.Enabled = (mode == 1);
            this.Text = mode == 1 ? "New Table" : "Modify Table";
        }

        public DataSource DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        /// <summary>
        /// Lists the columns the table has now. False, after a message, when they cannot be read.
        /// </summary>
        public bool UpdateListView()
        {
            listView_Columns.Items.Clear();
            // The queue is cleared with the list, so it only ever names columns the list no longer
            // shows.
            droppedColumns.Clear();
            if (mode == 1)
                return true;
            try
            {
                List<DataSource.fieledStructure> keys = new List<DataSource.fieledStructure>();
                // WHERE 1=0 returns no rows, so only the column layout is read. A column that
                // ReadFields placed in keys is shown as a key.
                foreach (DataSource.fieledStructure fs in DataSource.ReadFields(connectionString, "SELECT * FROM " + tableName + " WHERE 1=0", keys))
                {
                    ListViewItem item = new ListViewItem(new string[] { fs.Name, fs.type, keys.Contains(fs) ? "Yes" : "" });
                    // Tag marks a column the table already has.
                    item.Tag = fs.Name;
                    listView_Columns.Items.Add(item);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Modify Table", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Names are pasted into SQL as written, so only plain identifiers pass: Photo_1 passes,
        /// while 1st and first name fail.
        /// </summary>
        private static bool IsValidName(string name)
        {
            return Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$");
        }

        private void btn_AddColumn_Click(object sender, EventArgs e)
        {
            string name = txt_ColumnName.Text.Trim();
            if (!IsValidName(name) || cmb_ColumnType.SelectedIndex < 0)
            {
                MessageBox.Show("Enter a column name (letters, digits and _) and choose its type", "Column", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The check ignores case, so Name is refused while name is listed, whether it is a
            // table column or one just added.
            foreach (ListViewItem it in listView_Columns.Items)
                if (string.Compare(it.Text, name, true) == 0)
                {
                    MessageBox.Show("Column name already exist", "Column", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            // A new item has no Tag, which makes Save add it.
            listView_Columns.Items.Add(new ListViewItem(new string[] { name, cmb_ColumnType.Text, checkBox_Key.Checked ? "Yes" : "" }));
            txt_ColumnName.Text = "";
            checkBox_Key.Checked = false;
        }

        private void btn_RemoveColumn_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView_Columns.SelectedItems)
            {
                // Only columns the table already has are queued; a column added in this session
                // just leaves the list.
                if (item.Tag != null)
                    droppedColumns.Add(item.Text);
                listView_Columns.Items.Remove(item);
            }
        }

        /// <summary>
        /// The SQL type of a column type for the driver in use.
        /// </summary>
        private string ColumnSqlType(string type, string driver)
        {
            bool access = dsnType == DataSource.DSNType.Access;
            switch (type)
            {
                case "Text": return access ? "TEXT(255)" : "VARCHAR(255)";
                case "Integer": return "INTEGER";
                case "Number": return access ? "DOUBLE" : "DOUBLE PRECISION";
                case "Date": return access ? "DATETIME" : "DATE";
                // Photo, and any name not matched above, becomes a binary type picked from the
                // lowercased driver name. A name containing sqlite gives BLOB, and psql is tested
                // first.
                default:
                    if (driver.Contains("psql")) return "BYTEA";
                    if (driver.Contains("maodbc") || driver.Contains("myodbc")) return "LONGBLOB";
                    if (driver.Contains("sqlite")) return "BLOB";
                    return access ? "LONGBINARY" : "VARBINARY(MAX)";
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            string table = txt_TableName.Text.Trim();
            // An empty list is refused, so Save can never drop every column of a table.
            if (!IsValidName(table) || listView_Columns.Items.Count == 0)
            {
                MessageBox.Show("Enter a table name (letters, digits and _) and at least one column", "Table", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DialogResult = DialogResult.None;
                return;
            }
            try
            {
                using (OdbcConnection cn = new OdbcConnection(connectionString))
                {
                    cn.Open();
                    // The driver name comes from the open connection and is lowercased so the
                    // tests in ColumnSqlType match.
                    string driver = cn.Driver.ToLower();
                    List<string> statements = new List<string>();
                    if (mode == 1)
                    {
                        List<string> columns = new List<string>();
                        List<string> keys = new List<string>();
                        foreach (ListViewItem item in listView_Columns.Items)
                        {
                            // For example, Id as Integer with Key and Name as Text give CREATE
                            // TABLE People (Id INTEGER, Name VARCHAR(255), PRIMARY KEY (Id)) on a
                            // non-Access source.
                            columns.Add(item.Text + " " + ColumnSqlType(item.SubItems[1].Text, driver));
                            if (item.SubItems[2].Text == "Yes")
                                keys.Add(item.Text);
                        }
                        if (keys.Count > 0)
                            columns.Add("PRIMARY KEY (" + string.Join(", ", keys.ToArray()) + ")");
                        statements.Add("CREATE TABLE " + table + " (" + string.Join(", ", columns.ToArray()) + ")");
                    }
                    else
                    {
                        // Drops run before adds, so a column removed and then added back under the
                        // same name is dropped first and recreated with the chosen type.
                        foreach (string column in droppedColumns)
                            statements.Add("ALTER TABLE " + table + " DROP COLUMN " + column);
                        foreach (ListViewItem item in listView_Columns.Items)
                            if (item.Tag == null)
                                statements.Add("ALTER TABLE " + table + " ADD " + item.Text + " " + ColumnSqlType(item.SubItems[1].Text, driver));
                    }
                    // Statements run in list order on the one connection, and the first that fails
                    // stops the rest.
                    foreach (string sql in statements)
                        using (OdbcCommand cmd = new OdbcCommand(sql, cn))
                            cmd.ExecuteNonQuery();
                }
                // OK is set only after every statement has run, since the Save button has no
                // DialogResult of its own.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.None;
                // Some of the changes may have been made: the list shows the table as it is now.
                if (mode == 0)
                    UpdateListView();
            }
        }

        /// <summary>
        /// cmb_ColumnType takes its items from columnTypes, so its Text is always one of the names
        /// ColumnSqlType tests.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Table = new System.Windows.Forms.Label();
            this.txt_TableName = new System.Windows.Forms.TextBox();
            this.listView_Columns = new System.Windows.Forms.ListView();
            this.columnHeader_Name = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Type = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Key = new System.Windows.Forms.ColumnHeader();
            this.label_Column = new System.Windows.Forms.Label();
            this.txt_ColumnName = new System.Windows.Forms.TextBox();
            this.cmb_ColumnType = new System.Windows.Forms.ComboBox();
            this.checkBox_Key = new System.Windows.Forms.CheckBox();
            this.btn_AddColumn = new System.Windows.Forms.Button();
            this.btn_RemoveColumn = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Table
            // 
            this.label_Table.AutoSize = true;
            this.label_Table.Location = new System.Drawing.Point(12, 15);
            this.label_Table.Name = "label_Table";
            this.label_Table.Text = "Table";
            // 
            // txt_TableName
            // 
            this.txt_TableName.Location = new System.Drawing.Point(80, 12);
            this.txt_TableName.Name = "txt_TableName";
            this.txt_TableName.Size = new System.Drawing.Size(250, 20);
            // 
            // listView_Columns
            // 
            this.listView_Columns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Name,
            this.columnHeader_Type,
            this.columnHeader_Key});
            this.listView_Columns.FullRowSelect = true;
            this.listView_Columns.HideSelection = false;
            this.listView_Columns.Location = new System.Drawing.Point(12, 42);
            this.listView_Columns.Name = "listView_Columns";
            this.listView_Columns.Size = new System.Drawing.Size(400, 180);
            this.listView_Columns.View = System.Windows.Forms.View.Details;
            this.columnHeader_Name.Text = "Name";
            this.columnHeader_Name.Width = 150;
            this.columnHeader_Type.Text = "Type";
            this.columnHeader_Type.Width = 150;
            this.columnHeader_Key.Text = "Key";
            this.columnHeader_Key.Width = 60;
            // 
            // label_Column
            // 
            this.label_Column.AutoSize = true;
            this.label_Column.Location = new System.Drawing.Point(12, 235);
            this.label_Column.Name = "label_Column";
            this.label_Column.Text = "Column";
            // 
            // txt_ColumnName
            // 
            this.txt_ColumnName.Location = new System.Drawing.Point(80, 232);
            this.txt_ColumnName.Name = "txt_ColumnName";
            this.txt_ColumnName.Size = new System.Drawing.Size(130, 20);
            // 
            // cmb_ColumnType
            // 
            this.cmb_ColumnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ColumnType.Items.AddRange(columnTypes);
            this.cmb_ColumnType.Location = new System.Drawing.Point(216, 232);
            this.cmb_ColumnType.Name = "cmb_ColumnType";
            this.cmb_ColumnType.Size = new System.Drawing.Size(110, 21);
            // 
            // checkBox_Key
            // 
            this.checkBox_Key.AutoSize = true;
            this.checkBox_Key.Location = new System.Drawing.Point(334, 234);
            this.checkBox_Key.Name = "checkBox_Key";
            this.checkBox_Key.Text = "Key";
            // 
            // btn_AddColumn
            // 
            this.btn_AddColumn.Location = new System.Drawing.Point(80, 262);
            this.btn_AddColumn.Name = "btn_AddColumn";
            this.btn_AddColumn.Size = new System.Drawing.Size(100, 23);
            this.btn_AddColumn.Text = "Add Column";
            this.btn_AddColumn.Click += new System.EventHandler(this.btn_AddColumn_Click);
            // 
            // btn_RemoveColumn
            // 
            this.btn_RemoveColumn.Location = new System.Drawing.Point(186, 262);
            this.btn_RemoveColumn.Name = "btn_RemoveColumn";
            this.btn_RemoveColumn.Size = new System.Drawing.Size(110, 23);
            this.btn_RemoveColumn.Text = "Remove Column";
            this.btn_RemoveColumn.Click += new System.EventHandler(this.btn_RemoveColumn_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(256, 300);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.Text = "Save";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(337, 300);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.Text = "Cancel";
            // 
            // frmModifyTable
            // 
            this.AcceptButton = this.btn_Save;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(424, 335);
            this.Controls.Add(this.label_Table);
            this.Controls.Add(this.txt_TableName);
            this.Controls.Add(this.listView_Columns);
            this.Controls.Add(this.label_Column);
            this.Controls.Add(this.txt_ColumnName);
            this.Controls.Add(this.cmb_ColumnType);
            this.Controls.Add(this.checkBox_Key);
            this.Controls.Add(this.btn_AddColumn);
            this.Controls.Add(this.btn_RemoveColumn);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModifyTable";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
