/*
 * Lets the user filter a data source: either build a condition from up to four
 * field/operator/value rows joined by AND or OR, optionally narrowed by a printed-status filter
 * and followed by an Order By clause, or pick a saved query from a tree list. On Load the field
 * combos are filled with the source's supported fields and the tree with its saved queries.
 * GetCustomQuery calls the four row builders in order, gathers rows whose value is "<User Input>"
 * into argList and sets useInputForm and SortOrder. Run hands the result to the DataSource and
 * closes the dialog. Save either stores a newly built query under a name from frmQuerySave or, in
 * edit mode, splits the edited text and updates the selected saved query.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;

namespace JalviVan.Data
{
    /// <summary>
    /// Summary description for FrmQueryEditor.
    /// </summary>
    [ComVisible(true)]
    public class FrmQueryEditor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Read only through the Document property; button2_Click writes textBox1's text into its
        /// DataSource.Query.
        /// </summary>
        private Core.Document _document;
        /// <summary>
        /// Escaped value text of condition rows 1 to 4, written by LoadFirstQuery through
        /// LoadFourthQuery; GetCustomQuery compares each with "&lt;User Input&gt;" to find rows
        /// whose value is asked for at run time. A Null or Not Null row sets its field to "", so it
        /// never counts as user input.
        /// </summary>
        public string query1Data;
        public string query2Data;
        public string query3Data;
        public string query4Data;
        /// <summary>
        /// Supplies the field list, the saved query list, the source type and the print-status
        /// settings, and receives the custom query and sort order on Run. Initialize and
        /// LoadDataToControls read it during Load, so it must be set before the form is shown.
        /// </summary>
        private DataSource _dataSource;

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel_Query;
        private System.Windows.Forms.ComboBox combo_Operator1;
        private System.Windows.Forms.ComboBox combo_ParamValue3;
        private System.Windows.Forms.ComboBox combo_ParamValue2;
        private System.Windows.Forms.ComboBox combo_ParamValue1;
        private System.Windows.Forms.ComboBox combo_Param3;
        private System.Windows.Forms.ComboBox combo_Param2;
        private System.Windows.Forms.ComboBox combo_Param1;
        private System.Windows.Forms.ComboBox combo_Operator3;
        private System.Windows.Forms.ComboBox combo_Operator2;
        private System.Windows.Forms.Button btn_Run;
        private System.Windows.Forms.Button btn_Clear;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.ComboBox combo_Rel2;
        private System.Windows.Forms.ComboBox combo_Rel1;
        private System.Windows.Forms.CheckBox checkBox_UseOriginal;
        private System.Windows.Forms.GroupBox groupBox_PrintStatus;
        private System.Windows.Forms.CheckBox checkBox_NPrinted;
        private System.Windows.Forms.CheckBox checkBox_Printed;
        private System.Windows.Forms.Panel panel_CardStatus;
        private System.Windows.Forms.TreeView treeView_QueryList;
        private System.Windows.Forms.Button btn_Save;
        public bool refreshEnabled=false;
        private System.Windows.Forms.TextBox txt_SQL;
        private System.Windows.Forms.GroupBox groupBox_SQL;
        private System.Windows.Forms.Button btn_EditQuery;
        private System.Windows.Forms.Button btn_DeleteQuery;
        private System.Windows.Forms.CheckBox checkBox_DefineQuery;
        private System.Windows.Forms.ComboBox combo_Operator4;
        private System.Windows.Forms.ComboBox combo_ParamValue4;
        private System.Windows.Forms.ComboBox combo_Param4;
        private System.Windows.Forms.ComboBox combo_Rel3;
        private System.Windows.Forms.Panel panel_SortOrder;
        private System.Windows.Forms.GroupBox groupBox_Sort;
        private System.Windows.Forms.RadioButton radioButton_Descending;
        private System.Windows.Forms.RadioButton radioButton_Ascending;
        private System.Windows.Forms.CheckBox checkBox_SortOrder;
        private System.Windows.Forms.ComboBox cmb_SortField;
        private System.Windows.Forms.Button btn_updateQry;
        /// <summary>
        /// True when the built or selected query has at least one "&lt;User Input&gt;" value; set
        /// by GetCustomQuery, replaced by the saved query's flag on select or run, and stored with
        /// every save or update.
        /// </summary>
        public bool useInputForm = false;
        /// <summary>
        /// Set by the Edit button; while true, typing in the query box enables Save and Save
        /// updates the selected saved query instead of building a new one. Cleared only after a
        /// successful update.
        /// </summary>
        private bool inEditMode = false;
        /// <summary>
        /// Either " Order By &lt;field&gt; Asc " / " Order By &lt;field&gt; Desc " or a single
        /// space when no sort is chosen, so it can be appended to a query unchanged.
        /// </summary>
        private string _SortOrder = "";
        /// <summary>
        /// Name of the saved query that was run; Run clears it first, so it stays "" for a query
        /// built from the rows.
        /// </summary>
        private string _QueryName = "";
        /// <summary>
        /// Set to true after a query is saved or updated successfully; nothing in this form sets it
        /// back.
        /// </summary>
        private bool _IsDirty=false;
        /// <summary>
        /// Number of argList slots GetCustomQuery has filled for rows 1 to 3; row 4 writes at this
        /// index without raising it.
        /// </summary>
        private int counter = 0;
        /// <summary>
        /// Field names of the "&lt;User Input&gt;" rows in row order, with unused slots null.
        /// Example: rows 1 and 4 ask for input, so argList becomes [field of row 1, field of row 4,
        /// null].
        /// </summary>
        public string[] argList = new string[3];
         /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmQueryEditor" /> class.
        /// </summary>
        public FrmQueryEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Gets or sets the sort order.
        /// </summary>
        /// <value>The sort order.</value>
        public string SortOrder
        {
            get { return _SortOrder; }
            set { _SortOrder = value; }
        }
        /// <summary>
        /// Gets or sets the data source.
        /// </summary>
        /// <value>The data source.</value>
        public DataSource DataSource
        {
            get{return _dataSource;}
            set{_dataSource=value;}
        }

        /// <summary>
        /// Gets or sets the name of the query.
        /// </summary>
        /// <value>The name of the query.</value>
        public string QueryName
        {
            get { return _QueryName; }
            set { _QueryName = value; }
        }
        /// <summary>
        /// Gets or sets the document.
        /// </summary>
        /// <value>The document.</value>
        public JalviVan.Core.Document Document
        {
            get { return _document; }
            set { _document = value; }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="FrmQueryEditor" /> is dirty.
        /// </summary>
        /// <value><c>true</c> if dirty; otherwise, <c>false</c>.</value>
        public bool Dirty
        {
            get { return _IsDirty; }
            set { _IsDirty = value; }
        }

        /// <summary>
        /// Handles the Click event of the button3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button3_Click(object sender, System.EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult by itself ends the dialog.
            this.DialogResult = DialogResult.Cancel;;
        }
        /// <summary>
        /// Handles the Click event of the button2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button2_Click(object sender, System.EventArgs e)
        {
            // Copies the free-text box into the document's data source query before accepting the
            // dialog.
            Document.DataSource.Query=textBox1.Text;
         
            this.DialogResult=DialogResult.OK;
        }
        /// <summary>
        /// Handles the Load event of the FrmQueryEditor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FrmQueryEditor_Load(object sender, System.EventArgs e)
        {
            // Order matters: Initialize clears the field combos and puts a blank entry at index 0
            // before LoadDataToControls appends the fields, which is why the row selection
            // handlers treat index 0 as no field.
            LoadIconImageToControls();
            Initialize();
            LoadDataToControls();
        }
        /// <summary>
        /// Loads the icon image to controls.
        /// </summary>
        private void LoadIconImageToControls()
        {
            
            // Loads the delete button's picture from an embedded resource; any exception, such as
            // a missing resource, is swallowed and the button simply has no image.
            try
            {
                Assembly myAssembly = Assembly.GetAssembly(typeof(FrmQueryEditor));
                Stream imgStream = myAssembly.GetManifestResourceStream("JalviVan.Resources.deleteQuery.png");
                btn_DeleteQuery.Image = Image.FromStream(imgStream);
            }
            catch (Exception ae)
            {}
        }
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Initialize()
        {
            // Clearing first keeps the field lists from doubling if Initialize runs again;
            // cmb_SortField is not cleared here.
            combo_Param1.Items.Clear();
            combo_Param2.Items.Clear();
            combo_Param3.Items.Clear();
            combo_Param4.Items.Clear();

            // The blank entry at index 0 lets a row be left without a field; the
            // SelectedIndexChanged handlers only act on index 1 and above.
            combo_Param1.Items.Add(""); //Empty one
            combo_Param2.Items.Add(""); //Empty one
            combo_Param3.Items.Add(""); //Empty one
            combo_Param4.Items.Add(""); //Empty one

            // Relation combos start with nothing chosen; a relation is set to its first item, AND,
            // when the field of the following row is picked.
            combo_Rel1.SelectedIndex=-1;
	        combo_Rel2.SelectedIndex=-1;
	        combo_Rel3.SelectedIndex=-1;
		    
            // GetCustomQuery uses the Enabled state of these combos as the sign that the next row
            // takes part, so all start disabled and rows 2 to 4 are ignored until a field is
            // picked for them.
            combo_Rel1.Enabled = false;
            combo_Rel2.Enabled = false;
            combo_Rel3.Enabled = false;
	        txt_SQL.Text = "";

            checkBox_UseOriginal.Checked = false;
            checkBox_SortOrder.Checked = false;

            panel_Query.Enabled = true;
            // The print-status filter is only offered when the data source enables it;
            // GetCustomQuery adds the status condition only while this group is enabled.
            if (this.DataSource.EnablePrintStatus)
                groupBox_PrintStatus.Enabled = true;
            else
                groupBox_PrintStatus.Enabled = false;

            // The designer leaves this box unchecked, so setting it here raises CheckedChanged,
            // which enables the condition rows and disables the saved-query tree, Edit and Delete.
            checkBox_DefineQuery.Checked = true;
            // The sort field and direction stay unusable until Sort By is checked.
            this.groupBox_Sort.Enabled = false;
        }

        /// <summary>
        /// Loads the data to controls.
        /// </summary>
        private void LoadDataToControls()
        {
            // Each of the five loops adds the same supported fields, in FieldsList order, as
            // separate ComboBoxItem objects carrying the field name and its type name. In the four
            // row combos the fields follow the blank entry at index 0; the sort combo has no blank
            // entry.
            for (int i = 0; i < this.DataSource.FieldsList.Count; i++)
            {
                if (ISValidType(i))
                combo_Param1.Items.Add(new ComboBoxItem(DataSource.FieldsList[i].Name, DataSource.FieldsList[i].type));
            }
            for (int i = 0; i < this.DataSource.FieldsList.Count; i++)
            {
                if (ISValidType(i))
                combo_Param2.Items.Add(new ComboBoxItem(DataSource.FieldsList[i].Name, DataSource.FieldsList[i].type));
            }
            for (int i = 0; i < this.DataSource.FieldsList.Count; i++)
            {
                if (ISValidType(i))
                combo_Param3.Items.Add(new ComboBoxItem(DataSource.FieldsList[i].Name, DataSource.FieldsList[i].type));
            }
            for (int i = 0; i < this.DataSource.FieldsList.Count; i++)
            {
                if (ISValidType(i))
                combo_Param4.Items.Add(new ComboBoxItem(DataSource.FieldsList[i].Name, DataSource.FieldsList[i].type));
            }
            for (int i = 0; i < this.DataSource.FieldsList.Count; i++)
            {
                if (ISValidType(i))
                    cmb_SortField.Items.Add(new ComboBoxItem(DataSource.FieldsList[i].Name, DataSource.FieldsList[i].type));
            }
            // With saved queries LoadTreeview builds the header and one node per query; without
            // any, only the "Query List" header is added.
            if (this.DataSource.QuerryList.Count > 0)
            {
                LoadTreeview();
            }
            else
            {
                // The header has no Tag, so the AfterSelect handler's cast fails for it and the
                // query box is cleared.
                TreeNode mainNode = new TreeNode();
                mainNode.Name = "mainNode";
                mainNode.Text = "Query List";
                treeView_QueryList.Nodes.Add(mainNode);
            }
        }
        /// <summary>
        /// Loads the treeview.
        /// </summary>
        private void LoadTreeview()
        {
            // Rebuilds the list from DataSource.QuerryList; Delete calls this after a successful
            // removal so the tree matches the data source.
            treeView_QueryList.Nodes.Clear();
            TreeNode mainNode = new TreeNode();
            mainNode.Name = "mainNode";
            mainNode.Text = "Query List";
            treeView_QueryList.Nodes.Add(mainNode);
            
            for (int i = 0; i < this.DataSource.QuerryList.Count; i++)
            {
                TreeNode node = new TreeNode();
                // The saved query nodes are roots, siblings of the header rather than its
                // children. Name and Text are the query name, used later for delete, update and
                // the uniqueness check; Tag holds the QueryClass read on select and run.
                node.Name = this.DataSource.QuerryList[i].QueryName;
                node.Text=this.DataSource.QuerryList[i].QueryName;
                node.Tag=this.DataSource.QuerryList[i];
                treeView_QueryList.Nodes.Add(node);
            }
            // Trims the tree's height to a whole number of rows plus 3 pixels by integer division.
            // Example: Height 108 and ItemHeight 16 give 108 / 16 = 6, 6 * 16 = 96, plus 3 = 99;
            // calling it again gives 99 / 16 = 6 and 99 again.
            treeView_QueryList.Height = (treeView_QueryList.Height / treeView_QueryList.ItemHeight) * treeView_QueryList.ItemHeight + 3; 
        }

        /// <summary>
        /// Determines whether [is valid type] [the specified i].
        /// </summary>
        /// <param name="i">The i.</param>
        /// <returns>
        /// 	<c>true</c> if [is valid type] [the specified i]; otherwise, <c>false</c>.
        /// </returns>
        private bool ISValidType(int i)
        {
            // Only these seven type names reach the combos; a field of any other type, such as
            // System.Int64 or System.Decimal, is not offered for conditions or sorting.
            bool retVal=false;
            switch (DataSource.FieldsList[i].type)
            {
                case "System.String":retVal=true; break;
                case "System.Int16":retVal=true; break;
                case "System.Int32":retVal=true;break;
                case "System.Double":retVal=true;break;
                case "System.DateTime":retVal=true;break;
                case "System.Boolean":retVal=true;break;
                case "System.Byte[]":retVal=true;break;
            }
            return retVal;
        }
        /// <summary>
        /// Determines whether the specified type string is bool.
        /// </summary>
        /// <param name="typestring">The typestring.</param>
        /// <returns>
        /// 	<c>true</c> if the specified type string is bool; otherwise, <c>false</c>.
        /// </returns>
        private bool ISBoolean(string typeString)
        {
            // Type tests compare the full .NET type name as a string, exactly as it is stored in
            // the field list.
            bool retVal = false;
            switch (typeString)
            {
                case "System.Boolean": retVal = true; break;
            }
            return retVal;
        }
        /// <summary>
        /// Determines whether the specified type string is date time.
        /// </summary>
        /// <param name="typestring">The typestring.</param>
        /// <returns>
        /// 	<c>true</c> if the specified type string is date time; otherwise, <c>false</c>.
        /// </returns>
        private bool ISDateTime(string typeString)
        {
            bool retVal = false;
            switch (typeString)
            {
                case "System.DateTime": retVal = true; break;
            }
            return retVal;
        }
        /// <summary>
        /// Determines whether the specified type string is string.
        /// </summary>
        /// <param name="typestring">The typestring.</param>
        /// <returns>
        /// 	<c>true</c> if the specified type string is string; otherwise, <c>false</c>.
        /// </returns>
        private bool IsString(string typeString)
        {
            bool retVal = false;
            switch (typeString)
            {
                case "System.String": retVal = true; break;
            }
            return retVal;
        }
        /// <summary>
        /// Determines whether the specified type string is number.
        /// </summary>
        /// <param name="typestring">The typestring.</param>
        /// <returns>
        /// 	<c>true</c> if the specified type string is number; otherwise, <c>false</c>.
        /// </returns>
        private bool IsNumber(string typeString)
        {
            // Int16, Int32 and Double are the numeric types; their values are written into the
            // query without quotes.
            bool retVal = false;
            switch (typeString)
            {
                case "System.Int16": retVal = true; break;
                case "System.Int32": retVal = true; break;
                case "System.Double": retVal = true; break;
            }
            return retVal;
        }
        /// <summary>
        /// Handles the Click event of the btn_Close control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_Close_Click(object sender, System.EventArgs e)
        {
            // The designer also sets this button as the form's CancelButton, so Esc takes the same
            // path.
            this.DialogResult=DialogResult.Cancel;      
            this.Close();        
        }
        /// <summary>
        /// Handles the Click event of the btn_Clear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_Clear_Click(object sender, System.EventArgs e)
        {
                // Every control in the condition panel is a combo, so this resets the field,
                // operator, value and relation of all four rows. Setting a row's field to -1
                // raises its SelectedIndexChanged, which disables the relation combo before it, so
                // GetCustomQuery afterwards builds row 1 alone. The operator lists keep whatever
                // items they last held.
                foreach (Control c in panel_Query.Controls)
                {
                    if (c.GetType() == typeof(ComboBox))
                    {
                        ((ComboBox)c).SelectedIndex = -1;
                        ((ComboBox)c).Text = "";
                    }
                }
                // Only the query box is cleared; the status and sort options keep their state.
                txt_SQL.Text = "";
            // The designer gives this button DialogResult Cancel, which would end the dialog on
            // click; resetting to None here keeps the form open.
            DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Handles the Click event of the btn_Run control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_Run_Click(object sender, System.EventArgs e)
        {
            try
            {
                // QueryName is filled only when a saved query is run, so a built query leaves it
                // "".
                QueryName = "";
                string query = "";
                // Set to true just before the test, so the branch below runs on every Run; the
                // catch sets it back to false if building the query fails.
                this.DataSource.UseCustomQuery = true;
                if (this.DataSource.UseCustomQuery)
                {
                    // Define Query checked means the query is built from the condition rows;
                    // otherwise it comes from the selected node of the saved-query list.
                    if (checkBox_DefineQuery.Checked)
                    {
                        query = GetCustomQuery();
                    }
                    else
                    {
                        // With no node selected, query stays "" and SortOrder keeps its previous
                        // value, and the run still goes ahead with them.
                        if (this.treeView_QueryList.SelectedNode != null)
                        {
                            // The tree's TopNode is treated as the header here; selecting it shows
                            // a message and keeps the dialog open.
                            if (this.treeView_QueryList.SelectedNode == this.treeView_QueryList.TopNode)
                            {
                                System.Windows.Forms.MessageBox.Show("Please select a query", "RenreRo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                return;
                            }
                            QueryName = ((QueryClass)this.treeView_QueryList.SelectedNode.Tag).QueryName;
                            query = ((QueryClass)this.treeView_QueryList.SelectedNode.Tag).Query;
                            // A saved query brings its own input-form flag, so the caller knows to
                            // prompt for values, and its own sort order.
                            useInputForm = ((QueryClass)this.treeView_QueryList.SelectedNode.Tag).UseInputForm; 
                            SortOrder = ((QueryClass)this.treeView_QueryList.SelectedNode.Tag).SortOrder;
                        }
                    }
                    // Hands the query and sort order to the data source and marks it dirty before
                    // closing with OK; the caller reads useInputForm, argList and QueryName from
                    // this form afterwards.
                    this.DataSource.CustomQuery = query;
		            this.DataSource.SortOrder = SortOrder;
                    this.DataSource.IsDirty=true;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                // Any message thrown while building, such as "Incorrect Query", "Invalid
                // Paramter", "Invalid DateTime" or "Invalid Sort Paramter", is shown here;
                // DialogResult None keeps the dialog open so the user can correct the rows.
                MessageBox.Show(this, ex.Message, "Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                this.DataSource.UseCustomQuery = false;  
                DialogResult = DialogResult.None;
             }
        }
        /// <summary>
        /// Gets the custom query.
        /// </summary>
        /// <returns></returns>
        private string GetCustomQuery()
        {
            // Returns the WHERE-style condition text and, as side effects, sets query1Data to
            // query4Data, argList, counter, useInputForm and SortOrder, which Run and Save then
            // read.
            string query="";
            // The values of conditions 2-4 are read afresh only when their condition is built, so
            // an earlier build's values are cleared first.
            query2Data = query3Data = query4Data = "";
            // Row 1 is always built; it may come back "" when it is left empty and a status or
            // sort option is checked.
            query=query+ LoadFirstQuery();

            // combo_Rel1 is enabled only once a field is chosen in row 2, so row 2 is built only
            // then; the nested checks build row 3 only after row 2 and row 4 only after row 3.
            // Example: "Name = 'Ann'" AND "Age > 30" gives "Name = 'Ann' AND Age > 30".
            if (combo_Rel1.Enabled)
            {
                // The relation text is the combo's current item, AND or OR, padded with spaces on
                // both sides.
                query=query+ " "+combo_Rel1.Text+" ";
                query = query + LoadSecondQuery();
                
                if (combo_Rel2.Enabled)
                    {
                        query=query+ " "+combo_Rel2.Text+" ";
                        query = query + LoadThirdQuery();
                        if (combo_Rel3.Enabled)
                        {
                            query=query+ " "+combo_Rel3.Text+" ";
                            query = query + LoadFourthQuery();
                        }
                    }
            }
            // Reset before scanning the rows, so flags and names from an earlier build do not
            // carry over.
            this.useInputForm = false;
            counter = 0;
            argList = new string[3];
            // "<User Input>" contains no single quote, so the quote doubling in the row builders
            // leaves it unchanged and this comparison still matches; the row's field name is
            // recorded for the input form.
            if (this.query1Data == "<User Input>")
            {
                argList[counter] = combo_Param1.Text;
                this.useInputForm = true;
                counter++;
            }

            if (this.query2Data == "<User Input>")
            {
                argList[counter] = combo_Param2.Text;
                this.useInputForm = true;
                counter++;
            }


            // Rows 1 to 3 fill argList in order and advance counter, so counter ends between 0 and
            // 3.
            if (this.query3Data == "<User Input>")
            {
                argList[counter] = combo_Param3.Text;
                this.useInputForm = true;
                counter++;
            }

            // The input form takes three values, so a fourth "<User Input>" is refused.
            if (this.query4Data == "<User Input>")
            {
                // Example: rows 1, 2 and 3 all ask for input, so counter is 3, equal to
                // argList.Length, and the build throws; with only rows 1 and 4 asking, counter is
                // 1 and row 4's field goes into argList[1].
                if (counter == argList.Length)
                    throw (new Exception("Invalid Paramter"));
                argList[counter] = combo_Param4.Text;
                this.useInputForm = true;
            }
      
            // The status filter is added only while the group is enabled, which depends on the
            // data source's EnablePrintStatus and the Define Query box.
            if(groupBox_PrintStatus.Enabled)
            {
                // The CheckedChanged handlers keep Printed and Not Printed from both being
                // checked, and the else-if checks Printed first.
                if (checkBox_Printed.Checked)
                {
                    // The existing condition is wrapped in parentheses so the added AND applies to
                    // all of it. Example: "A = 1 OR B = 2" becomes "(A = 1 OR B = 2) AND <status
                    // field>='1'"; with no condition the result is just "<status field>='1'".
                    if (query != "")
                        query = "(" + query + ") AND ";
                    query=query+this.DataSource.TextField_PStatus+"='1'";
                }
                else if (checkBox_NPrinted.Checked)
                {
                    if (query != "")
                        query = "(" + query + ") AND ";
                    // Not Printed matches a status of '0' or an empty string, grouped in
                    // parentheses so the OR stays inside the filter.
                    query = query + "(" + this.DataSource.TextField_PStatus + "='0' OR " + this.DataSource.TextField_PStatus + "='')";
                }
            }
    

            // A single space means no sort, so appending SortOrder to a query changes nothing; the
            // edit-mode save uses the same value when no sort clause is found.
            SortOrder = " ";
            if (checkBox_SortOrder.Checked)
            {
                // A sort field must be chosen from the list when Sort By is checked; SelectedIndex
                // -1 means none is selected.
                if (cmb_SortField.SelectedIndex == -1)
                {
                    throw (new Exception("Invalid Sort Paramter"));
                }
                if (radioButton_Ascending.Checked)
                {
                    // Example: field "Name" with Ascending gives " Order By Name Asc ", with the
                    // leading and trailing spaces kept.
                    SortOrder = " Order By " + cmb_SortField.Text + " Asc ";
                }
                else
                {
                    SortOrder = " Order By " + cmb_SortField.Text + " Desc ";
                }
            }
            
            return query;
        }
        /// <summary>
        /// Loads the fourth query.
        /// </summary>
        /// <returns></returns>
        private string LoadFourthQuery()
        {
            // Builds row 4's condition the same way LoadSecondQuery and LoadThirdQuery build
            // theirs; GetCustomQuery calls it only after row 3 has been added.
            string query="";
             // Single quotes are doubled before the value is placed in a quoted literal. Example:
             // O'Neil becomes O''Neil. The escaped text is also what the "<User Input>" check
             // sees.
             query4Data =combo_ParamValue4.Text.Replace("'", "''");
            // Both sides of the non-short-circuit & are evaluated; a row with a field but no
            // operator ends in "Incorrect Query". Unlike row 1, rows 2 to 4 have no exemption,
            // because they are built only when their field is chosen.
            if ((combo_Param4.Text != "") & (combo_Operator4.Text != "") )
            {
                // Null and Not Null take no value and produce "<field> is Null" or "<field> is Not
                // Null"; every other operator is handled by the type branches below.
                if (combo_Operator4.Text != "Null" & combo_Operator4.Text != "Not Null")
                {

                    // The cast is safe only because a non-empty Text in this drop-down list means
                    // a field item, not the blank entry, is selected.
                    if (IsString(((ComboBoxItem)combo_Param4.SelectedItem).DataType))
                    {
                        // Text and CSV sources get the field name in brackets, and TextCondition
                        // produces the operator and quoted value.
                        if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV )
                            query ="["+ combo_Param4.Text + "] " + TextCondition(combo_Operator4.Text, query4Data);
                        else
                        {
                            if (combo_Operator4.Text == "Like")
                            {
                                // Like is treated as "contains". Example: value ab gives "<field>
                                // Like '%ab%'".
                                query = combo_Param4.Text + " " + combo_Operator4.Text + " " + "'%" + query4Data + "%'";
                            }
                            else if (combo_Operator4.Text == "Starting With")
                            {
                                // Starting With is written as Like with a trailing wildcard only.
                                // Example: ab gives "<field> Like 'ab%'".
                                query = combo_Param4.Text + " " + "Like" + " '" + query4Data + "%'";
                            }
                            else
                                query = combo_Param4.Text + " " + combo_Operator4.Text + " " + "'" + query4Data + "'";
                        }
                    }

                    else if (IsNumber(((ComboBoxItem)combo_Param4.SelectedItem).DataType) || ISBoolean(((ComboBoxItem)combo_Param4.SelectedItem).DataType))
                    {
                        // Numeric and Boolean rows refuse an empty value and insert the text as
                        // typed, unquoted. Example: Age >= 30 gives "Age >= 30".
                        if (combo_ParamValue4.Text == "")
                            throw (new Exception("Invalid Paramter"));

                        if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                            query = "[" + combo_Param4.Text + "] " + combo_Operator4.Text + " " + query4Data;
                        else
                            query = combo_Param4.Text + " " + combo_Operator4.Text + " " + query4Data;
                    }

                    else if (ISDateTime(((ComboBoxItem)combo_Param4.SelectedItem).DataType))
                    {
                        // Date rows need a value; it is parsed with Convert.ToDateTime only to
                        // check it, "<User Input>" is not parsed, and a parse failure is reported
                        // as "Invalid DateTime".
                        if (combo_ParamValue4.Text == "")
                            throw (new Exception("Invalid Paramter"));

                        DateTime d;
                        try
                        {
                            if (query4Data != "<User Input>")
                                d = Convert.ToDateTime(query4Data);
                        }
                        catch (Exception dt)
                        {
                            throw (new Exception("Invalid DateTime"));
                        }

                        // How the date literal is written depends on the source type: Access wraps
                        // it in # signs, SQL in single quotes, Text and CSV put it unquoted after
                        // a bracketed field name, and any other source inserts it unquoted.
                        if (this.DataSource.DataSourseType == DataSource.DSNType.Access)
                            query = combo_Param4.Text + " " + combo_Operator4.Text + " " + "#" + query4Data + "#";
                        else if (this.DataSource.DataSourseType == DataSource.DSNType.SQL)
                            query = combo_Param4.Text + " " + combo_Operator4.Text + " " + "'" + query4Data + "'";
                        else
                        {
                            if (this.DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                                query = "[" + combo_Param4.Text + "] " + combo_Operator4.Text + " " + query4Data;
                            else
                                query = combo_Param4.Text + " " + combo_Operator4.Text + " " + query4Data;
                        }
                    }
                }   // IF END FOR 4TH QUERY
                else
                {
                    // Clearing the value here means a Null or Not Null row never counts as user
                    // input, even if its value box shows "<User Input>". For Text and CSV sources
                    // the result has two spaces, as in "[Field]  is Null".
                    query4Data="";
                    if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                        query = "[" + combo_Param4.Text + "] " + " is " + combo_Operator4.Text;
                    else
                        query = combo_Param4.Text + " is " + combo_Operator4.Text;
                }
            }
            else throw (new Exception("Incorrect Query"));
            return query;
        }
        /// <summary>
        /// Loads the second query.
        /// </summary>
        /// <returns></returns>
        private string LoadSecondQuery()
        {
            // Row 2 builder, called by GetCustomQuery only while combo_Rel1 is enabled, that is
            // after a field has been picked in row 2; its result follows row 1 and the relation
            // text.
            string query="";
            // The quote-doubled value is kept in query2Data so GetCustomQuery can compare it with
            // "<User Input>" after all rows are built.
            query2Data = combo_ParamValue2.Text.Replace("'", "''");
            if ((combo_Param2.Text != "") & (combo_Operator2.Text != ""))
            {
                if (combo_Operator2.Text != "Null" & combo_Operator2.Text != "Not Null")
                {

                    // The field's type, from the ComboBoxItem chosen in row 2, decides how the
                    // value is quoted; a Byte[] field with a comparison operator matches none of
                    // the branches and adds an empty condition.
                    if (IsString(((ComboBoxItem)combo_Param2.SelectedItem).DataType))
                    {
                        if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                            query = "[" + combo_Param2.Text + "] " + TextCondition(combo_Operator2.Text, query2Data);
                        else
                        {
                            if (combo_Operator2.Text == "Like")
                            {
                                query = combo_Param2.Text + " " + combo_Operator2.Text + " " + "'%" + query2Data + "%'";
                            }
                            else if (combo_Operator2.Text == "Starting With")
                            {
                                query = combo_Param2.Text + " " + "Like" + " '" + query2Data + "%'";
                            }
                            else
                                query = combo_Param2.Text + " " + combo_Operator2.Text + " " + "'" + query2Data + "'";
                        }
                    }

                    else if (IsNumber(((ComboBoxItem)combo_Param2.SelectedItem).DataType) || ISBoolean(((ComboBoxItem)combo_Param2.SelectedItem).DataType))
                    {
                        // Numbers and Booleans must have a value, because an empty one would leave
                        // the operator with nothing after it.
                        if (combo_ParamValue2.Text == "")
                            throw (new Exception("Invalid Paramter"));

                        if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                            query = "[" + combo_Param2.Text + "] " + combo_Operator2.Text + " " + query2Data;
                        else
                        query = combo_Param2.Text + " " + combo_Operator2.Text + " " + query2Data;
                    }

                    else if (ISDateTime(((ComboBoxItem)combo_Param2.SelectedItem).DataType))
                    {
                        if (combo_ParamValue2.Text == "")
                            throw (new Exception("Invalid Paramter"));

                        DateTime d;
                        try
                        {
                            // The "<User Input>" placeholder is allowed through without parsing,
                            // since the real value is only known at run time.
                            if (query2Data != "<User Input>")
                                d = Convert.ToDateTime(query2Data);
                        }
                        catch (Exception dt)
                        {
                            throw (new Exception("Invalid DateTime"));
                        }

                        if (this.DataSource.DataSourseType == DataSource.DSNType.Access)
                            query = combo_Param2.Text + " " + combo_Operator2.Text + " " + "#" + query2Data + "#";
                        else if (this.DataSource.DataSourseType == DataSource.DSNType.SQL)
                            query = combo_Param2.Text + " " + combo_Operator2.Text + " " + "'" + query2Data + "'";
                        else
                        {
                            if (this.DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                                query = "[" + combo_Param2.Text + "] " + combo_Operator2.Text + " " + query2Data;
                            else
                                query = combo_Param2.Text + " " + combo_Operator2.Text + " " + query2Data;
                        }
                    }
                    }   // IF END FOR 2ND QUERY
                    else
                    {
                        // With Null or Not Null any typed value is ignored and query2Data is
                        // cleared.
                        query2Data = "";
                        if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                            query = "[" + combo_Param2.Text + "] " + " is " + combo_Operator2.Text;
                        else
                        query = combo_Param2.Text + " is " + combo_Operator2.Text;
                    }
            }
            else throw (new Exception("Incorrect Query"));
            return query;
        }
        /// <summary>
        /// Loads the third query.
        /// </summary>
        /// <returns></returns>
        private string LoadThirdQuery()
        {
            // Row 3 builder, called only after row 2 has been added and while combo_Rel2 is
            // enabled; it follows the same rules as the other row builders.
            string query="";
            // Doubling quotes keeps a value such as it's inside its SQL literal as it''s.
            query3Data = combo_ParamValue3.Text.Replace("'", "''");

            // An empty operator in row 3 throws "Incorrect Query", which Run or Save shows as an
            // error.
            if ((combo_Param3.Text != "") & (combo_Operator3.Text != ""))
            {
                if (combo_Operator3.Text != "Null" & combo_Operator3.Text != "Not Null")
                {

                    if (IsString(((ComboBoxItem)combo_Param3.SelectedItem).DataType))
                    {
                        if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                            query = "[" + combo_Param3.Text + "] " + TextCondition(combo_Operator3.Text, query3Data);
                        else
                        {
                            // For sources other than Text and CSV the string cases are written
                            // inline here; they give the same text as TextCondition minus the
                            // brackets around the field.
                            if (combo_Operator3.Text == "Like")
                            {
                                query = combo_Param3.Text + " " +combo_Operator3.Text + " " + "'%" + query3Data + "%'";
                            }
                            else if (combo_Operator3.Text == "Starting With")
                            {
                                query = combo_Param3.Text + " " + "Like" + " '" + query3Data + "%'";
                            }
                            else
                                query = combo_Param3.Text + " " + combo_Operator3.Text + " " + "'" + query3Data + "'";
                        }
                    }

                    else if (IsNumber(((ComboBoxItem)combo_Param3.SelectedItem).DataType) || ISBoolean(((ComboBoxItem)combo_Param3.SelectedItem).DataType))
                    {
                        // An empty value for a numeric or Boolean field throws "Invalid Paramter"
                        // before any text is built.
                        if (combo_ParamValue3.Text == "")
                            throw (new Exception("Invalid Paramter"));

                        if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                            query = "[" + combo_Param3.Text + "] " + combo_Operator3.Text + " " + query3Data;
                        else
                            query = combo_Param3.Text + " " + combo_Operator3.Text + " " + query3Data;
                    }

                    else if (ISDateTime(((ComboBoxItem)combo_Param3.SelectedItem).DataType))
                    {
                        if (combo_ParamValue3.Text == "")
                            throw (new Exception("Invalid Paramter"));

                        DateTime d;
                        try
                        {
                            // Placeholder values are not parsed as dates; real values are parsed
                            // here only to reject bad input.
                            if (query3Data != "<User Input>")
                                d = Convert.ToDateTime(query3Data);
                        }
                        catch (Exception dt)
                        {
                            throw (new Exception("Invalid DateTime"));
                        }

                        if (this.DataSource.DataSourseType == DataSource.DSNType.Access)
                            query = combo_Param3.Text + " " + combo_Operator3.Text + " " + "#" + query3Data + "#";
                        else if (this.DataSource.DataSourseType == DataSource.DSNType.SQL)
                            query = combo_Param3.Text + " " + combo_Operator3.Text + " " + "'" + query3Data + "'";
                        else
                        {
                            if (this.DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                                query = "[" + combo_Param3.Text + "] " + combo_Operator3.Text + " " + query3Data;
                            else
                                query = combo_Param3.Text + " " + combo_Operator3.Text + " " + query3Data;
                        }
                    }
                }   // IF END FOR 3RD QUERY
                else
                {
                    // Null and Not Null rows produce "<field> is Null" style text and clear
                    // query3Data.
                    query3Data="";
                    if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                        query = "[" + combo_Param3.Text + "] " + " is " + combo_Operator3.Text;
                    else
                    query = combo_Param3.Text + " is " + combo_Operator3.Text;
                }
            }
            else throw (new Exception("Incorrect Query"));
            return query;
        }
        /// <summary>
        /// Loads the first query.
        /// </summary>
        /// <returns></returns>
        private string LoadFirstQuery()
        {
            // Row 1 builder; it is always called first and its result begins the condition that
            // later rows are appended to.
            string query = "";
            // Quote doubling happens before any check, so query1Data holds the escaped value even
            // when the row turns out to be empty.
            query1Data = combo_ParamValue1.Text.Replace("'", "''");

            // Unlike the other rows, an empty field or operator here returns "" instead of
            // failing, as long as Printed, Not Printed or Sort By is checked, so a query can
            // consist of a status filter or a sort alone; with none of them checked it throws
            // "Invalid Paramter".
            if ( (combo_Param1.Text != "") & (combo_Operator1.Text != ""))
            {

                if (combo_Operator1.Text != "Null" & combo_Operator1.Text != "Not Null")
                {


                    if (IsString(((ComboBoxItem)combo_Param1.SelectedItem).DataType))
                    {
                        // For Text and CSV sources the field name is wrapped in brackets; the
                        // operator is turned into SQL as below.
                        if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                            query = "[" + combo_Param1.Text + "] " + TextCondition(combo_Operator1.Text, query1Data);
                        else
                        {
                            // Like and Starting With become wildcard patterns; any other operator
                            // is used as it is with the value in single quotes.
                            if (combo_Operator1.Text == "Like")
                            {
                                query = combo_Param1.Text + " " + combo_Operator1.Text + " " + "'%" + query1Data + "%'";
                            }
                            else if (combo_Operator1.Text == "Starting With")
                            {
                                query = combo_Param1.Text + " " + "Like" + " '" + query1Data + "%'";
                            }
                            else
                                query = combo_Param1.Text + " " + combo_Operator1.Text + " " + "'" + query1Data + "'";
                        }
                    }

                    else if (IsNumber(((ComboBoxItem)combo_Param1.SelectedItem).DataType) || ISBoolean(((ComboBoxItem)combo_Param1.SelectedItem).DataType))
                    {
                        // Numeric and Boolean conditions need a value. It is inserted without
                        // quotes.
                        if (combo_ParamValue1.Text == "")
                            throw (new Exception("Invalid Paramter"));

                        if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                            query = "[" + combo_Param1.Text + "] " + combo_Operator1.Text + " " + query1Data;
                        else
                        query = combo_Param1.Text + " " + combo_Operator1.Text + " " + query1Data;
                    }

                    else if (ISDateTime(((ComboBoxItem)combo_Param1.SelectedItem).DataType))
                    {
                        // A date field needs a value here too; an empty one throws before any
                        // parsing.
                        if (combo_ParamValue1.Text == "")
                            throw (new Exception("Invalid Paramter"));

                        DateTime d;
                        try
                        {
                            if (query1Data != "<User Input>")
                                d = Convert.ToDateTime(query1Data);
                        }
                        catch (Exception dt)
                        {
                            throw (new Exception("Invalid DateTime"));
                        }

                        // Access dates use # delimiters and SQL dates single quotes; other source
                        // types get the value unquoted.
                        if (this.DataSource.DataSourseType == DataSource.DSNType.Access)
                            query = combo_Param1.Text + " " + combo_Operator1.Text + " " + "#" + query1Data + "#";
                        else if (this.DataSource.DataSourseType == DataSource.DSNType.SQL)
                            query = combo_Param1.Text + " " + combo_Operator1.Text + " " + "'" + query1Data + "'";
                        else
                        {
                            if (this.DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                                query = "[" + combo_Param1.Text + "] " + combo_Operator1.Text + " " + query1Data;
                            else
                                query = combo_Param1.Text + " " + combo_Operator1.Text + " " + query1Data;
                        }
                    }
                }   // IF END FOR 1ST QUERY
                else
                {
                    // The value is discarded for Null and Not Null, so it cannot make this row
                    // count as user input.
                    query1Data = "";
                    if (DataSource.DataSourseType == DataSource.DSNType.Text || this.DataSource.DataSourseType == DataSource.DSNType.CSV)
                        query = "[" + combo_Param1.Text + "] " + " is " + combo_Operator1.Text;
                    else
                        query = combo_Param1.Text + " is " + combo_Operator1.Text;
                }
            }
            else
                if (combo_Param1.Text == "" || combo_Operator1.Text == "")
                    if (!checkBox_NPrinted.Checked && !checkBox_Printed.Checked && !checkBox_SortOrder.Checked)
                        throw (new Exception("Invalid Paramter"));
            // Byte[] with a comparison operator matches no branch and returns an empty condition.
            return query;
        }
        /// <summary>
        /// The operator and quoted value of a text condition: Like means "contains" ('%v%'),
        /// Starting With is Like 'v%', any other operator is used as it is.
        /// </summary>
        private string TextCondition(string op, string data)
        {
            if (op == "Like")
                return "Like '%" + data + "%'";
            if (op == "Starting With")
                return "Like '" + data + "%'";
            // Example: op "=" and data Ann give "= 'Ann'", which the caller puts after "[Name] "
            // to form "[Name] = 'Ann'".
            return op + " '" + data + "'";
        }
        /// <summary>
        /// Handles the SelectedIndexChanged event of the combo_Param2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void combo_Param2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Choosing a field in row 2 turns on combo_Rel1, the link from row 1, sets it to AND
            // and loads the operators for that field's type. Going back to the blank entry
            // disables it, and because GetCustomQuery nests its checks, rows 3 and 4 are then
            // dropped as well.
            if (combo_Param2.SelectedIndex > 0)
            {
                combo_Rel1.Enabled = true;
                combo_Rel1.SelectedIndex=0;
                LoadCombobox(combo_Operator2, ((ComboBoxItem)combo_Param2.SelectedItem).DataType);
            }
            else
               combo_Rel1.Enabled = false;
               
        }
        /// <summary>
        /// Handles the SelectedIndexChanged event of the combo_Param3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void combo_Param3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Row 3's field controls combo_Rel2 in the same way; the blank entry disables it,
            // which stops the build after row 2.
            if (combo_Param3.SelectedIndex > 0)
            {
                combo_Rel2.Enabled = true;
                combo_Rel2.SelectedIndex=0;
                LoadCombobox(combo_Operator3, ((ComboBoxItem)combo_Param3.SelectedItem).DataType);
             }
            else
                combo_Rel2.Enabled = false;
        }
        /// <summary>
        /// Handles the CheckedChanged event of the checkBox_UseOriginal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBox_UseOriginal_CheckedChanged(object sender, System.EventArgs e)
        {
            // The designer hides this box, so this only runs if its Checked state is changed in
            // code. Checked turns off the custom query and disables every input area; unchecked
            // turns them back on, with the status group only if the data source enables print
            // status.
            if (this.checkBox_UseOriginal.Checked)
            {
                this.DataSource.UseCustomQuery = false;
                this.panel_Query.Enabled = false;
                this.groupBox_PrintStatus.Enabled = false;
                this.groupBox_Sort.Enabled = false;
                groupBox_SQL.Enabled = false;
                treeView_QueryList.Enabled = false;

            }
            else
            {
                this.groupBox_Sort.Enabled = true;
                this.DataSource.UseCustomQuery = true;
                this.panel_Query.Enabled = true;
                if (this.DataSource.EnablePrintStatus)
                    this.groupBox_PrintStatus.Enabled = true;
                else
                    this.groupBox_PrintStatus.Enabled = false;
                groupBox_SQL.Enabled = true;
                treeView_QueryList.Enabled = true;
            }
        }
        /// <summary>
        /// Handles the CheckedChanged event of the checkBox_Printed control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBox_Printed_CheckedChanged(object sender, System.EventArgs e)
        {
            // Printed and Not Printed exclude each other; checking one clears the other, whose own
            // handler then does nothing because it is now unchecked. Unchecking does not check the
            // other box.
            if (checkBox_Printed.Checked)
                checkBox_NPrinted.Checked = false;
        }
        /// <summary>
        /// Handles the CheckedChanged event of the checkBox_NPrinted control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBox_NPrinted_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox_NPrinted.Checked)
                checkBox_Printed.Checked = false;
        }

        /// <summary>
        /// Handles the Click event of the button2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void button2_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                // Selecting the tree's TopNode, used as the header, makes Delete do nothing.
                if (this.treeView_QueryList.SelectedNode == this.treeView_QueryList.TopNode)
                    return;
                if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete, (Y/N)", "Delete Query", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The node's text is the query name; only after the data source removes it is
                    // the tree rebuilt from DataSource.QuerryList and the query box cleared.
                    if (DeleteQueryFromDataSource(treeView_QueryList.SelectedNode.Text))
                    {
                        LoadTreeview();
                        txt_SQL.Text = "";
                    }
                }
            }
            catch (Exception te)
            {
                System.Windows.Forms.MessageBox.Show(this, te.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Deletes the query from data source.
        /// </summary>
        /// <param name="queryName">Name of the query.</param>
        /// <returns></returns>
        private bool DeleteQueryFromDataSource(string queryName)
        {
            // Returns false on any exception from the data source without a message, so the tree
            // and query box are left as they were.
            bool retVal = true;
            try
            {
                this.DataSource.DeleteQueryList(queryName);
                    
            }
            catch (Exception ee) { retVal = false; }
            return retVal;

        }
        /// <summary>
        /// Handles the Click event of the btn_EditQuery control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_EditQuery_Click(object sender, System.EventArgs e)
        {
            // Edit mode disables Run until Save succeeds, and makes the read-only query box
            // editable and white so the selected saved query's text can be changed.
            if (this.treeView_QueryList.SelectedNode != null)
            {
                    this.btn_Run.Enabled = false;
                    inEditMode = true;
                    txt_SQL.ReadOnly = false;
                    txt_SQL.BackColor = Color.White;
                    txt_SQL.Focus();
            }
        }

        /// <summary>
        /// Loads the combo items_ string dt.
        /// </summary>
        /// <param name="cmb">The CMB.</param>
        private void LoadComboItems_StringDT(ComboBox cmb)
        {
            // Clearing the items also clears the current choice, so after a field change the row's
            // operator must be picked again. This list of ten includes Like and Starting With.
            try
            {
                cmb.Items.Clear();
                cmb.Items.Add("=");
                cmb.Items.Add("<>");
                cmb.Items.Add("<");
                cmb.Items.Add("<=");
                cmb.Items.Add(">");
                cmb.Items.Add(">=");
                cmb.Items.Add("Like");
                cmb.Items.Add("Null");
                cmb.Items.Add("Not Null");
                cmb.Items.Add("Starting With");
            }
            catch (Exception ae)
            {}
        }
        /// <summary>
        /// Loads the combo items_ number.
        /// </summary>
        /// <param name="cmb">The CMB.</param>
        private void LoadComboItems_Number(ComboBox cmb)
        {
            // Numeric and Boolean fields get the six comparisons plus Null and Not Null, with no
            // pattern operators.
            try
            {
                cmb.Items.Clear();
                cmb.Items.Add("=");
                cmb.Items.Add("<>");
                cmb.Items.Add("<");
                cmb.Items.Add("<=");
                cmb.Items.Add(">");
                cmb.Items.Add(">=");
                cmb.Items.Add("Null");
                cmb.Items.Add("Not Null");
            }
            catch (Exception ae){}
        }
        /// <summary>
        /// Loads the combo items_ Photo.
        /// </summary>
        /// <param name="cmb">The CMB.</param>
        private void LoadComboItems_Photo(ComboBox cmb)
        {
            // Byte[] fields can only be tested for Null or Not Null.
            try
            {
                cmb.Items.Clear();
                cmb.Items.Add("Null");
cmb.Items.Add("Not Null");
            }
            catch (Exception ae)
            {
            }
        }
        /// <summary>
        /// Loads the combo items.
        /// </summary>
        /// <param name="cmb">The CMB.</param>
        /// <param name="dataType">Type of the data.</param>
        private void LoadCombobox(ComboBox cmb,string dataType)
        {
            // Picks the operator list by field type. DateTime shares the string list, including
            // Like and Starting With, and Boolean the number list, as the builders treat it.
            // Byte[] (photo) fields get only Null and Not Null. Any other type leaves the list as
            // it was.
            if(IsString(dataType))
            {
                LoadComboItems_StringDT(cmb);
            }
            else if (IsNumber(dataType) || ISBoolean(dataType))
            {
                LoadComboItems_Number(cmb);
            }
            else if (ISDateTime(dataType))
            {
                LoadComboItems_StringDT(cmb);
            }
            else if (ISPhoto(dataType))
            {
                LoadComboItems_Photo(cmb);
            }
        }
        /// <summary>
        /// Handles the SelectedIndexChanged event of the combo_Param1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void combo_Param1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Row 1 has no relation combo before it, so choosing its field only reloads the
            // operator list; returning to the blank entry leaves the old list in place.
            if (combo_Param1.SelectedIndex > 0)
                LoadCombobox(combo_Operator1, ((ComboBoxItem)combo_Param1.SelectedItem).DataType);
        }
        /// <summary>
        /// Determines whether [is photo] [the specified type string].
        /// </summary>
        /// <param name="typeString">The type string.</param>
        /// <returns>
        /// 	<c>true</c> if [is photo] [the specified type string]; otherwise, <c>false</c>.
        /// </returns>
        private bool ISPhoto(string typeString)
        {
            // Byte[] is the type the operator loader treats as a photo field.
            bool retVal = false;
            switch (typeString)
            {
                case "System.Byte[]": retVal = true; break;
            }
            return retVal;
        }
        /// <summary>
        /// Handles the Click event of the btn_Save control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_Save_Click(object sender, System.EventArgs e)
        {
         
            try
            {
                // A fresh naming dialog is created on every Save, but it is shown only when saving
                // a new query.
                frmQuerySave frm = new frmQuerySave(); 
                frm.StartPosition = FormStartPosition.CenterParent;
                string query = "";
                if (inEditMode)
                {
                    // In edit mode the box text is split at its sort clause (" Order By ...", as
                    // a build writes it) into the query and SortOrder, and stored together with
                    // the argList and useInputForm of the selected query. The node's Tag is
                    // replaced so a later select or run sees the new text. Edit mode ends only
                    // when the update succeeds.
                    int sortAt = txt_SQL.Text.LastIndexOf(" Order By ", StringComparison.OrdinalIgnoreCase);
                    // Example: the box shows "A = 1  Order By Name Asc " (query plus a space plus
                    // the sort), so " Order By " is found at index 6, query becomes "A = 1 " and
                    // SortOrder " Order By Name Asc ". With no sort clause the whole text is the
                    // query and SortOrder is " ".
                    query = sortAt < 0 ? txt_SQL.Text : txt_SQL.Text.Remove(sortAt);
                    SortOrder = sortAt < 0 ? " " : txt_SQL.Text.Substring(sortAt);
                    // The selected node's text is the saved query's name; argList and useInputForm
                    // are the values loaded when that node was selected.
                    if (updateQueryToDataSource(treeView_QueryList.SelectedNode.Text, query,argList,useInputForm,SortOrder))
                    {
                        this.Dirty = true;
                        QueryClass qc = new QueryClass();
                        qc.Query = query;
                        qc.SortOrder = SortOrder;
                        qc.QueryName = treeView_QueryList.SelectedNode.Text;
                        qc.inputArgList = argList;
                        qc.UseInputForm = useInputForm;
                        treeView_QueryList.SelectedNode.Tag = qc;
                    
                        inEditMode = false;
                        this.btn_Run.Enabled = true;
                    }
                }
                else
                {
                    // The query is built before the name dialog opens, so invalid rows throw and
                    // reach the catch below without asking for a name.
                    query = this.GetCustomQuery();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The check covers every root node, so a new query cannot be named "Query
                        // List", the header's text, either.
                        if (QueryNameUnique(frm.QueryName))
                        {
                            // The node is added only after the data source accepts the query; the
                            // QueryClass in its Tag lets it be run or edited straight away.
                            if (saveQueryToDataSource(frm.QueryName, query, argList, useInputForm, SortOrder))
                            {
                                this.Dirty = true;
                                QueryClass qc = new QueryClass();
                                qc.Query = query;
                                qc.SortOrder = SortOrder;
                                qc.QueryName = frm.QueryName;;
                                qc.inputArgList = argList;
                                qc.UseInputForm = useInputForm;
                                TreeNode node = new TreeNode();
                                node.Name = frm.QueryName;
                                node.Text = frm.QueryName;
                                node.Tag = qc;
                                treeView_QueryList.Nodes.Add(node);
                            }
                        }
                    }
                    // The tree's height is re-trimmed to whole rows plus 3 pixels, and Run is
                    // re-enabled whether or not a query was saved.
                    this.treeView_QueryList.Height = (this.treeView_QueryList.Height / this.treeView_QueryList.ItemHeight) * this.treeView_QueryList.ItemHeight + 3;
                    this.btn_Run.Enabled = true;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
        }
        /// <summary>
        /// Queries the name unique.
        /// </summary>
        /// <param name="newName">The new name.</param>
        /// <returns></returns>
        private bool QueryNameUnique(string newName)
        {
            // Matches names with a case-sensitive string comparison; on a duplicate it shows the
            // message itself, so callers only need the returned false.
            bool retVal = true;
            for (int i = 0; i < this.treeView_QueryList.Nodes.Count; i++)
            {
                if (this.treeView_QueryList.Nodes[i].Text == newName)
                {
                    retVal = false;
                    System.Windows.Forms.MessageBox.Show("Query name already exist, please choose another one", "RenreRo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    break;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Updates the query_ data source.
        /// </summary>
        /// <param name="queryName">Name of the query.</param>
        /// <param name="customQuery">The custom query.</param>
        /// <returns></returns>
        private bool updateQueryToDataSource(string queryName, string customQuery, string[] argumentList, bool useInputForm,string sortOrder)
        {
            // Returns false and shows the error if the data source rejects the update, which keeps
            // edit mode on so the user can retry; on success it marks the data source dirty.
            bool retVal = true;
            try
            {
                this.DataSource.updateQuery_ToDataSource(customQuery, queryName, argumentList, useInputForm, sortOrder);
                this.DataSource.IsDirty = true;
           }
            catch (Exception ae)
            {
                MessageBox.Show(this, ae.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Saves the queryO_ data source.
        /// </summary>
        /// <param name="queryName">Name of the query.</param>
        /// <param name="customQuery">The custom query.</param>
        /// <returns></returns>
        private bool saveQueryToDataSource(string queryName, string customQuery, string[] argumentList, bool useInputForm, string sortOrder)
        {
            bool retVal = true;
            try
            {
              // Passes the form's useInputForm field; the only caller hands in that same field as
              // the parameter, so the two agree.
              this.DataSource.saveQuery_ToDataSource(customQuery, queryName, argumentList, this.useInputForm, sortOrder);
                this.DataSource.IsDirty = true;
            }
            catch (Exception ae)
            {
                MessageBox.Show(this, ae.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Handles the AfterSelect event of the treeView_QueryList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TreeViewEventArgs"/> instance containing the event data.</param>
        private void treeView_QueryList_AfterSelect(object sender, TreeViewEventArgs e)
        {

            try
            {
                // Shows the saved query with its sort clause appended. The "Query List" header has
                // no Tag, so this access throws and the box is cleared instead. argList and
                // useInputForm are replaced with the saved query's, which Save stores back in edit
                // mode.
                txt_SQL.Text = ((QueryClass)treeView_QueryList.SelectedNode.Tag).Query + " " + ((QueryClass)treeView_QueryList.SelectedNode.Tag).SortOrder;
                argList = ((QueryClass)treeView_QueryList.SelectedNode.Tag).inputArgList;
                useInputForm = ((QueryClass)treeView_QueryList.SelectedNode.Tag).UseInputForm;
            }
            catch (Exception te)
            {
                // Reached when the header, which has no Tag, is selected; the query box is emptied
                // and argList and useInputForm keep their previous values.
                txt_SQL.Text = "";
            }
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBox_DefineQuery control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBox_DefineQuery_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checked switches to building a query: rows and sort enabled, the status group only
            // if the data source allows it, the list, Edit and Delete disabled, and Save enabled
            // for new queries.
            if (checkBox_DefineQuery.Checked)
            {
                panel_Query.Enabled = true;
                panel_SortOrder.Enabled = true;
                if (this.DataSource.EnablePrintStatus)
                    groupBox_PrintStatus.Enabled = true;
                txt_SQL.Text = "";
                treeView_QueryList.Enabled = false;

                btn_EditQuery.Enabled = false;
                btn_DeleteQuery.Enabled=false;
                btn_Save.Enabled = true;
            }
            else
            {
                // Unchecked switches to saved queries: building is disabled, including the status
                // group so GetCustomQuery would add no status filter, and the list with Edit and
                // Delete is enabled while Save waits for edit mode.
                panel_SortOrder.Enabled = false;
                panel_Query.Enabled = false;
                groupBox_PrintStatus.Enabled = false;
                treeView_QueryList.Enabled = true;
                btn_EditQuery.Enabled = true;
                btn_DeleteQuery.Enabled = true;

                btn_Save.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the combo_Param4 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void combo_Param4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
             // Row 4's field controls combo_Rel3, the link from row 3; picking a field sets it to
             // AND and loads operators for the field's type, and the blank entry drops row 4 from
             // the build.
             if (combo_Param4.SelectedIndex > 0)
            {
                combo_Rel3.Enabled = true;
                combo_Rel3.SelectedIndex=0;
                LoadCombobox(combo_Operator4, ((ComboBoxItem)combo_Param4.SelectedItem).DataType);
             }
            else
                combo_Rel3.Enabled = false;
        }
        /// <summary>
        /// Handles the CheckedChanged event of the checkBox_SortOrder control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBox_SortOrder_CheckedChanged(object sender, System.EventArgs e)
        {
            // The sort field and direction are usable only while Sort By is checked.
            this.groupBox_Sort.Enabled = this.checkBox_SortOrder.Checked;
        }
        /// <summary>
        /// Handles the Click event of the btn_updateQry control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_updateQry_Click(object sender, System.EventArgs e)
        {}

        /// <summary>
        /// Handles the TextChanged event of the txt_SQL control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void txt_SQL_TextChanged(object sender, System.EventArgs e)
        {
            // Save is re-enabled by any text change during edit mode, including the text set when
            // another saved query is selected.
            if (inEditMode)
                btn_Save.Enabled = true;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only managed resources held by the designer's component container are released here,
            // before the base Form cleanup.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel_Query = new System.Windows.Forms.Panel();
            this.combo_Operator4 = new System.Windows.Forms.ComboBox();
            this.combo_ParamValue4 = new System.Windows.Forms.ComboBox();
            this.combo_Param4 = new System.Windows.Forms.ComboBox();
            this.combo_Rel3 = new System.Windows.Forms.ComboBox();
            this.combo_Rel2 = new System.Windows.Forms.ComboBox();
            this.combo_Rel1 = new System.Windows.Forms.ComboBox();
            this.combo_Operator3 = new System.Windows.Forms.ComboBox();
            this.combo_Operator2 = new System.Windows.Forms.ComboBox();
            this.combo_Operator1 = new System.Windows.Forms.ComboBox();
            this.combo_ParamValue3 = new System.Windows.Forms.ComboBox();
            this.combo_ParamValue2 = new System.Windows.Forms.ComboBox();
            this.combo_ParamValue1 = new System.Windows.Forms.ComboBox();
            this.combo_Param3 = new System.Windows.Forms.ComboBox();
            this.combo_Param2 = new System.Windows.Forms.ComboBox();
            this.combo_Param1 = new System.Windows.Forms.ComboBox();
            this.groupBox_PrintStatus = new System.Windows.Forms.GroupBox();
            this.checkBox_NPrinted = new System.Windows.Forms.CheckBox();
            this.checkBox_Printed = new System.Windows.Forms.CheckBox();
            this.btn_Run = new System.Windows.Forms.Button();
            this.btn_Clear = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.checkBox_UseOriginal = new System.Windows.Forms.CheckBox();
            this.panel_CardStatus = new System.Windows.Forms.Panel();
            this.treeView_QueryList = new System.Windows.Forms.TreeView();
            this.btn_Save = new System.Windows.Forms.Button();
            this.txt_SQL = new System.Windows.Forms.TextBox();
            this.groupBox_SQL = new System.Windows.Forms.GroupBox();
            this.btn_EditQuery = new System.Windows.Forms.Button();
            this.btn_DeleteQuery = new System.Windows.Forms.Button();
            this.checkBox_DefineQuery = new System.Windows.Forms.CheckBox();
            this.panel_SortOrder = new System.Windows.Forms.Panel();
            this.groupBox_Sort = new System.Windows.Forms.GroupBox();
            this.cmb_SortField = new System.Windows.Forms.ComboBox();
            this.radioButton_Descending = new System.Windows.Forms.RadioButton();
            this.radioButton_Ascending = new System.Windows.Forms.RadioButton();
            this.checkBox_SortOrder = new System.Windows.Forms.CheckBox();
            this.btn_updateQry = new System.Windows.Forms.Button();
            this.panel_Query.SuspendLayout();
            this.groupBox_PrintStatus.SuspendLayout();
            this.panel_CardStatus.SuspendLayout();
            this.groupBox_SQL.SuspendLayout();
            this.panel_SortOrder.SuspendLayout();
            this.groupBox_Sort.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(614, 411);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(120, 34);
            this.textBox1.TabIndex = 0;
            // 
            // panel_Query
            // 
            this.panel_Query.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_Query.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Query.Controls.Add(this.combo_Operator4);
            this.panel_Query.Controls.Add(this.combo_ParamValue4);
            this.panel_Query.Controls.Add(this.combo_Param4);
            this.panel_Query.Controls.Add(this.combo_Rel3);
            this.panel_Query.Controls.Add(this.combo_Rel2);
            this.panel_Query.Controls.Add(this.combo_Rel1);
            this.panel_Query.Controls.Add(this.combo_Operator3);
            this.panel_Query.Controls.Add(this.combo_Operator2);
            this.panel_Query.Controls.Add(this.combo_Operator1);
            this.panel_Query.Controls.Add(this.combo_ParamValue3);
            this.panel_Query.Controls.Add(this.combo_ParamValue2);
            this.panel_Query.Controls.Add(this.combo_ParamValue1);
            this.panel_Query.Controls.Add(this.combo_Param3);
            this.panel_Query.Controls.Add(this.combo_Param2);
            this.panel_Query.Controls.Add(this.combo_Param1);
            this.panel_Query.Location = new System.Drawing.Point(25, 147);
            this.panel_Query.Name = "panel_Query";
            this.panel_Query.Size = new System.Drawing.Size(531, 192);
            this.panel_Query.TabIndex = 10;
            // 
            // combo_Operator4
            // 
            this.combo_Operator4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Operator4.FormattingEnabled = true;
            this.combo_Operator4.Items.AddRange(new object[] {
            "=",
            "<>",
            "<",
            "<=",
            ">",
            ">=",
            "Null",
            "Not Null",
            "Like",
            "Starting With"});
            this.combo_Operator4.Location = new System.Drawing.Point(179, 154);
            this.combo_Operator4.Name = "combo_Operator4";
            this.combo_Operator4.Size = new System.Drawing.Size(88, 21);
            this.combo_Operator4.TabIndex = 14;
            // 
            // combo_ParamValue4
            // 
            this.combo_ParamValue4.FormattingEnabled = true;
            this.combo_ParamValue4.Items.AddRange(new object[] {
            "",
            "<User Input>"});
            this.combo_ParamValue4.Location = new System.Drawing.Point(286, 154);
            this.combo_ParamValue4.Name = "combo_ParamValue4";
            this.combo_ParamValue4.Size = new System.Drawing.Size(144, 21);
            this.combo_ParamValue4.TabIndex = 13;
            // 
            // combo_Param4
            // 
            this.combo_Param4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Param4.FormattingEnabled = true;
            this.combo_Param4.Location = new System.Drawing.Point(14, 154);
            this.combo_Param4.Name = "combo_Param4";
            this.combo_Param4.Size = new System.Drawing.Size(144, 21);
            this.combo_Param4.TabIndex = 12;
            this.combo_Param4.SelectedIndexChanged += new System.EventHandler(this.combo_Param4_SelectedIndexChanged);
            // 
            // combo_Rel3
            // 
            this.combo_Rel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Rel3.FormattingEnabled = true;
            this.combo_Rel3.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.combo_Rel3.Location = new System.Drawing.Point(451, 112);
            this.combo_Rel3.Name = "combo_Rel3";
            this.combo_Rel3.Size = new System.Drawing.Size(52, 21);
            this.combo_Rel3.TabIndex = 11;
            // 
            // combo_Rel2
            // 
            this.combo_Rel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Rel2.FormattingEnabled = true;
            this.combo_Rel2.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.combo_Rel2.Location = new System.Drawing.Point(451, 65);
            this.combo_Rel2.Name = "combo_Rel2";
            this.combo_Rel2.Size = new System.Drawing.Size(52, 21);
            this.combo_Rel2.TabIndex = 10;
            // 
            // combo_Rel1
            // 
            this.combo_Rel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Rel1.FormattingEnabled = true;
            this.combo_Rel1.Items.AddRange(new object[] {
            "AND",
            "OR"});
            this.combo_Rel1.Location = new System.Drawing.Point(451, 18);
            this.combo_Rel1.Name = "combo_Rel1";
            this.combo_Rel1.Size = new System.Drawing.Size(52, 21);
            this.combo_Rel1.TabIndex = 9;
            // 
            // combo_Operator3
            // 
            this.combo_Operator3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Operator3.FormattingEnabled = true;
            this.combo_Operator3.Items.AddRange(new object[] {
            "=",
            "<>",
            "<",
            "<=",
            ">",
            ">=",
            "Null",
            "Not Null",
            "Like",
            "Starting With"});
            this.combo_Operator3.Location = new System.Drawing.Point(179, 112);
            this.combo_Operator3.Name = "combo_Operator3";
            this.combo_Operator3.Size = new System.Drawing.Size(88, 21);
            this.combo_Operator3.TabIndex = 8;
            // 
            // combo_Operator2
            // 
            this.combo_Operator2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Operator2.FormattingEnabled = true;
            this.combo_Operator2.Items.AddRange(new object[] {
            "=",
            "<>",
            "<",
            "<=",
            ">",
            ">=",
            "Null",
            "Not Null",
            "Like",
            "Starting With"});
            this.combo_Operator2.Location = new System.Drawing.Point(179, 65);
            this.combo_Operator2.Name = "combo_Operator2";
            this.combo_Operator2.Size = new System.Drawing.Size(88, 21);
            this.combo_Operator2.TabIndex = 7;
            // 
            // combo_Operator1
            // 
            this.combo_Operator1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Operator1.FormattingEnabled = true;
            this.combo_Operator1.Items.AddRange(new object[] {
            "=",
            "<>",
            "<",
            "<=",
            ">",
            ">=",
            "Null",
            "Not Null",
            "Like",
            "Starting With"});
            this.combo_Operator1.Location = new System.Drawing.Point(179, 18);
            this.combo_Operator1.Name = "combo_Operator1";
            this.combo_Operator1.Size = new System.Drawing.Size(88, 21);
            this.combo_Operator1.TabIndex = 6;
            // 
            // combo_ParamValue3
            // 
            this.combo_ParamValue3.FormattingEnabled = true;
            this.combo_ParamValue3.Items.AddRange(new object[] {
            "",
            "<User Input>"});
            this.combo_ParamValue3.Location = new System.Drawing.Point(286, 112);
            this.combo_ParamValue3.Name = "combo_ParamValue3";
            this.combo_ParamValue3.Size = new System.Drawing.Size(144, 21);
            this.combo_ParamValue3.TabIndex = 5;
            // 
            // combo_ParamValue2
            // 
            this.combo_ParamValue2.FormattingEnabled = true;
            this.combo_ParamValue2.Items.AddRange(new object[] {
            "",
            "<User Input>"});
            this.combo_ParamValue2.Location = new System.Drawing.Point(286, 65);
            this.combo_ParamValue2.Name = "combo_ParamValue2";
            this.combo_ParamValue2.Size = new System.Drawing.Size(144, 21);
            this.combo_ParamValue2.TabIndex = 4;
            // 
            // combo_ParamValue1
            // 
            this.combo_ParamValue1.FormattingEnabled = true;
            this.combo_ParamValue1.Items.AddRange(new object[] {
            "",
            "<User Input>"});
            this.combo_ParamValue1.Location = new System.Drawing.Point(286, 18);
            this.combo_ParamValue1.Name = "combo_ParamValue1";
            this.combo_ParamValue1.Size = new System.Drawing.Size(144, 21);
            this.combo_ParamValue1.TabIndex = 3;
            // 
            // combo_Param3
            // 
            this.combo_Param3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Param3.FormattingEnabled = true;
            this.combo_Param3.Location = new System.Drawing.Point(14, 112);
            this.combo_Param3.Name = "combo_Param3";
            this.combo_Param3.Size = new System.Drawing.Size(144, 21);
            this.combo_Param3.TabIndex = 2;
            this.combo_Param3.SelectedIndexChanged += new System.EventHandler(this.combo_Param3_SelectedIndexChanged);
            // 
            // combo_Param2
            // 
            this.combo_Param2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Param2.FormattingEnabled = true;
            this.combo_Param2.Location = new System.Drawing.Point(14, 65);
            this.combo_Param2.Name = "combo_Param2";
            this.combo_Param2.Size = new System.Drawing.Size(144, 21);
            this.combo_Param2.TabIndex = 1;
            this.combo_Param2.SelectedIndexChanged += new System.EventHandler(this.combo_Param2_SelectedIndexChanged);
            // 
            // combo_Param1
            // 
            this.combo_Param1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_Param1.FormattingEnabled = true;
            this.combo_Param1.Location = new System.Drawing.Point(14, 18);
            this.combo_Param1.Name = "combo_Param1";
            this.combo_Param1.Size = new System.Drawing.Size(144, 21);
            this.combo_Param1.TabIndex = 0;
            this.combo_Param1.SelectedIndexChanged += new System.EventHandler(this.combo_Param1_SelectedIndexChanged);
            // 
            // groupBox_PrintStatus
            // 
            this.groupBox_PrintStatus.Controls.Add(this.checkBox_NPrinted);
            this.groupBox_PrintStatus.Controls.Add(this.checkBox_Printed);
            this.groupBox_PrintStatus.Location = new System.Drawing.Point(10, 26);
            this.groupBox_PrintStatus.Name = "groupBox_PrintStatus";
            this.groupBox_PrintStatus.Size = new System.Drawing.Size(98, 135);
            this.groupBox_PrintStatus.TabIndex = 11;
            this.groupBox_PrintStatus.TabStop = false;
            this.groupBox_PrintStatus.Text = "Card Status";
            // 
            // checkBox_NPrinted
            // 
            this.checkBox_NPrinted.AutoSize = true;
            this.checkBox_NPrinted.Location = new System.Drawing.Point(12, 58);
            this.checkBox_NPrinted.Name = "checkBox_NPrinted";
            this.checkBox_NPrinted.Size = new System.Drawing.Size(80, 17);
            this.checkBox_NPrinted.TabIndex = 1;
            this.checkBox_NPrinted.Text = "Not Printed";
            this.checkBox_NPrinted.UseVisualStyleBackColor = true;
            this.checkBox_NPrinted.CheckedChanged += new System.EventHandler(this.checkBox_NPrinted_CheckedChanged);
            // 
            // checkBox_Printed
            // 
            this.checkBox_Printed.AutoSize = true;
            this.checkBox_Printed.Location = new System.Drawing.Point(12, 26);
            this.checkBox_Printed.Name = "checkBox_Printed";
            this.checkBox_Printed.Size = new System.Drawing.Size(60, 17);
            this.checkBox_Printed.TabIndex = 0;
            this.checkBox_Printed.Text = "Printed";
            this.checkBox_Printed.UseVisualStyleBackColor = true;
            this.checkBox_Printed.CheckedChanged += new System.EventHandler(this.checkBox_Printed_CheckedChanged);
            // 
            // btn_Run
            // 
            this.btn_Run.Location = new System.Drawing.Point(906, 71);
            this.btn_Run.Name = "btn_Run";
            this.btn_Run.Size = new System.Drawing.Size(75, 23);
            this.btn_Run.TabIndex = 11;
            this.btn_Run.Text = "&Run";
            this.btn_Run.UseVisualStyleBackColor = true;
            this.btn_Run.Click += new System.EventHandler(this.btn_Run_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Clear.Location = new System.Drawing.Point(906, 175);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(75, 23);
            this.btn_Clear.TabIndex = 12;
            this.btn_Clear.Text = "&Clear";
            this.btn_Clear.UseVisualStyleBackColor = true;
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(906, 227);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 13;
            this.btn_Close.Text = "&Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // checkBox_UseOriginal
            // 
            this.checkBox_UseOriginal.AutoSize = true;
            this.checkBox_UseOriginal.Location = new System.Drawing.Point(25, 358);
            this.checkBox_UseOriginal.Name = "checkBox_UseOriginal";
            this.checkBox_UseOriginal.Size = new System.Drawing.Size(67, 17);
            this.checkBox_UseOriginal.TabIndex = 14;
            this.checkBox_UseOriginal.Text = "Refresh ";
            this.checkBox_UseOriginal.UseVisualStyleBackColor = true;
            this.checkBox_UseOriginal.Visible = false;
            this.checkBox_UseOriginal.CheckedChanged += new System.EventHandler(this.checkBox_UseOriginal_CheckedChanged);
            // 
            // panel_CardStatus
            // 
            this.panel_CardStatus.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_CardStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_CardStatus.Controls.Add(this.groupBox_PrintStatus);
            this.panel_CardStatus.Location = new System.Drawing.Point(757, 147);
            this.panel_CardStatus.Name = "panel_CardStatus";
            this.panel_CardStatus.Size = new System.Drawing.Size(122, 192);
            this.panel_CardStatus.TabIndex = 15;
            // 
            // treeView_QueryList
            // 
            this.treeView_QueryList.Location = new System.Drawing.Point(25, 13);
            this.treeView_QueryList.Name = "treeView_QueryList";
            this.treeView_QueryList.ShowPlusMinus = false;
            this.treeView_QueryList.Size = new System.Drawing.Size(138, 108);
            this.treeView_QueryList.TabIndex = 0;
            this.treeView_QueryList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_QueryList_AfterSelect);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(906, 123);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 17;
            this.btn_Save.Text = "&Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // txt_SQL
            // 
            this.txt_SQL.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txt_SQL.Location = new System.Drawing.Point(10, 19);
            this.txt_SQL.Multiline = true;
            this.txt_SQL.Name = "txt_SQL";
            this.txt_SQL.ReadOnly = true;
            this.txt_SQL.Size = new System.Drawing.Size(620, 80);
            this.txt_SQL.TabIndex = 18;
            this.txt_SQL.TextChanged += new System.EventHandler(this.txt_SQL_TextChanged);
            // 
            // groupBox_SQL
            // 
            this.groupBox_SQL.Controls.Add(this.txt_SQL);
            this.groupBox_SQL.Location = new System.Drawing.Point(199, 13);
            this.groupBox_SQL.Name = "groupBox_SQL";
            this.groupBox_SQL.Size = new System.Drawing.Size(640, 108);
            this.groupBox_SQL.TabIndex = 19;
            this.groupBox_SQL.TabStop = false;
            this.groupBox_SQL.Text = "Query ";
            // 
            // btn_EditQuery
            // 
            this.btn_EditQuery.Image = global::JalviVan.Properties.Resources.editWuery;
            this.btn_EditQuery.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_EditQuery.Location = new System.Drawing.Point(167, 13);
            this.btn_EditQuery.Name = "btn_EditQuery";
            this.btn_EditQuery.Size = new System.Drawing.Size(26, 26);
            this.btn_EditQuery.TabIndex = 20;
            this.btn_EditQuery.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_EditQuery.UseVisualStyleBackColor = true;
            this.btn_EditQuery.Click += new System.EventHandler(this.btn_EditQuery_Click);
            // 
            // btn_DeleteQuery
            // 
            this.btn_DeleteQuery.Location = new System.Drawing.Point(167, 45);
            this.btn_DeleteQuery.Name = "btn_DeleteQuery";
            this.btn_DeleteQuery.Size = new System.Drawing.Size(26, 26);
            this.btn_DeleteQuery.TabIndex = 21;
            this.btn_DeleteQuery.UseVisualStyleBackColor = true;
            this.btn_DeleteQuery.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // checkBox_DefineQuery
            // 
            this.checkBox_DefineQuery.AutoSize = true;
            this.checkBox_DefineQuery.Location = new System.Drawing.Point(25, 127);
            this.checkBox_DefineQuery.Name = "checkBox_DefineQuery";
            this.checkBox_DefineQuery.Size = new System.Drawing.Size(90, 17);
            this.checkBox_DefineQuery.TabIndex = 22;
            this.checkBox_DefineQuery.Text = "Define Query";
            this.checkBox_DefineQuery.UseVisualStyleBackColor = true;
            this.checkBox_DefineQuery.CheckedChanged += new System.EventHandler(this.checkBox_DefineQuery_CheckedChanged);
            // 
            // panel_SortOrder
            // 
            this.panel_SortOrder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_SortOrder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_SortOrder.Controls.Add(this.groupBox_Sort);
            this.panel_SortOrder.Controls.Add(this.checkBox_SortOrder);
            this.panel_SortOrder.Location = new System.Drawing.Point(562, 147);
            this.panel_SortOrder.Name = "panel_SortOrder";
            this.panel_SortOrder.Size = new System.Drawing.Size(176, 192);
            this.panel_SortOrder.TabIndex = 23;
            // 
            // groupBox_Sort
            // 
            this.groupBox_Sort.Controls.Add(this.cmb_SortField);
            this.groupBox_Sort.Controls.Add(this.radioButton_Descending);
            this.groupBox_Sort.Controls.Add(this.radioButton_Ascending);
            this.groupBox_Sort.Location = new System.Drawing.Point(10, 26);
            this.groupBox_Sort.Name = "groupBox_Sort";
            this.groupBox_Sort.Size = new System.Drawing.Size(159, 135);
            this.groupBox_Sort.TabIndex = 11;
            this.groupBox_Sort.TabStop = false;
            // 
            // cmb_SortField
            // 
            this.cmb_SortField.FormattingEnabled = true;
            this.cmb_SortField.Location = new System.Drawing.Point(6, 24);
            this.cmb_SortField.Name = "cmb_SortField";
            this.cmb_SortField.Size = new System.Drawing.Size(144, 21);
            this.cmb_SortField.TabIndex = 5;
            // 
            // radioButton_Descending
            // 
            this.radioButton_Descending.AutoSize = true;
            this.radioButton_Descending.Location = new System.Drawing.Point(6, 90);
            this.radioButton_Descending.Name = "radioButton_Descending";
            this.radioButton_Descending.Size = new System.Drawing.Size(80, 17);
            this.radioButton_Descending.TabIndex = 4;
            this.radioButton_Descending.TabStop = true;
            this.radioButton_Descending.Text = "Descending";
            this.radioButton_Descending.UseVisualStyleBackColor = true;
            // 
            // radioButton_Ascending
            // 
            this.radioButton_Ascending.AutoSize = true;
            this.radioButton_Ascending.Checked = true;
            this.radioButton_Ascending.Location = new System.Drawing.Point(6, 57);
            this.radioButton_Ascending.Name = "radioButton_Ascending";
            this.radioButton_Ascending.Size = new System.Drawing.Size(74, 17);
            this.radioButton_Ascending.TabIndex = 3;
            this.radioButton_Ascending.TabStop = true;
            this.radioButton_Ascending.Text = "Ascending";
            this.radioButton_Ascending.UseVisualStyleBackColor = true;
            // 
            // checkBox_SortOrder
            // 
            this.checkBox_SortOrder.AutoSize = true;
            this.checkBox_SortOrder.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.checkBox_SortOrder.Location = new System.Drawing.Point(10, 12);
            this.checkBox_SortOrder.Name = "checkBox_SortOrder";
            this.checkBox_SortOrder.Size = new System.Drawing.Size(61, 17);
            this.checkBox_SortOrder.TabIndex = 2;
            this.checkBox_SortOrder.Text = "Sort By";
            this.checkBox_SortOrder.UseVisualStyleBackColor = true;
            this.checkBox_SortOrder.CheckedChanged += new System.EventHandler(this.checkBox_SortOrder_CheckedChanged);
            // 
            // btn_updateQry
            // 
            this.btn_updateQry.Location = new System.Drawing.Point(167, 89);
            this.btn_updateQry.Name = "btn_updateQry";
            this.btn_updateQry.Size = new System.Drawing.Size(21, 23);
            this.btn_updateQry.TabIndex = 24;
            this.btn_updateQry.UseVisualStyleBackColor = true;
            this.btn_updateQry.Visible = false;
            this.btn_updateQry.Click += new System.EventHandler(this.btn_updateQry_Click);
            // 
            // FrmQueryEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(1006, 378);
            this.ControlBox = false;
            this.Controls.Add(this.btn_updateQry);
            this.Controls.Add(this.panel_SortOrder);
            this.Controls.Add(this.checkBox_DefineQuery);
            this.Controls.Add(this.btn_DeleteQuery);
            this.Controls.Add(this.btn_EditQuery);
            this.Controls.Add(this.groupBox_SQL);
            this.Controls.Add(this.treeView_QueryList);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.panel_CardStatus);
            this.Controls.Add(this.checkBox_UseOriginal);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Clear);
            this.Controls.Add(this.btn_Run);
            this.Controls.Add(this.panel_Query);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmQueryEditor";
            this.Text = "Query Editor";
            this.Load += new System.EventHandler(this.FrmQueryEditor_Load);
            this.panel_Query.ResumeLayout(false);
            this.groupBox_PrintStatus.ResumeLayout(false);
            this.groupBox_PrintStatus.PerformLayout();
            this.panel_CardStatus.ResumeLayout(false);
            this.groupBox_SQL.ResumeLayout(false);
            this.groupBox_SQL.PerformLayout();
            this.panel_SortOrder.ResumeLayout(false);
            this.panel_SortOrder.PerformLayout();
            this.groupBox_Sort.ResumeLayout(false);
            this.groupBox_Sort.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
