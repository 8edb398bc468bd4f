using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalviVan.Data
{
    /// <summary>
    /// The card's data binding: the ODBC connection (a DSN), the table and its chosen fields, the
    /// records of the current query and the record shown on the card. It is serialized inside the
    /// card file, so the records themselves are not: they are read again with FillContainerTable.
    /// </summary>
    [Serializable]
    public class DataSource
    {
        #region Types

        public enum DSNType { Access, SQL, Oracle, Text, CSV, EXCEL, NotSupported }

        /// <summary>
        /// The order is the order of the source-type combo in frmTwainSourceSelect.
        /// </summary>
        public enum CameraType { DirectShow, Twain, Fingerprint, Signature }

        /// <summary>
        /// Each member has the value of the CameraType member of the same name.
        /// </summary>
        public enum CameraType2 { DirectShow, Twain }

        /// <summary>
        /// One field: its name and the full name of its CLR type, such as "System.String". A
        /// struct, so a List.Find that matches nothing gives a Name of null.
        /// </summary>
        [Serializable]
        public struct fieledStructure
        {
            private string _Name;
            public string type;

            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            public string Type
            {
                get { return type; }
                set { type = value; }
            }

            public override string ToString()
            {
                return _Name;
            }
        }

        /// <summary>
        /// A key field; as the Tag of a record in the list, PKValue holds that record's key.
        /// </summary>
        [Serializable]
        public struct PKField
        {
            public string PKName;
            public string PKType;
            public object PKValue;
        }

        #endregion

        #region Fields

        private string _ConnectionString = "";
        private string _DSN = "";
        private string _UID = "";
        private string _PWD = "";
        private DSNType _DataSourseType = DSNType.NotSupported;
        private string _TableName = "";
        private List<Column> _ColumnList = new List<Column>();
        private List<fieledStructure> _FieldsList = new List<fieledStructure>();
        private List<fieledStructure> _TextFieldList = new List<fieledStructure>();
        private List<fieledStructure> _PhotoFieldList = new List<fieledStructure>();
        private List<QueryClass> _QuerryList = new List<QueryClass>();
        private string _Query = "";
        private string _CustomQuery = "";
        private bool _UseCustomQuery = false;
        private string _SortOrder = "";
        private bool _IsDirty = false;
        public PKField PKFieldObj = new PKField();
        private bool _PKFieldExists = false;
        private string _PKFieldName = "";
        public int currentRecord = 0;
        public int currentRecord_PrintSelction = 0;
        private ArrayList _ListRowIndexes = new ArrayList();
        private bool _MultiRowSelect = false;
        private bool _EnablePrintStatus = false;
        private string _DateTimeField_PStatus = "";
        private string _TextField_PStatus = "";
        private bool _MarkAllStatus = false;
        private bool _UnMarkAllStatus = false;
        private string[] _Permissions = null;
        private int _UserLevel = 0;
        private bool _KeyPresent = false;
        private int _Version = 0;

        /// <summary>
        /// The records of the last query, in the order of the record list.
        /// </summary>
        [NonSerialized]
        private DataTable containerTable;

        #endregion

        public DataSource()
        {
        }

        #region Properties

        public string ConnectionString
        {
            get { return _ConnectionString; }
            set { _ConnectionString = value; }
        }

        /// <summary>
        /// The start of a connection string for an Access file; the file path follows it.
        /// </summary>
        public string connectionStringPart
        {
            get { return "Driver={Microsoft Access Driver (*.mdb)};DBQ="; }
        }

        public string DSN
        {
            get { return _DSN; }
            set { _DSN = value; }
        }

        public string UID
        {
            get { return _UID; }
            set { _UID = value; }
        }

        public string PWD
        {
            get { return _PWD; }
            set { _PWD = value; }
        }

        public DSNType DataSourseType
        {
            get { return _DataSourseType; }
            set { _DataSourseType = value; }
        }

        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        public List<Column> ColumnList
        {
            get { return _ColumnList; }
            set { _ColumnList = value; }
        }

        public List<fieledStructure> FieldsList
        {
            get { return _FieldsList; }
            set { _FieldsList = value; }
        }

        /// <summary>
        /// The fields that are not binary, as split by LoadTextAndPhotoFileds.
        /// </summary>
        public List<fieledStructure> TextFieldList
        {
            get { return _TextFieldList; }
        }

        /// <summary>
        /// The saved queries of the card.
        /// </summary>
        public List<QueryClass> QuerryList
        {
            get { return _QuerryList; }
        }

        public string Query
        {
            get { return _Query; }
            set { _Query = value; }
        }

        /// <summary>
        /// The WHERE condition (without the word WHERE) used while UseCustomQuery is on.
        /// </summary>
        public string CustomQuery
        {
            get { return _CustomQuery; }
            set { _CustomQuery = value; }
        }

        public bool UseCustomQuery
        {
            get { return _UseCustomQuery; }
            set { _UseCustomQuery = value; }
        }

        /// <summary>
        /// An " Order By ..." clause used with the custom query.
        /// </summary>
        public string SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }

        public bool IsDirty
        {
            get { return _IsDirty; }
            set { _IsDirty = value; }
        }

        public bool PKFieldExists
        {
            get { return _PKFieldExists; }
            set { _PKFieldExists = value; }
        }

        public string PKFieldName
        {
            get { return _PKFieldName; }
            set { _PKFieldName = value; }
        }

        /// <summary>
        /// The selected rows of the record list, as row indexes in strings.
        /// </summary>
        public ArrayList ListRowIndexes
        {
            get { return _ListRowIndexes; }
            set { _ListRowIndexes = value; }
        }

        public bool MultiRowSelect
        {
            get { return _MultiRowSelect; }
            set { _MultiRowSelect = value; }
        }

        public int RowsCount
        {
            get { return containerTable == null ? 0 : containerTable.Rows.Count; }
        }

        public bool EnablePrintStatus
        {
            get { return _EnablePrintStatus; }
            set { _EnablePrintStatus = value; }
        }

        public string DateTimeField_PStatus
        {
            get { return _DateTimeField_PStatus; }
            set { _DateTimeField_PStatus = value; }
        }

        public string TextField_PStatus
        {
            get { return _TextField_PStatus; }
            set { _TextField_PStatus = value; }
        }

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

        public string[] Permissions
        {
            get { return _Permissions; }
            set { _Permissions = value; }
        }

        public int UserLevel
        {
            get { return _UserLevel; }
            set { _UserLevel = value; }
        }

        public bool KeyPresent
        {
            get { return _KeyPresent; }
            set { _KeyPresent = value; }
        }

        public int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        #endregion

        #region Connection and schema

        /// <summary>
        /// The source type of an ODBC driver. The engines that take plain SQL (PostgreSQL,
        /// MariaDB/MySQL, SQLite, SQL Server) are SQL.
        /// </summary>
        public DSNType GetDSNType(string driverName)
        {
            string d = ("" + driverName).ToLower();
            if (d.Contains("excel"))
                return DSNType.EXCEL;
            if (d.Contains("text"))
                return DSNType.Text;
            if (d.Contains("csv"))
                return DSNType.CSV;
            if (d.Contains("access") || d.Contains("*.mdb"))
                return DSNType.Access;
            if (d.Contains("oracle"))
                return DSNType.Oracle;
            if (d.Contains("sql server") || d.Contains("sql native") || d.Contains("postgres") || d.Contains("mariadb")
                || d.Contains("mysql") || d.Contains("sqlite"))
                return DSNType.SQL;
            return DSNType.NotSupported;
        }

        /// <summary>
        /// Puts the table and view names into cb. ValueMember carries the source type name.
        /// </summary>
        public void GetTables(ComboBox cb, string conn, DSNType t)
        {
            cb.Items.Clear();
            cb.Text = "";
            cb.ValueMember = t.ToString();
            using (OdbcConnection cn = new OdbcConnection(conn))
            {
                cn.Open();
                // The catalog is read with SQL, because OdbcConnection.GetSchema fails on Mono.
                string driver = cn.Driver.ToLower();
                string sql;
                if (driver.Contains("sqlite"))
                    sql = "SELECT name FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite_%' ORDER BY name";
                else if (driver.Contains("maodbc") || driver.Contains("myodbc"))
                    sql = "SELECT table_name FROM information_schema.tables WHERE table_schema = DATABASE() ORDER BY table_name";
                else
                    sql = "SELECT table_name FROM information_schema.tables WHERE table_schema NOT IN ('pg_catalog','information_schema') ORDER BY table_name";
                using (OdbcCommand cmd = new OdbcCommand(sql, cn))
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                        cb.Items.Add(r.GetString(0));
                }
            }
        }

        /// <summary>
        /// The columns of a query's result, read from its schema. keyFields, when given, receives
        /// the key columns.
        /// </summary>
        internal static List<fieledStructure> ReadFields(string conn, string sql, List<fieledStructure> keyFields)
        {
            List<fieledStructure> fields = new List<fieledStructure>();
            using (OdbcConnection cn = new OdbcConnection(conn))
            {
                cn.Open();
                using (OdbcCommand cmd = new OdbcCommand(sql, cn))
                using (OdbcDataReader r = cmd.ExecuteReader(CommandBehavior.KeyInfo | CommandBehavior.SchemaOnly))
                {
                    foreach (DataRow row in r.GetSchemaTable().Rows)
                    {
                        fieledStructure fs = new fieledStructure();
                        fs.Name = row["ColumnName"].ToString();
                        fs.type = ((System.Type)row["DataType"]).FullName;
                        fields.Add(fs);
                        if (keyFields != null && row["IsKey"] != DBNull.Value && (bool)row["IsKey"])
                            keyFields.Add(fs);
                    }
                }
            }
            return fields;
        }

        private static List<fieledStructure> ReadTableFields(string conn, string table, List<fieledStructure> keyFields)
        {
            return ReadFields(conn, "SELECT * FROM " + table + " WHERE 1=0", keyFields);
        }

        /// <summary>
        /// Lists the table's columns in full (Text the name, Tag the type name) and the key
        /// candidates in keyCombo.
        /// </summary>
        public void GetTableFields(ListView full, ComboBox keyCombo, string conn, string table, DSNType t)
        {
            List<fieledStructure> keys = new List<fieledStructure>();
            List<fieledStructure> fields = ReadTableFields(conn, table, keys);
            full.Items.Clear();
            foreach (fieledStructure fs in fields)
            {
                ListViewItem item = new ListViewItem(fs.Name);
                item.Tag = fs.type;
                full.Items.Add(item);
            }
            FillKeyCombo(keyCombo, fields, keys);
        }

        /// <summary>
        /// Key candidates are the fields that are not binary, the table's own key first.
        /// </summary>
        private static void FillKeyCombo(ComboBox cb, List<fieledStructure> fields, List<fieledStructure> keys)
        {
            cb.Items.Clear();
            foreach (fieledStructure fs in keys)
                cb.Items.Add(fs);
            foreach (fieledStructure fs in fields)
                if (fs.type != "System.Byte[]" && !keys.Contains(fs))
                    cb.Items.Add(fs);
        }

        /// <summary>
        /// The key candidates, the first one chosen.
        /// </summary>
        public void GetTableTextFieldsTOCombobox_Ukey(ComboBox cb, string conn, string table, DSNType t)
        {
            List<fieledStructure> keys = new List<fieledStructure>();
            FillKeyCombo(cb, ReadTableFields(conn, table, keys), keys);
            if (cb.Items.Count > 0)
                cb.SelectedIndex = 0;
        }

        public void GetTableTextFieldsTOCombobox_Text(ComboBox cb, string conn, string table, DSNType t)
        {
            FillTypeCombo(cb, ReadTableFields(conn, table, null), "System.String");
        }

        public void GetTableTextFieldsTOCombobox_DateTime(ComboBox cb, string conn, string table, DSNType t)
        {
            FillTypeCombo(cb, ReadTableFields(conn, table, null), "System.DateTime");
        }

        private static void FillTypeCombo(ComboBox cb, List<fieledStructure> fields, string type)
        {
            cb.Items.Clear();
            foreach (fieledStructure fs in fields)
                if (fs.type == type)
                    cb.Items.Add(fs);
        }

        /// <summary>
        /// The key columns of the bound table.
        /// </summary>
        public List<fieledStructure> GetPrimaryKeyFieldsList()
        {
            List<fieledStructure> keys = new List<fieledStructure>();
            ReadTableFields(ConnectionString, TableName, keys);
            return keys;
        }

        /// <summary>
        /// All columns of the bound table (Excel and CSV sources take every column).
        /// </summary>
        public List<fieledStructure> GetTableFields_ExcelCSV()
        {
            return ReadTableFields(ConnectionString, TableName, null);
        }

        public bool IsDataBaseConnected()
        {
            return !string.IsNullOrEmpty(ConnectionString) && !string.IsNullOrEmpty(TableName);
        }

        public bool IsValid()
        {
            return IsDataBaseConnected();
        }

        public bool ISPKFieldExists()
        {
            return PKFieldExists && !string.IsNullOrEmpty(PKFieldName);
        }

        /// <summary>
        /// The connection as shown in the card properties; the password is left out.
        /// </summary>
        public override string ToString()
        {
            if (!IsDataBaseConnected())
                return "";
            return "DSN=" + DSN + "; Table=" + TableName;
        }

        #endregion

        #region Fields and query

        /// <summary>
        /// The field names for the SELECT, or "*" when no fields are chosen.
        /// </summary>
        public string GetFieldString()
        {
            if (FieldsList == null || FieldsList.Count == 0)
                return "*";
            List<string> names = new List<string>();
            foreach (fieledStructure fs in FieldsList)
                names.Add(fs.Name);
            return string.Join(", ", names.ToArray());
        }

        public void CreateQuery(string fields)
        {
            Query = "SELECT " + fields + " FROM " + TableName;
        }

        /// <summary>
        /// Reads the fields and their types from the result of Query.
        /// </summary>
        public void LoadFieldList()
        {
            if (string.IsNullOrEmpty(Query))
                return;
            FieldsList = ReadFields(ConnectionString, Query, null);
        }

        /// <summary>
        /// Drops repeated fields and puts the binary fields last, so the SELECT reads the long
        /// data after the other columns.
        /// </summary>
        public void ArrangeFieldList()
        {
            List<fieledStructure> arranged = new List<fieledStructure>();
            List<fieledStructure> binary = new List<fieledStructure>();
            foreach (fieledStructure fs in FieldsList)
            {
                if (arranged.Exists(a => a.Name == fs.Name) || binary.Exists(a => a.Name == fs.Name))
                    continue;
                if (fs.type == "System.Byte[]")
                    binary.Add(fs);
                else
                    arranged.Add(fs);
            }
            arranged.AddRange(binary);
            FieldsList = arranged;
        }

        public void LoadTextAndPhotoFileds()
        {
            _TextFieldList = new List<fieledStructure>();
            _PhotoFieldList = new List<fieledStructure>();
            foreach (fieledStructure fs in FieldsList)
            {
                if (fs.type == "System.Byte[]")
                    _PhotoFieldList.Add(fs);
                else
                    _TextFieldList.Add(fs);
            }
        }

        /// <summary>
        /// The SELECT of the records: Query, with the custom condition and sort order while
        /// UseCustomQuery is on. Without a sort order the records come by key (or first field), so
        /// every read gives the rows in the order of the record list, even after an update.
        /// </summary>
        private string GetSelect()
        {
            string sql = Query;
            string sort = "";
            if (UseCustomQuery)
            {
                if (!string.IsNullOrEmpty(CustomQuery) && CustomQuery.Trim() != "")
                    sql += " WHERE " + CustomQuery;
                sort = "" + SortOrder;
            }
            if (sort.Trim() == "")
            {
                if (ISPKFieldExists())
                    sort = " ORDER BY " + PKFieldName;
                else if (FieldsList != null && FieldsList.Count > 0)
                    sort = " ORDER BY " + FieldsList[0].Name;
            }
            return sql + sort;
        }

        /// <summary>
        /// Reads the records into the container table. currentRecord is kept.
        /// </summary>
        public void FillContainerTable()
        {
            DataTable table = new DataTable();
            using (OdbcConnection cn = new OdbcConnection(ConnectionString))
            using (OdbcDataAdapter da = new OdbcDataAdapter(GetSelect(), cn))
            {
                da.Fill(table);
            }
            containerTable = table;
        }

        /// <summary>
        /// The WHERE condition that finds text in a field: text at the start for text fields, the
        /// same value for numbers and dates.
        /// </summary>
        public string CreateCustomQuery(string field, string text, string fieldType)
        {
            switch (fieldType)
            {
                case "System.String":
                    return field + " Like '" + text.Replace("'", "''") + "%'";
                case "System.Int16":
                case "System.Int32":
                case "System.Int64":
                case "System.Decimal":
                case "System.Double":
                    return field + " = " + Convert.ToDouble(text).ToString(System.Globalization.CultureInfo.InvariantCulture);
                case "System.DateTime":
                    DateTime d = Convert.ToDateTime(text);
                    if (DataSourseType == DSNType.Access)
                        return field + " = #" + d.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
                    return field + " = '" + d.ToString("yyyy-MM-dd") + "'";
                default:
                    return field + " = '" + text.Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// Puts the distinct values of a field into cb, as the search texts.
        /// </summary>
        public void GetTableTextFieldsTOCombobox_SearchText(ToolStripComboBox cb, string field, string table)
        {
            cb.Items.Clear();
            cb.Text = "";
            using (OdbcConnection cn = new OdbcConnection(ConnectionString))
            using (OdbcCommand cmd = new OdbcCommand("SELECT DISTINCT " + field + " FROM " + table + " WHERE " + field + " IS NOT NULL ORDER BY " + field, cn))
            {
                cn.Open();
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                        cb.Items.Add(ToText(r.GetValue(0)));
                }
            }
        }

        #endregion

        #region Record list

        /// <summary>
        /// Shows the records of the container table in lv. False when that fails.
        /// </summary>
        public bool list_DataView(ref OAKControls.OAKListView lv)
        {
            try
            {
                if (containerTable == null)
                    FillContainerTable();
                ShowRecords(lv);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the records of the current query and shows them in lv.
        /// </summary>
        public bool list_DataView(ref OAKControls.OAKListView lv, string table)
        {
            FillContainerTable();
            ShowRecords(lv);
            return true;
        }

        public bool list_DataView_CustomQuery(ref OAKControls.OAKListView lv, string table)
        {
            return list_DataView(ref lv, table);
        }

        public bool list_DataView_SearchQuery(ref OAKControls.OAKListView lv, string field, string text, string table, string fieldType)
        {
            UseCustomQuery = true;
            CustomQuery = CreateCustomQuery(field, text, fieldType);
            return list_DataView(ref lv, table);
        }

        /// <summary>
        /// One column per field, keyed by the field name, and one row per record, in the order of
        /// the container table. Each row's Tag is a PKField with the record's key.
        /// </summary>
        private void ShowRecords(ListView lv)
        {
            lv.BeginUpdate();
            try
            {
                lv.Items.Clear();
                lv.Columns.Clear();
                foreach (DataColumn c in containerTable.Columns)
                    lv.Columns.Add(c.ColumnName, c.ColumnName, 100);
                bool hasKey = ISPKFieldExists() && containerTable.Columns.Contains(PKFieldName);
                foreach (DataRow row in containerTable.Rows)
                {
                    ListViewItem item = new ListViewItem(ToText(row[0]));
                    for (int i = 1; i < containerTable.Columns.Count; i++)
                        item.SubItems.Add(ToText(row[i]));
                    PKField key = new PKField();
                    key.PKName = "";
                    key.PKType = "";
                    if (hasKey)
                    {
                        key.PKName = PKFieldName;
                        key.PKType = PKFieldObj.PKType;
                        key.PKValue = row[PKFieldName];
                    }
                    item.Tag = key;
                    lv.Items.Add(item);
                }
            }
            finally
            {
                lv.EndUpdate();
            }
        }

        /// <summary>
        /// A value as shown in the list and on the card: "" for none or binary data, dates without
        /// a time as short dates.
        /// </summary>
        internal static string ToText(object value)
        {
            if (value == null || value == DBNull.Value || value is byte[])
                return "";
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString();
            }
            return value.ToString();
        }

        #endregion

        #region Saved queries

        public void LoadQueryList(ToolStripComboBox cb, string selectName)
        {
            // A combo bound to the field names cannot take items.
            if (cb.ComboBox.DataSource != null)
                return;
            cb.Items.Clear();
            cb.Items.Add("");
            foreach (QueryClass q in QuerryList)
                cb.Items.Add(q.QueryName);
            int index = cb.Items.IndexOf(selectName);
            cb.SelectedIndex = index > 0 ? index : 0;
        }

        /// <summary>
        /// The saved query of that name, or an empty query.
        /// </summary>
        public QueryClass GetQuery(string name)
        {
            QueryClass q = QuerryList.Find(x => x.QueryName == name);
            return q ?? new QueryClass();
        }

        public void saveQuery_ToDataSource(string customQuery, string queryName, string[] argList, bool useInputForm, string sortOrder)
        {
            if (QuerryList.Exists(x => x.QueryName == queryName))
                throw new Exception("Query name already exist, please choose another one");
            QueryClass q = new QueryClass();
            q.QueryName = queryName;
            SetQuery(q, customQuery, argList, useInputForm, sortOrder);
            QuerryList.Add(q);
        }

        public void updateQuery_ToDataSource(string customQuery, string queryName, string[] argList, bool useInputForm, string sortOrder)
        {
            QueryClass q = QuerryList.Find(x => x.QueryName == queryName);
            if (q == null)
                throw new Exception("Query " + queryName + " not found");
            SetQuery(q, customQuery, argList, useInputForm, sortOrder);
        }

        private static void SetQuery(QueryClass q, string customQuery, string[] argList, bool useInputForm, string sortOrder)
        {
            q.Query = customQuery;
            q.inputArgList = argList;
            q.UseInputForm = useInputForm;
            q.SortOrder = sortOrder;
        }

        public void DeleteQueryList(string queryName)
        {
            if (QuerryList.RemoveAll(x => x.QueryName == queryName) == 0)
                throw new Exception("Query " + queryName + " not found");
        }

        #endregion

        #region Records

        /// <summary>
        /// Deletes the record with that key.
        /// </summary>
        public bool DeleteRecordFromDatabase(PKField key)
        {
            if (string.IsNullOrEmpty(key.PKName))
                return false;
            using (OdbcConnection cn = new OdbcConnection(ConnectionString))
            using (OdbcCommand cmd = new OdbcCommand("DELETE FROM " + TableName + " WHERE " + key.PKName + " = ?", cn))
            {
                cmd.Parameters.AddWithValue("@key", key.PKValue);
                cn.Open();
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        /// <summary>
        /// Sets the print status: scope "1" the current record, "0" every record of the current
        /// query. Printed is text '1' and today's date, not printed '0' and no date.
        /// </summary>
        public bool MarkAllPrintStatus(bool status, string textField, string scope)
        {
            return SetPrintStatus(status, DateTimeField_PStatus, textField, scope == "1");
        }

        /// <summary>
        /// Sets the print status of the current record.
        /// </summary>
        public bool UpdatePrintStatus(bool status, string dateField, string textField)
        {
            return SetPrintStatus(status, dateField, textField, true);
        }

        private bool SetPrintStatus(bool status, string dateField, string textField, bool currentOnly)
        {
            if (string.IsNullOrEmpty(textField))
                return false;
            string sql = "UPDATE " + TableName + " SET " + textField + " = ?";
            if (!string.IsNullOrEmpty(dateField))
                sql += ", " + dateField + " = ?";
            using (OdbcConnection cn = new OdbcConnection(ConnectionString))
            using (OdbcCommand cmd = new OdbcCommand())
            {
                cmd.Connection = cn;
                cmd.Parameters.Add("@text", OdbcType.VarChar).Value = status ? "1" : "0";
                if (!string.IsNullOrEmpty(dateField))
                    cmd.Parameters.Add("@date", OdbcType.Date).Value = status ? (object)DateTime.Today : DBNull.Value;
                if (currentOnly)
                {
                    if (!ISPKFieldExists() || !IsRowValid())
                        return false;
                    sql += " WHERE " + PKFieldName + " = ?";
                    cmd.Parameters.AddWithValue("@key", containerTable.Rows[currentRecord][PKFieldName]);
                }
                else if (UseCustomQuery && !string.IsNullOrEmpty(CustomQuery) && CustomQuery.Trim() != "")
                    sql += " WHERE " + CustomQuery;
                cmd.CommandText = sql;
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            return true;
        }

        /// <summary>
        /// The records whose print status is not '1'.
        /// </summary>
        public int GetNonPrintedRowsCount()
        {
            int count = 0;
            for (int i = 0; i < RowsCount; i++)
                if (GetValue(TextField_PStatus, i) != "1")
                    count++;
            return count;
        }

        #endregion

        #region Current record

        public string GetValue(string column)
        {
            return GetValue(column, currentRecord);
        }

        public string GetValue(string column, int row)
        {
            return ToText(GetObject(column, row));
        }

        private object GetObject(string column, int row)
        {
            if (containerTable == null || row < 0 || row >= containerTable.Rows.Count || column == null
                || !containerTable.Columns.Contains(column))
                return null;
            return containerTable.Rows[row][column];
        }

        /// <summary>
        /// The current record's value as bytes; text is taken as UTF-16.
        /// </summary>
        public byte[] GetBytes(string column)
        {
            object value = GetObject(column, currentRecord);
            if (value is byte[])
                return (byte[])value;
            if (value == null || value == DBNull.Value)
                return new byte[0];
            return System.Text.Encoding.Unicode.GetBytes(ToText(value));
        }

        /// <summary>
        /// The current record's picture, or null when it has none.
        /// </summary>
        public Bitmap GetPhoto(string column)
        {
            return ToImage(GetObject(column, currentRecord) as byte[]);
        }

        /// <summary>
        /// A picture read from a binary column's bytes, or null when they hold none.
        /// </summary>
        internal static Bitmap ToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;
            try
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                using (Image img = Image.FromStream(ms))
                    return new Bitmap(img);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The current record's value, used as an image file name.
        /// </summary>
        public string GetImageFileName(string column)
        {
            return GetValue(column);
        }

        public bool IsRowValid()
        {
            return currentRecord >= 0 && currentRecord < RowsCount;
        }

        public void MoveNext()
        {
            currentRecord++;
        }

        /// <summary>
        /// True while selected rows are left; makes the next selected row the current record.
        /// </summary>
        public bool IsMultiRowValid()
        {
            if (ListRowIndexes == null || currentRecord_PrintSelction >= ListRowIndexes.Count)
                return false;
            currentRecord = int.Parse(ListRowIndexes[currentRecord_PrintSelction].ToString());
            return true;
        }

        /// <summary>
        /// Makes the next selected row the current record, as MoveNext moves to the next row.
        /// </summary>
        public void MoveNext_PrintSelection()
        {
            currentRecord_PrintSelction++;
            IsMultiRowValid();
        }

        public void ClearPrintSelectionCounter()
        {
            currentRecord_PrintSelction = 0;
        }

        #endregion
    }
}
