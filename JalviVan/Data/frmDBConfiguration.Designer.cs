namespace JalviVan.Data
{
    partial class frmDBConfiguration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBConfiguration));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelhome = new System.Windows.Forms.Panel();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.panel_PTIColumns = new System.Windows.Forms.Panel();
            this.panel_PrintStatus = new System.Windows.Forms.Panel();
            this.checkBox_EnablePrintStatus = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl7 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.listView_PrintStat = new System.Windows.Forms.ListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.checkBox_ResetPrintStatus = new System.Windows.Forms.CheckBox();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.listView_PTIColumns = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btn_Finish = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_BrowseDB = new System.Windows.Forms.Button();
            this.txt_DatabaseFile = new System.Windows.Forms.TextBox();
            this.panel_filedList = new System.Windows.Forms.Panel();
            this.checkBox_UniqueKey = new System.Windows.Forms.CheckBox();
            this.comboBox_FieldList = new System.Windows.Forms.ComboBox();
            this.btn_SelectAll = new System.Windows.Forms.Button();
            this.btn_RemoveAll = new System.Windows.Forms.Button();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.listView_Selected = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.listView_Full = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btn_AddOne = new System.Windows.Forms.Button();
            this.btn_RemoveOne = new System.Windows.Forms.Button();
            this.panel_TablesAndViews = new System.Windows.Forms.Panel();
            this.btn_Refresh2 = new System.Windows.Forms.Button();
            this.btn_Remove = new System.Windows.Forms.Button();
            this.btn_Modify = new System.Windows.Forms.Button();
            this.btn_NewTable = new System.Windows.Forms.Button();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmbtable = new System.Windows.Forms.ComboBox();
            this.listViewtableViews = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.panel_Datasource = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.listView_datasource = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.btn_ODBCManager = new System.Windows.Forms.Button();
            this.btn_Refresh = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_Back = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.listView1 = new System.Windows.Forms.ListView();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelhome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.panel_PTIColumns.SuspendLayout();
            this.panel_PrintStatus.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel_filedList.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel_TablesAndViews.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel_Datasource.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(6, 67);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(488, 383);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelhome);
            this.tabPage1.Controls.Add(this.panel_PTIColumns);
            this.tabPage1.Controls.Add(this.btn_Finish);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.panel_filedList);
            this.tabPage1.Controls.Add(this.panel_TablesAndViews);
            this.tabPage1.Controls.Add(this.panel_Datasource);
            this.tabPage1.Controls.Add(this.btn_Next);
            this.tabPage1.Controls.Add(this.btn_Back);
            this.tabPage1.Controls.Add(this.btn_Cancel);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(480, 356);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Database";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelhome
            // 
            this.panelhome.Controls.Add(this.PictureBox1);
            this.panelhome.Controls.Add(this.Label1);
            this.panelhome.Controls.Add(this.Label2);
            this.panelhome.Controls.Add(this.Label3);
            this.panelhome.Location = new System.Drawing.Point(6, 5);
            this.panelhome.Name = "panelhome";
            this.panelhome.Size = new System.Drawing.Size(465, 308);
            this.panelhome.TabIndex = 4;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(4, 5);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(172, 298);
            this.PictureBox1.TabIndex = 7;
            this.PictureBox1.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Label1.BackColor = System.Drawing.Color.Transparent;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.Label1.Location = new System.Drawing.Point(214, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(248, 66);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Data Import Wizard";
            // 
            // Label2
            // 
            this.Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.Location = new System.Drawing.Point(214, 91);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(247, 193);
            this.Label2.TabIndex = 5;
            this.Label2.Text = "This wizard will guide you through the Data Import Process.\r\n";
            // 
            // Label3
            // 
            this.Label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label3.BackColor = System.Drawing.Color.Transparent;
            this.Label3.Location = new System.Drawing.Point(214, 293);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(120, 13);
            this.Label3.TabIndex = 6;
            this.Label3.Text = "To continue, click Next.";
            // 
            // panel_PTIColumns
            // 
            this.panel_PTIColumns.Controls.Add(this.panel_PrintStatus);
            this.panel_PTIColumns.Controls.Add(this.tabControl6);
            this.panel_PTIColumns.Location = new System.Drawing.Point(6, 6);
            this.panel_PTIColumns.Name = "panel_PTIColumns";
            this.panel_PTIColumns.Size = new System.Drawing.Size(465, 304);
            this.panel_PTIColumns.TabIndex = 2;
            // 
            // panel_PrintStatus
            // 
            this.panel_PrintStatus.Controls.Add(this.checkBox_EnablePrintStatus);
            this.panel_PrintStatus.Controls.Add(this.groupBox2);
            this.panel_PrintStatus.Location = new System.Drawing.Point(0, 0);
            this.panel_PrintStatus.Name = "panel_PrintStatus";
            this.panel_PrintStatus.Size = new System.Drawing.Size(462, 307);
            this.panel_PrintStatus.TabIndex = 3;
            // 
            // checkBox_EnablePrintStatus
            // 
            this.checkBox_EnablePrintStatus.AutoSize = true;
            this.checkBox_EnablePrintStatus.Location = new System.Drawing.Point(13, 10);
            this.checkBox_EnablePrintStatus.Name = "checkBox_EnablePrintStatus";
            this.checkBox_EnablePrintStatus.Size = new System.Drawing.Size(116, 17);
            this.checkBox_EnablePrintStatus.TabIndex = 15;
            this.checkBox_EnablePrintStatus.Text = "Enable Print Status";
            this.checkBox_EnablePrintStatus.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl7);
            this.groupBox2.Controls.Add(this.checkBox_ResetPrintStatus);
            this.groupBox2.Location = new System.Drawing.Point(111, 39);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(348, 267);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            // 
            // tabControl7
            // 
            this.tabControl7.Controls.Add(this.tabPage8);
            this.tabControl7.Location = new System.Drawing.Point(6, 19);
            this.tabControl7.Name = "tabControl7";
            this.tabControl7.SelectedIndex = 0;
            this.tabControl7.Size = new System.Drawing.Size(175, 242);
            this.tabControl7.TabIndex = 12;
            // 
            // tabPage8
            // 
            this.tabPage8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage8.Controls.Add(this.listView_PrintStat);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(167, 216);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "Available Fields";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // listView_PrintStat
            // 
            this.listView_PrintStat.CheckBoxes = true;
            this.listView_PrintStat.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.listView_PrintStat.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_PrintStat.HideSelection = false;
            this.listView_PrintStat.LabelWrap = false;
            this.listView_PrintStat.Location = new System.Drawing.Point(3, 3);
            this.listView_PrintStat.Name = "listView_PrintStat";
            this.listView_PrintStat.Size = new System.Drawing.Size(157, 207);
            this.listView_PrintStat.TabIndex = 0;
            this.listView_PrintStat.UseCompatibleStateImageBehavior = false;
            this.listView_PrintStat.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 200;
            // 
            // checkBox_ResetPrintStatus
            // 
            this.checkBox_ResetPrintStatus.AutoSize = true;
            this.checkBox_ResetPrintStatus.Location = new System.Drawing.Point(204, 41);
            this.checkBox_ResetPrintStatus.Name = "checkBox_ResetPrintStatus";
            this.checkBox_ResetPrintStatus.Size = new System.Drawing.Size(111, 17);
            this.checkBox_ResetPrintStatus.TabIndex = 13;
            this.checkBox_ResetPrintStatus.Text = "Reset Print Status";
            this.checkBox_ResetPrintStatus.UseVisualStyleBackColor = true;
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabPage7);
            this.tabControl6.Location = new System.Drawing.Point(17, 10);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(175, 242);
            this.tabControl6.TabIndex = 12;
            // 
            // tabPage7
            // 
            this.tabPage7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage7.Controls.Add(this.listView_PTIColumns);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(167, 216);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "Available Fields";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // listView_PTIColumns
            // 
            this.listView_PTIColumns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.listView_PTIColumns.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_PTIColumns.HideSelection = false;
            this.listView_PTIColumns.LabelWrap = false;
            this.listView_PTIColumns.Location = new System.Drawing.Point(3, 3);
            this.listView_PTIColumns.Name = "listView_PTIColumns";
            this.listView_PTIColumns.Size = new System.Drawing.Size(157, 207);
            this.listView_PTIColumns.TabIndex = 0;
            this.listView_PTIColumns.UseCompatibleStateImageBehavior = false;
            this.listView_PTIColumns.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 200;
            // 
            // btn_Finish
            // 
            this.btn_Finish.Location = new System.Drawing.Point(204, 316);
            this.btn_Finish.Name = "btn_Finish";
            this.btn_Finish.Size = new System.Drawing.Size(75, 23);
            this.btn_Finish.TabIndex = 18;
            this.btn_Finish.Text = "&Finish";
            this.btn_Finish.UseVisualStyleBackColor = true;
            this.btn_Finish.Click += new System.EventHandler(this.btn_Finish_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_BrowseDB);
            this.groupBox1.Controls.Add(this.txt_DatabaseFile);
            this.groupBox1.Location = new System.Drawing.Point(590, 383);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 52);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Path To Database";
            this.groupBox1.Visible = false;
            // 
            // btn_BrowseDB
            // 
            this.btn_BrowseDB.Location = new System.Drawing.Point(348, 19);
            this.btn_BrowseDB.Name = "btn_BrowseDB";
            this.btn_BrowseDB.Size = new System.Drawing.Size(25, 20);
            this.btn_BrowseDB.TabIndex = 1;
            this.btn_BrowseDB.Text = "......";
            this.btn_BrowseDB.UseVisualStyleBackColor = true;
            this.btn_BrowseDB.Click += new System.EventHandler(this.btn_BrowseDB_Click);
            // 
            // txt_DatabaseFile
            // 
            this.txt_DatabaseFile.Location = new System.Drawing.Point(6, 19);
            this.txt_DatabaseFile.Name = "txt_DatabaseFile";
            this.txt_DatabaseFile.Size = new System.Drawing.Size(336, 20);
            this.txt_DatabaseFile.TabIndex = 0;
            // 
            // panel_filedList
            // 
            this.panel_filedList.Controls.Add(this.checkBox_UniqueKey);
            this.panel_filedList.Controls.Add(this.comboBox_FieldList);
            this.panel_filedList.Controls.Add(this.btn_SelectAll);
            this.panel_filedList.Controls.Add(this.btn_RemoveAll);
            this.panel_filedList.Controls.Add(this.tabControl5);
            this.panel_filedList.Controls.Add(this.tabControl4);
            this.panel_filedList.Controls.Add(this.btn_AddOne);
            this.panel_filedList.Controls.Add(this.btn_RemoveOne);
            this.panel_filedList.Location = new System.Drawing.Point(6, 7);
            this.panel_filedList.Name = "panel_filedList";
            this.panel_filedList.Size = new System.Drawing.Size(462, 307);
            this.panel_filedList.TabIndex = 12;
            this.panel_filedList.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // checkBox_UniqueKey
            // 
            this.checkBox_UniqueKey.AutoSize = true;
            this.checkBox_UniqueKey.Location = new System.Drawing.Point(10, 256);
            this.checkBox_UniqueKey.Name = "checkBox_UniqueKey";
            this.checkBox_UniqueKey.Size = new System.Drawing.Size(114, 17);
            this.checkBox_UniqueKey.TabIndex = 17;
            this.checkBox_UniqueKey.Text = "Select Unique Key";
            this.checkBox_UniqueKey.UseVisualStyleBackColor = true;
            this.checkBox_UniqueKey.CheckedChanged += new System.EventHandler(this.checkBox_UniqueKey_CheckedChanged);
            // 
            // comboBox_FieldList
            // 
            this.comboBox_FieldList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_FieldList.FormattingEnabled = true;
            this.comboBox_FieldList.Location = new System.Drawing.Point(10, 279);
            this.comboBox_FieldList.Name = "comboBox_FieldList";
            this.comboBox_FieldList.Size = new System.Drawing.Size(175, 21);
            this.comboBox_FieldList.TabIndex = 15;
            this.comboBox_FieldList.Visible = false;
            // 
            // btn_SelectAll
            // 
            this.btn_SelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SelectAll.Location = new System.Drawing.Point(196, 150);
            this.btn_SelectAll.Name = "btn_SelectAll";
            this.btn_SelectAll.Size = new System.Drawing.Size(31, 29);
            this.btn_SelectAll.TabIndex = 13;
            this.btn_SelectAll.Text = ">>";
            this.btn_SelectAll.Click += new System.EventHandler(this.btn_SelectAll_Click);
            // 
            // btn_RemoveAll
            // 
            this.btn_RemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_RemoveAll.Location = new System.Drawing.Point(196, 202);
            this.btn_RemoveAll.Name = "btn_RemoveAll";
            this.btn_RemoveAll.Size = new System.Drawing.Size(31, 29);
            this.btn_RemoveAll.TabIndex = 14;
            this.btn_RemoveAll.Text = "<<";
            this.btn_RemoveAll.Click += new System.EventHandler(this.btn_RemoveAll_Click);
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage6);
            this.tabControl5.Location = new System.Drawing.Point(265, 3);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(175, 242);
            this.tabControl5.TabIndex = 12;
            // 
            // tabPage6
            // 
            this.tabPage6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage6.Controls.Add(this.listView_Selected);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(167, 216);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "Selected Fields";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // listView_Selected
            // 
            this.listView_Selected.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listView_Selected.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_Selected.HideSelection = false;
            this.listView_Selected.Location = new System.Drawing.Point(3, 3);
            this.listView_Selected.Name = "listView_Selected";
            this.listView_Selected.Size = new System.Drawing.Size(157, 207);
            this.listView_Selected.TabIndex = 1;
            this.listView_Selected.UseCompatibleStateImageBehavior = false;
            this.listView_Selected.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 200;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage4);
            this.tabControl4.Location = new System.Drawing.Point(3, 3);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(175, 242);
            this.tabControl4.TabIndex = 11;
            // 
            // tabPage4
            // 
            this.tabPage4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage4.Controls.Add(this.listView_Full);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(167, 216);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Available Fields";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // listView_Full
            // 
            this.listView_Full.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.listView_Full.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_Full.HideSelection = false;
            this.listView_Full.LabelWrap = false;
            this.listView_Full.Location = new System.Drawing.Point(3, 3);
            this.listView_Full.Name = "listView_Full";
            this.listView_Full.Size = new System.Drawing.Size(157, 207);
            this.listView_Full.TabIndex = 0;
            this.listView_Full.UseCompatibleStateImageBehavior = false;
            this.listView_Full.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 200;
            // 
            // btn_AddOne
            // 
            this.btn_AddOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_AddOne.Location = new System.Drawing.Point(196, 46);
            this.btn_AddOne.Name = "btn_AddOne";
            this.btn_AddOne.Size = new System.Drawing.Size(31, 29);
            this.btn_AddOne.TabIndex = 4;
            this.btn_AddOne.Text = ">";
            this.btn_AddOne.Click += new System.EventHandler(this.btn_AddOne_Click);
            // 
            // btn_RemoveOne
            // 
            this.btn_RemoveOne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_RemoveOne.Location = new System.Drawing.Point(196, 98);
            this.btn_RemoveOne.Name = "btn_RemoveOne";
            this.btn_RemoveOne.Size = new System.Drawing.Size(31, 29);
            this.btn_RemoveOne.TabIndex = 5;
            this.btn_RemoveOne.Text = "<";
            this.btn_RemoveOne.Click += new System.EventHandler(this.btn_RemoveOne_Click);
            // 
            // panel_TablesAndViews
            // 
            this.panel_TablesAndViews.Controls.Add(this.btn_Refresh2);
            this.panel_TablesAndViews.Controls.Add(this.btn_Remove);
            this.panel_TablesAndViews.Controls.Add(this.btn_Modify);
            this.panel_TablesAndViews.Controls.Add(this.btn_NewTable);
            this.panel_TablesAndViews.Controls.Add(this.tabControl3);
            this.panel_TablesAndViews.Location = new System.Drawing.Point(9, 7);
            this.panel_TablesAndViews.Name = "panel_TablesAndViews";
            this.panel_TablesAndViews.Size = new System.Drawing.Size(462, 292);
            this.panel_TablesAndViews.TabIndex = 16;
            // 
            // btn_Refresh2
            // 
            this.btn_Refresh2.Location = new System.Drawing.Point(333, 212);
            this.btn_Refresh2.Name = "btn_Refresh2";
            this.btn_Refresh2.Size = new System.Drawing.Size(107, 23);
            this.btn_Refresh2.TabIndex = 15;
            this.btn_Refresh2.Text = "&Refresh";
            this.btn_Refresh2.UseVisualStyleBackColor = true;
            this.btn_Refresh2.Click += new System.EventHandler(this.btn_Refresh2_Click);
            // 
            // btn_Remove
            // 
            this.btn_Remove.Location = new System.Drawing.Point(333, 129);
            this.btn_Remove.Name = "btn_Remove";
            this.btn_Remove.Size = new System.Drawing.Size(107, 23);
            this.btn_Remove.TabIndex = 14;
            this.btn_Remove.Text = "&Remove Table";
            this.btn_Remove.UseVisualStyleBackColor = true;
            this.btn_Remove.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // btn_Modify
            // 
            this.btn_Modify.Location = new System.Drawing.Point(333, 84);
            this.btn_Modify.Name = "btn_Modify";
            this.btn_Modify.Size = new System.Drawing.Size(107, 23);
            this.btn_Modify.TabIndex = 13;
            this.btn_Modify.Text = "&Modify Table";
            this.btn_Modify.UseVisualStyleBackColor = true;
            this.btn_Modify.Click += new System.EventHandler(this.btn_Modify_Click);
            // 
            // btn_NewTable
            // 
            this.btn_NewTable.Location = new System.Drawing.Point(333, 39);
            this.btn_NewTable.Name = "btn_NewTable";
            this.btn_NewTable.Size = new System.Drawing.Size(107, 23);
            this.btn_NewTable.TabIndex = 12;
            this.btn_NewTable.Text = "&New Table";
            this.btn_NewTable.UseVisualStyleBackColor = true;
            this.btn_NewTable.Click += new System.EventHandler(this.btn_NewTable_Click);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Location = new System.Drawing.Point(13, 17);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(289, 267);
            this.tabControl3.TabIndex = 11;
            // 
            // tabPage3
            // 
            this.tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage3.Controls.Add(this.cmbtable);
            this.tabPage3.Controls.Add(this.listViewtableViews);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(281, 241);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Available Tables and Views";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // cmbtable
            // 
            this.cmbtable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtable.FormattingEnabled = true;
            this.cmbtable.Location = new System.Drawing.Point(22, 20);
            this.cmbtable.Name = "cmbtable";
            this.cmbtable.Size = new System.Drawing.Size(179, 21);
            this.cmbtable.TabIndex = 10;
            this.cmbtable.SelectedIndexChanged += new System.EventHandler(this.cmbtable_SelectedIndexChanged);
            // 
            // listViewtableViews
            // 
            this.listViewtableViews.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.listViewtableViews.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewtableViews.HideSelection = false;
            this.listViewtableViews.Location = new System.Drawing.Point(3, 132);
            this.listViewtableViews.MultiSelect = false;
            this.listViewtableViews.Name = "listViewtableViews";
            this.listViewtableViews.Size = new System.Drawing.Size(271, 102);
            this.listViewtableViews.TabIndex = 9;
            this.listViewtableViews.UseCompatibleStateImageBehavior = false;
            this.listViewtableViews.View = System.Windows.Forms.View.Details;
            this.listViewtableViews.Visible = false;
            this.listViewtableViews.SelectedIndexChanged += new System.EventHandler(this.listViewtableViews_SelectedIndexChanged);
            this.listViewtableViews.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewtableViews_MouseDoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 200;
            // 
            // panel_Datasource
            // 
            this.panel_Datasource.Controls.Add(this.tabControl2);
            this.panel_Datasource.Controls.Add(this.btn_ODBCManager);
            this.panel_Datasource.Controls.Add(this.btn_Refresh);
            this.panel_Datasource.Location = new System.Drawing.Point(9, 5);
            this.panel_Datasource.Name = "panel_Datasource";
            this.panel_Datasource.Size = new System.Drawing.Size(462, 305);
            this.panel_Datasource.TabIndex = 17;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Location = new System.Drawing.Point(3, 15);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(289, 267);
            this.tabControl2.TabIndex = 10;
            // 
            // tabPage2
            // 
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage2.Controls.Add(this.listView_datasource);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(281, 241);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Available Data Sources";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // listView_datasource
            // 
            this.listView_datasource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView_datasource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_datasource.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_datasource.HideSelection = false;
            this.listView_datasource.Location = new System.Drawing.Point(3, 3);
            this.listView_datasource.Name = "listView_datasource";
            this.listView_datasource.Size = new System.Drawing.Size(271, 231);
            this.listView_datasource.TabIndex = 9;
            this.listView_datasource.UseCompatibleStateImageBehavior = false;
            this.listView_datasource.View = System.Windows.Forms.View.Details;
            this.listView_datasource.SelectedIndexChanged += new System.EventHandler(this.listView_datasource_SelectedIndexChanged);
            this.listView_datasource.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_datasource_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 200;
            // 
            // btn_ODBCManager
            // 
            this.btn_ODBCManager.Location = new System.Drawing.Point(333, 42);
            this.btn_ODBCManager.Name = "btn_ODBCManager";
            this.btn_ODBCManager.Size = new System.Drawing.Size(107, 23);
            this.btn_ODBCManager.TabIndex = 11;
            this.btn_ODBCManager.Text = "&ODBC Manager";
            this.btn_ODBCManager.UseVisualStyleBackColor = true;
            this.btn_ODBCManager.Click += new System.EventHandler(this.btn_ODBCManager_Click);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(333, 82);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(107, 23);
            this.btn_Refresh.TabIndex = 13;
            this.btn_Refresh.Text = "&Refresh";
            this.btn_Refresh.UseVisualStyleBackColor = true;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Location = new System.Drawing.Point(204, 316);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(75, 23);
            this.btn_Next.TabIndex = 15;
            this.btn_Next.Text = "&Next";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Back
            // 
            this.btn_Back.Location = new System.Drawing.Point(102, 316);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Size = new System.Drawing.Size(75, 23);
            this.btn_Back.TabIndex = 14;
            this.btn_Back.Text = "&Back";
            this.btn_Back.UseVisualStyleBackColor = true;
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(303, 316);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 8;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::JalviVan.Properties.Resources.FINAL_IMAGE;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(18, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(120, 261);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "DATABASE.png");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tabPage5
            // 
            this.tabPage5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage5.Controls.Add(this.listView1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(167, 241);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Available Fields";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(3, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(157, 231);
            this.listView1.TabIndex = 9;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            // 
            // frmDBConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(492, 449);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDBConfiguration";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.Text = "Import Wizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDBConfiguration_FormClosing);
            this.Load += new System.EventHandler(this.frmDBConfiguration_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panelhome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.panel_PTIColumns.ResumeLayout(false);
            this.panel_PrintStatus.ResumeLayout(false);
            this.panel_PrintStatus.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabControl6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel_filedList.ResumeLayout(false);
            this.panel_filedList.PerformLayout();
            this.tabControl5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel_TablesAndViews.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel_Datasource.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_DatabaseFile;
        private System.Windows.Forms.Button btn_BrowseDB;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListView listView_datasource;
        private System.Windows.Forms.Button btn_ODBCManager;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Button btn_Back;
        private System.Windows.Forms.Button btn_Refresh;
        private System.Windows.Forms.Panel panel_TablesAndViews;
        private System.Windows.Forms.Button btn_Refresh2;
        private System.Windows.Forms.Button btn_Remove;
        private System.Windows.Forms.Button btn_Modify;
        private System.Windows.Forms.Button btn_NewTable;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListView listViewtableViews;
        private System.Windows.Forms.Panel panel_Datasource;
        private System.Windows.Forms.Button btn_Finish;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Panel panel_filedList;
        private System.Windows.Forms.Button btn_SelectAll;
        private System.Windows.Forms.Button btn_RemoveAll;
        private System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.ListView listView_Selected;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ListView listView_Full;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btn_AddOne;
        private System.Windows.Forms.Button btn_RemoveOne;
        private System.Windows.Forms.ComboBox comboBox_FieldList;
        private System.Windows.Forms.CheckBox checkBox_UniqueKey;
        private System.Windows.Forms.Panel panel_PTIColumns;
        private System.Windows.Forms.TabControl tabControl6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.ListView listView_PTIColumns;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Panel panel_PrintStatus;
        private System.Windows.Forms.TabControl tabControl7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.ListView listView_PrintStat;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.CheckBox checkBox_EnablePrintStatus;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox_ResetPrintStatus;
        private System.Windows.Forms.ComboBox cmbtable;
        private System.Windows.Forms.Panel panelhome;
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
    }
}
