using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using System.Windows.Forms;
using JalviVan.Controls;
using JalviVan.Objects;
using Microsoft.Win32;
using ValviLio;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>
    /// The card-data jobs against the PostgreSQL DSN RenreRoPG (table employee, 4 rows), worked
    /// through DocumentSpace as FrmMain hosts it, in the Professional edition (Version 2).
    /// Tests that change rows put them back; the employee table keeps its 4 rows.
    /// </summary>
    public class DataTests : IDisposable
    {
        const string Dsn = "RenreRoPG";
        const string SettingsKey = @"Software\WELLADEX Solutions\RenreRo";

        readonly Dictionary<string, Dictionary<string, object>> settings;
        readonly FrmMain main;
        readonly DocumentSpace space;
        readonly ListView records;

        public DataTests()
        {
            settings = SaveSettings();
            main = new FrmMain();
            space = Ui.Find<DocumentSpace>(main, "documentSpace1");
            space.ApplyLoginSettings(null, 0, true, 2);
            // FrmMain starts maximized, which takes no effect without a window manager.
            main.WindowState = FormWindowState.Normal;
            main.Bounds = Screen.PrimaryScreen.WorkingArea;
            main.Show();
            records = Ui.Find<ListView>(space, "lstv_Employee");
        }

        public void Dispose()
        {
            main.Dispose();
            RestoreSettings(settings);
        }

        #region Helpers

        /// <summary>The program writes its view settings to HKCU; they are put back after each test.</summary>
        static Dictionary<string, Dictionary<string, object>> SaveSettings()
        {
            var saved = new Dictionary<string, Dictionary<string, object>>();
            SaveKey(SettingsKey, saved);
            return saved;
        }

        static void SaveKey(string path, Dictionary<string, Dictionary<string, object>> saved)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(path))
            {
                if (key == null)
                    return;
                saved[path] = key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
                foreach (string sub in key.GetSubKeyNames())
                    SaveKey(path + "\\" + sub, saved);
            }
        }

        static void RestoreSettings(Dictionary<string, Dictionary<string, object>> saved)
        {
            Registry.CurrentUser.DeleteSubKeyTree(SettingsKey, false);
            foreach (var k in saved)
                using (var key = Registry.CurrentUser.CreateSubKey(k.Key))
                    foreach (var v in k.Value)
                        key.SetValue(v.Key, v.Value);
        }

        static void Exec(string sql)
        {
            using (var cn = new OdbcConnection("DSN=" + Dsn))
            using (var cmd = new OdbcCommand(sql, cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        internal static List<string> Rows(string sql)
        {
            var rows = new List<string>();
            using (var cn = new OdbcConnection("DSN=" + Dsn))
            using (var cmd = new OdbcCommand(sql, cn))
            {
                cn.Open();
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => r.IsDBNull(i) ? "" : Convert.ToString(r.GetValue(i), System.Globalization.CultureInfo.InvariantCulture))));
            }
            return rows;
        }

        /// <summary>Print status as the test database starts with it.</summary>
        internal static void RestorePrintStatus()
        {
            Exec("UPDATE employee SET pstatus = CASE WHEN emp_id = 2 THEN '1' ELSE '0' END, pdate = CASE WHEN emp_id = 2 THEN DATE '2024-03-01' END");
        }

        static void Click(Control root, string button)
        {
            Ui.Find<Button>(root, button).PerformClick();
        }

        void Ribbon(string name)
        {
            Ribbon(space, name);
        }

        /// <summary>Presses a ribbon button of the side bar, opening the side-bar panel that holds it first.</summary>
        internal static void Ribbon(DocumentSpace space, string name)
        {
            var button = Ui.Find<Button>(space, name);
            var bar = Ui.Find<DevComponents.DotNetBar.SideBar>(space, "sideBar1");
            foreach (var header in bar.Controls.OfType<Button>().Where(b => b.GetType().Name == "PanelHeader").ToList())
            {
                if (button.CanSelect)
                    break;
                header.PerformClick();
            }
            button.PerformClick();
        }

        static void Choose(ComboBox combo, string text)
        {
            combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == text);
        }

        static ToolStripItem Item(Control root, string name)
        {
            foreach (ToolStrip strip in All(root).OfType<ToolStrip>())
            {
                var found = Item(strip.Items, name);
                if (found != null)
                    return found;
            }
            throw new ArgumentException(name);
        }

        static ToolStripItem Item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == name)
                    return item;
                var menu = item as ToolStripDropDownItem;
                var found = menu == null ? null : Item(menu.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        string Cell(int row, string column)
        {
            return records.Items[row].SubItems[records.Columns[column].Index].Text;
        }

        IEnumerable<string> Column(string column)
        {
            return records.Items.Cast<ListViewItem>().Select(i => i.SubItems[records.Columns[column].Index].Text);
        }

        void Select(int row)
        {
            records.SelectedItems.Clear();
            records.Items[row].Selected = true;
        }

        /// <summary>
        /// The wizard steps on a started wizard up to the field page of the employee table: the
        /// DSN, then the table.
        /// </summary>
        static void ToFieldPage(Form wizard)
        {
            Click(wizard, "btn_Next");
            Ui.Find<ListView>(wizard, "listView_datasource").Items.Cast<ListViewItem>().First(i => i.Text == Dsn).Selected = true;
            Click(wizard, "btn_Next");
            Choose(Ui.Find<ComboBox>(wizard, "cmbtable"), "employee");
            Click(wizard, "btn_Next");
        }

        void Import(bool printStatus)
        {
            Import(space, printStatus);
        }

        /// <summary>
        /// "Import Wizard": the DSN, table employee, all fields, emp_id as unique key and, when
        /// asked, pdate/pstatus as the print-status columns.
        /// </summary>
        internal static void Import(DocumentSpace space, bool printStatus)
        {
            Ui.OnNextDialog(wizard =>
            {
                ToFieldPage(wizard);
                Click(wizard, "btn_SelectAll");
                Ui.OnNextDialog(options =>
                {
                    Choose(Ui.Find<ComboBox>(options, "comboBox_FieldList"), "emp_id");
                    if (printStatus)
                    {
                        Ui.Find<CheckBox>(options, "checkBox_EnablePrintStatus").Checked = true;
                        Choose(Ui.Find<ComboBox>(options, "comboBox_DateTime"), "pdate");
                        Choose(Ui.Find<ComboBox>(options, "comboBox_Text"), "pstatus");
                    }
                    Click(options, "btn_OK");
                });
                Ui.Find<CheckBox>(wizard, "checkBox_UniqueKey").Checked = true;
                Click(wizard, "btn_Finish");
            });
            Ribbon(space, "btnImportData");
        }

        #endregion

        [Fact]
        public void ImportWizardBindsTheTableWithKeyAndPrintStatusAndListsTheRecords()
        {
            Import(true);

            var ds = space.DataSource;
            Assert.Equal("employee", ds.TableName);
            Assert.Contains("DSN=" + Dsn, ds.ConnectionString);
            Assert.Equal(JalviVan.Data.DataSource.DSNType.SQL, ds.DataSourseType);
            Assert.True(ds.ISPKFieldExists());
            Assert.Equal("emp_id", ds.PKFieldName);
            Assert.True(ds.EnablePrintStatus);
            Assert.Equal("pdate", ds.DateTimeField_PStatus);
            Assert.Equal("pstatus", ds.TextField_PStatus);
            // ">>" moved every field; the photo column is read after the others.
            Assert.Equal(7, ds.FieldsList.Count);
            Assert.Equal("photo", ds.FieldsList.Last().Name);
            Assert.Equal(new[] { "1", "2", "3", "4" }, Column("emp_id"));
            Assert.Equal("O'Brien", Cell(1, "last_name"));
            Assert.Equal(2, ((JalviVan.Data.DataSource.PKField)records.Items[1].Tag).PKValue);
            Assert.True(Ui.Find<Button>(space, "btnChangeCardStatus").Enabled);
            Assert.True(Item(space, "toolStripButton_add").Enabled);
        }

        [Fact]
        public void TheSelectedRecordShowsOnABoundTextInDataMode()
        {
            Ui.Press("Ok");
            Ribbon("btnNewDocument");
            Import(false);
            // A text object bound to first_name, as the text editor leaves it.
            var text = new DrawText(10, 10, 120, 20);
            text.ColumnName = "first_name";
            text.DataBound = true;
            space.CurrentDocument.Items.Add(text);
            Assert.Equal("[first_name]", text.Text);

            Item(space, "toolSwitchMode").PerformClick();
            Select(2);
            Assert.Equal("Carla", text.Text);
            Select(1);
            Assert.Equal("Brian", text.Text);
            Item(space, "toolSwitchMode").PerformClick();
            Assert.Equal("[first_name]", text.Text);
        }

        [Fact]
        public void RefreshFiltersByFieldAndTextAndShowsAllAgainWithoutAFilter()
        {
            Import(false);
            var field = (ToolStripComboBox)Item(space, "tCombo_Filter");
            var text = (ToolStripComboBox)Item(space, "tCombo_Filterby");
            // The field list reacts only to a choice made in it, with the focus on it.
            field.ComboBox.Focus();
            Application.DoEvents();
            field.ComboBox.SelectedIndex = field.ComboBox.FindStringExact("last_name");
            Assert.Contains("O'Brien", text.Items.Cast<object>().Select(i => i.ToString()));
            Choose(text.ComboBox, "O'Brien");

            Ribbon("btnRefreshData");
            Assert.Equal(new[] { "2" }, Column("emp_id"));
            Assert.Equal("O'Brien", space.DataSource.GetValue("last_name"));

            field.ComboBox.SelectedIndex = -1;
            Ribbon("btnRefreshData");
            Assert.Equal(new[] { "1", "2", "3", "4" }, Column("emp_id"));
        }

        [Fact]
        public void QueryEditorBuildsSavesRunsEditsAndDeletesAQueryWithAUserInputValue()
        {
            Import(false);
            var ds = space.DataSource;
            Action<Form> answerOBrien = input =>
            {
                Ui.Find<TextBox>(input, "txt_Value1").Text = "O'Brien";
                Click(input, "btn_Run");
            };
            // A Boolean field (as an ODBC bit column reads) is offered the number operators.
            var active = new JalviVan.Data.DataSource.fieledStructure { Name = "active", type = "System.Boolean" };
            ds.FieldsList.Add(active);
            string[] booleanOperators = null;
            // Build last_name <> <User Input>, sorted by emp_id descending, save it as "others"
            // and run it with a value that holds a quote.
            Ui.OnNextDialog(editor =>
            {
                ds.FieldsList.Remove(active);
                Choose(Ui.Find<ComboBox>(editor, "combo_Param1"), "active");
                booleanOperators = Ui.Find<ComboBox>(editor, "combo_Operator1").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                Choose(Ui.Find<ComboBox>(editor, "combo_Param1"), "last_name");
                Choose(Ui.Find<ComboBox>(editor, "combo_Operator1"), "<>");
                Ui.Find<ComboBox>(editor, "combo_ParamValue1").Text = "<User Input>";
                // A second user-input condition, built once (its save cancelled) and then cleared,
                // asks for nothing any more.
                Choose(Ui.Find<ComboBox>(editor, "combo_Param2"), "first_name");
                Choose(Ui.Find<ComboBox>(editor, "combo_Operator2"), "=");
                Ui.Find<ComboBox>(editor, "combo_ParamValue2").Text = "<User Input>";
                Ui.OnNextDialog(save => save.Close());
                Click(editor, "btn_Save");
                Choose(Ui.Find<ComboBox>(editor, "combo_Param2"), "");
                Ui.Find<CheckBox>(editor, "checkBox_SortOrder").Checked = true;
                Choose(Ui.Find<ComboBox>(editor, "cmb_SortField"), "emp_id");
                Ui.Find<RadioButton>(editor, "radioButton_Descending").Checked = true;
                Ui.OnNextDialog(save =>
                {
                    Ui.Find<TextBox>(save, "txt_QueryName").Text = "others";
                    Click(save, "btn_OK");
                });
                Click(editor, "btn_Save");
                Ui.OnNextDialog(answerOBrien);
                Click(editor, "btn_Run");
            });
            Item(space, "queryEditorToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "4", "3", "1" }, Column("emp_id"));
            Assert.Equal("others", ds.QuerryList.Single().QueryName);
            Assert.Equal("last_name <> '<User Input>'", ds.QuerryList[0].Query);
            Assert.True(ds.QuerryList[0].UseInputForm);
            Assert.Equal(new[] { "last_name", null, null }, ds.QuerryList[0].inputArgList);
            Assert.Equal(new[] { "=", "<>", "<", "<=", ">", ">=", "Null", "Not Null" }, booleanOperators);

            // Refresh shows all records again; the saved query, run later, brings its own sort.
            Ribbon("btnRefreshData");
            Assert.Equal(4, records.Items.Count);
            Ui.OnNextDialog(editor =>
            {
                Ui.Find<CheckBox>(editor, "checkBox_DefineQuery").Checked = false;
                var tree = Ui.Find<TreeView>(editor, "treeView_QueryList");
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "others");
                Ui.OnNextDialog(answerOBrien);
                Click(editor, "btn_Run");
            });
            Item(space, "queryEditorToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "4", "3", "1" }, Column("emp_id"));

            // Edit the saved query's text and run it, still asking for its value; then delete it.
            string edited = null;
            int afterDelete = -1;
            Ui.OnNextDialog(editor =>
            {
                Ui.Find<CheckBox>(editor, "checkBox_DefineQuery").Checked = false;
                var tree = Ui.Find<TreeView>(editor, "treeView_QueryList");
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "others");
                Click(editor, "btn_EditQuery");
                Ui.Find<TextBox>(editor, "txt_SQL").Text = "last_name = '<User Input>' OR emp_id = 4";
                Click(editor, "btn_Save");
                edited = ds.QuerryList.Single().Query;
                Ui.OnNextDialog(answerOBrien);
                Click(editor, "btn_Run");
            });
            Item(space, "queryEditorToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "2", "4" }, Column("emp_id"));
            Ui.OnNextDialog(editor =>
            {
                Ui.Find<CheckBox>(editor, "checkBox_DefineQuery").Checked = false;
                var tree = Ui.Find<TreeView>(editor, "treeView_QueryList");
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "others");
                Ui.Press("Yes");
                Click(editor, "btn_DeleteQuery");
                afterDelete = ds.QuerryList.Count;
                Click(editor, "btn_Close");
            });
            Item(space, "queryEditorToolStripMenuItem").PerformClick();
            Assert.Equal("last_name = '<User Input>' OR emp_id = 4", edited);
            Assert.Equal(0, afterDelete);
        }

        [Fact]
        public void CardStatusFilterAppliesToAllOrConditionsAndAnEditedSortedQueryKeepsItsSort()
        {
            Import(true);
            // last_name = 'Berg' OR first_name = 'Brian', not printed, by emp_id descending,
            // saved as "sorted".
            Ui.OnNextDialog(editor =>
            {
                Choose(Ui.Find<ComboBox>(editor, "combo_Param1"), "last_name");
                Choose(Ui.Find<ComboBox>(editor, "combo_Operator1"), "=");
                Ui.Find<ComboBox>(editor, "combo_ParamValue1").Text = "Berg";
                Choose(Ui.Find<ComboBox>(editor, "combo_Param2"), "first_name");
                Choose(Ui.Find<ComboBox>(editor, "combo_Rel1"), "OR");
                Choose(Ui.Find<ComboBox>(editor, "combo_Operator2"), "=");
                Ui.Find<ComboBox>(editor, "combo_ParamValue2").Text = "Brian";
                Ui.Find<CheckBox>(editor, "checkBox_NPrinted").Checked = true;
                Ui.Find<CheckBox>(editor, "checkBox_SortOrder").Checked = true;
                Choose(Ui.Find<ComboBox>(editor, "cmb_SortField"), "emp_id");
                Ui.Find<RadioButton>(editor, "radioButton_Descending").Checked = true;
                Ui.OnNextDialog(save =>
                {
                    Ui.Find<TextBox>(save, "txt_QueryName").Text = "sorted";
                    Click(save, "btn_OK");
                });
                Click(editor, "btn_Save");
                // The saved query, edited in the same editor to Brian or Dan, saved and run:
                // Brian is printed, so Anna and Dan are listed.
                Ui.Find<CheckBox>(editor, "checkBox_DefineQuery").Checked = false;
                var tree = Ui.Find<TreeView>(editor, "treeView_QueryList");
                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().First(n => n.Text == "sorted");
                Click(editor, "btn_EditQuery");
                var sql = Ui.Find<TextBox>(editor, "txt_SQL");
                sql.Text = sql.Text.Replace("'Brian'", "'Brian' OR first_name = 'Dan'");
                Click(editor, "btn_Save");
                Click(editor, "btn_Run");
            });
            Item(space, "queryEditorToolStripMenuItem").PerformClick();
            Assert.Equal(new[] { "4", "1" }, Column("emp_id"));

            // All Printed marks the records of that query only.
            try
            {
                Ui.OnNextDialog(status =>
                {
                    Ui.Find<CheckBox>(status, "checkBox_AllPrinted").Checked = true;
                    Click(status, "btnOK");
                });
                Ribbon("btnChangeCardStatus");
                Assert.Equal(new[] { "1", "1", "0", "1" }, Rows("SELECT pstatus FROM employee ORDER BY emp_id"));
            }
            finally
            {
                RestorePrintStatus();
            }
        }

        [Fact]
        public void AddEditAndDeleteARecord()
        {
            Import(false);
            try
            {
                Ui.OnNextDialog(add =>
                {
                    Ui.Find<TextBox>(add, "emp_id").Text = "5";
                    Ui.Find<TextBox>(add, "first_name").Text = "Eve";
                    Ui.Find<TextBox>(add, "last_name").Text = "Fox";
                    Ui.Find<TextBox>(add, "dob").Text = "2000-04-05";
                    Click(add, "btn_Save");
                });
                Item(space, "toolStripButton_add").PerformClick();
                Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Column("emp_id"));
                Assert.Equal("5|Eve|Fox|0", Rows("SELECT emp_id, first_name, last_name, pstatus FROM employee WHERE emp_id = 5").Single());

                // Not printed as the query editor reads it: an empty pstatus, kept on the edit.
                Exec("UPDATE employee SET pstatus = '' WHERE emp_id = 5");
                Select(4);
                string shown = null;
                Ui.OnNextDialog(edit =>
                {
                    shown = Ui.Find<TextBox>(edit, "first_name").Text;
                    Ui.Find<TextBox>(edit, "last_name").Text = "Fox-Lee";
                    Click(edit, "btn_Save");
                });
                Item(space, "toolStripButton_Edit").PerformClick();
                Assert.Equal("Eve", shown);
                Assert.Equal("Fox-Lee", Cell(4, "last_name"));
                Assert.Equal("", Cell(4, "pstatus"));

                Select(4);
                Ui.Press("Yes");
                Item(space, "toolStripButton2").PerformClick();
                Assert.Equal(new[] { "1", "2", "3", "4" }, Column("emp_id"));
                Assert.Empty(Rows("SELECT emp_id FROM employee WHERE emp_id = 5"));
            }
            finally
            {
                Exec("DELETE FROM employee WHERE emp_id = 5");
            }
        }

        [Fact]
        public void ChangeCardStatusMarksOneRecordAndThenAll()
        {
            Import(true);
            try
            {
                string today = DateTime.Today.ToString("yyyy-MM-dd");
                Select(2);
                Ui.OnNextDialog(status =>
                {
                    Ui.Find<RadioButton>(status, "radioButton_Printed").Checked = true;
                    Click(status, "btnOK");
                });
                Ribbon("btnChangeCardStatus");
                Assert.Equal(new[] { "0|", "1|2024-03-01", "1|" + today, "0|" },
                    Rows("SELECT pstatus, to_char(pdate, 'YYYY-MM-DD') FROM employee ORDER BY emp_id"));
                Assert.Equal("1", Cell(2, "pstatus"));

                Ui.OnNextDialog(status =>
                {
                    Ui.Find<CheckBox>(status, "checkBox_AllNotPrinted").Checked = true;
                    Click(status, "btnOK");
                });
                Ribbon("btnChangeCardStatus");
                Assert.Equal(Enumerable.Repeat("0|", 4), Rows("SELECT pstatus, to_char(pdate, 'YYYY-MM-DD') FROM employee ORDER BY emp_id"));
                Assert.Equal(Enumerable.Repeat("0", 4), Column("pstatus"));
                Assert.Equal(4, space.DataSource.GetNonPrintedRowsCount());
            }
            finally
            {
                RestorePrintStatus();
            }
        }

        [Fact]
        public void WizardCreatesATableAndAddsAColumnToIt()
        {
            try
            {
                List<string> tables = null;
                string[] listed = null;
                Ui.OnNextDialog(wizard =>
                {
                    Click(wizard, "btn_Next");
                    Ui.Find<ListView>(wizard, "listView_datasource").Items.Cast<ListViewItem>().First(i => i.Text == Dsn).Selected = true;
                    Click(wizard, "btn_Next");
                    Ui.OnNextDialog(table =>
                    {
                        Ui.Find<TextBox>(table, "txt_TableName").Text = "data_badge";
                        foreach (var column in new[] { "badge_id:Integer", "holder:Text" })
                        {
                            Ui.Find<TextBox>(table, "txt_ColumnName").Text = column.Split(':')[0];
                            Choose(Ui.Find<ComboBox>(table, "cmb_ColumnType"), column.Split(':')[1]);
                            Ui.Find<CheckBox>(table, "checkBox_Key").Checked = column.StartsWith("badge_id");
                            Click(table, "btn_AddColumn");
                        }
                        Click(table, "btn_Save");
                    });
                    Click(wizard, "btn_NewTable");
                    var cmbtable = Ui.Find<ComboBox>(wizard, "cmbtable");
                    tables = cmbtable.Items.Cast<object>().Select(i => i.ToString()).ToList();
                    Choose(cmbtable, "data_badge");
                    Ui.OnNextDialog(table =>
                    {
                        var columns = Ui.Find<ListView>(table, "listView_Columns");
                        listed = columns.Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[2].Text).ToArray();
                        Ui.Find<TextBox>(table, "txt_ColumnName").Text = "issued";
                        Choose(Ui.Find<ComboBox>(table, "cmb_ColumnType"), "Date");
                        Click(table, "btn_AddColumn");
                        Click(table, "btn_Save");
                    });
                    Click(wizard, "btn_Modify");
                    Click(wizard, "btn_Cancel");
                });
                Ribbon("btnImportData");
                Assert.Contains("data_badge", tables);
                Assert.Equal(new[] { "badge_id:Yes", "holder:" }, listed);
                Assert.Equal(new[] { "badge_id|integer", "holder|character varying", "issued|date" },
                    Rows("SELECT column_name, data_type FROM information_schema.columns WHERE table_name = 'data_badge' ORDER BY ordinal_position"));
                Assert.False(space.DataSource.IsDataBaseConnected());
            }
            finally
            {
                Exec("DROP TABLE IF EXISTS data_badge");
            }
        }

        [Fact]
        public void FinishingTheWizardWithoutAUniqueKeyAsksForOneAndYesKeepsTheWizardOpen()
        {
            Ui.Asked asked = null;
            bool stillOpen = false;
            Ui.OnNextDialog(wizard =>
            {
                ToFieldPage(wizard);
                Click(wizard, "btn_SelectAll");
                asked = Ui.Press("Yes");
                Click(wizard, "btn_Finish");
                stillOpen = wizard.Visible && wizard.DialogResult == DialogResult.None;
                Click(wizard, "btn_Cancel");
            });
            Ribbon("btnImportData");
            Assert.Equal("Unique Key Selection", asked.Caption);
            Assert.True(stillOpen);
            Assert.False(space.DataSource.IsDataBaseConnected());
            Assert.Empty(records.Items);
        }
    }
}
