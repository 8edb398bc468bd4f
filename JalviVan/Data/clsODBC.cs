using System;
using System.Collections;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Windows.Forms;

namespace JalviVan.Data
{
    /// <summary>
    /// The user store: the user_ table of Users.db, an SQLite file beside the program, reached
    /// through the SQLite3 ODBC driver.
    /// </summary>
    public class clsODBC
    {
        public OdbcConnection cn = new OdbcConnection("Driver=SQLite3;Database=" + Path.Combine(Path.GetDirectoryName(typeof(clsODBC).Assembly.Location), "Users.db") + ";");

        /// <summary>
        /// Opens the connection and gives it to the command.
        /// </summary>
        public void cmdOpen(OdbcCommand cmd)
        {
            if (cn.State != ConnectionState.Open)
                cn.Open();
            cmd.Connection = cn;
        }

        /// <summary>
        /// Fills the list with one item per row: the first column as its text, the row's values
        /// (an ArrayList) as its tag.
        /// </summary>
        public void list_DataView(string sql, ListView lv)
        {
            lv.Items.Clear();
            OdbcCommand cmd = new OdbcCommand(sql);
            try
            {
                cmdOpen(cmd);
                using (OdbcDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ArrayList row = new ArrayList();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row.Add(reader.GetValue(i));
                        ListViewItem item = new ListViewItem(row[0].ToString());
                        item.Tag = row;
                        lv.Items.Add(item);
                    }
                }
            }
            finally
            {
                cn.Close();
            }
        }
    }
}
