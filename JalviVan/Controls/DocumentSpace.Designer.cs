namespace JalviVan.Controls
{
    using System;

    public partial class DocumentSpace : System.Windows.Forms.UserControl, MRUSample.IMRUClient
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentSpace));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.sideBar1 = new DevComponents.DotNetBar.SideBar();
            this.rHome_File = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.btnNewDocument = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.btnOpen = new DevComponents.DotNetBar.ButtonItem();
            this.btnClose = new DevComponents.DotNetBar.ButtonItem();
            this.btnProperties = new DevComponents.DotNetBar.ButtonItem();
            this.rHome_Save = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer7 = new DevComponents.DotNetBar.ItemContainer();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnSaveAs = new DevComponents.DotNetBar.ButtonItem();
            this.rHome_print = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer4 = new DevComponents.DotNetBar.ItemContainer();
            this.btnPageSetup = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnSheetPrinting = new DevComponents.DotNetBar.ButtonItem();
            this.rHome_User = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer8 = new DevComponents.DotNetBar.ItemContainer();
            this.btnUserManagement = new DevComponents.DotNetBar.ButtonItem();
            this.btnLogOut = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.rbHome_Clipboard = new DevComponents.DotNetBar.RibbonBar();
            this.ItemContainer5 = new DevComponents.DotNetBar.ItemContainer();
            this.btnEdit_Paste = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer6 = new DevComponents.DotNetBar.ItemContainer();
            this.btnEdit_Cut = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit_Copy = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit_Delete = new DevComponents.DotNetBar.ButtonItem();
            this.rbHome_Undo = new DevComponents.DotNetBar.RibbonBar();
            this.ItemContainer10 = new DevComponents.DotNetBar.ItemContainer();
            this.btnEdit_Undo = new DevComponents.DotNetBar.ButtonItem();
            this.ItemContainer11 = new DevComponents.DotNetBar.ItemContainer();
            this.btnEdit_Redo = new DevComponents.DotNetBar.ButtonItem();
            this.rHome_Objects = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.btnEdit_Duplicate = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit_objectPropetices = new DevComponents.DotNetBar.ButtonItem();
            this.btnEdit_SelectAll = new DevComponents.DotNetBar.ButtonItem();
            this.rbHome_Align = new DevComponents.DotNetBar.RibbonBar();
            this.mbtnAlignleft = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer12 = new DevComponents.DotNetBar.ItemContainer();
            this.btnHome_AlignLefts = new DevComponents.DotNetBar.ButtonItem();
            this.btnHome_AlignCenters = new DevComponents.DotNetBar.ButtonItem();
            this.btnHome_AlignRights = new DevComponents.DotNetBar.ButtonItem();
            this.btnHome_AlignBottoms = new DevComponents.DotNetBar.ItemContainer();
            this.btnHome_AlignTops = new DevComponents.DotNetBar.ButtonItem();
            this.btnHome_AlignMiddles = new DevComponents.DotNetBar.ButtonItem();
            this.btnHome_AlignBottom = new DevComponents.DotNetBar.ButtonItem();
            this.rbHome_Order = new DevComponents.DotNetBar.RibbonBar();
            this.ItemContainer15 = new DevComponents.DotNetBar.ItemContainer();
            this.ItemContainer14 = new DevComponents.DotNetBar.ItemContainer();
            this.btnHome_BringToFront = new DevComponents.DotNetBar.ButtonItem();
            this.btnHome_SendToBack = new DevComponents.DotNetBar.ButtonItem();
            this.RibbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.ItemContainer9 = new DevComponents.DotNetBar.ItemContainer();
            this.btnHome_SameWidth = new DevComponents.DotNetBar.ButtonItem();
            this.btnHome_SameHeight = new DevComponents.DotNetBar.ButtonItem();
            this.btnHome_SameSize = new DevComponents.DotNetBar.ButtonItem();
            this.rbView_CardSide = new DevComponents.DotNetBar.RibbonBar();
            this.ItemContainer75 = new DevComponents.DotNetBar.ItemContainer();
            this.btnView_CardFront = new DevComponents.DotNetBar.ButtonItem();
            this.btnView_CardBack = new DevComponents.DotNetBar.ButtonItem();
            this.rbView_Zoom = new DevComponents.DotNetBar.RibbonBar();
            this.ItemContainer17 = new DevComponents.DotNetBar.ItemContainer();
            this.btnView_ZoomOut = new DevComponents.DotNetBar.ButtonItem();
            this.btnView_ZoomIn = new DevComponents.DotNetBar.ButtonItem();
            this.rbView_Grid = new DevComponents.DotNetBar.RibbonBar();
            this.ItemContainer76 = new DevComponents.DotNetBar.ItemContainer();
            this.btnView_Grid = new DevComponents.DotNetBar.ButtonItem();
            this.btnView_Ruler = new DevComponents.DotNetBar.ButtonItem();
            this.btnView_SnapToGrid = new DevComponents.DotNetBar.ButtonItem();
            this.rbManageData = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer13 = new DevComponents.DotNetBar.ItemContainer();
            this.btnImportData = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrinterEncoderSetup = new DevComponents.DotNetBar.ButtonItem();
            this.btnMagEncoding = new DevComponents.DotNetBar.ButtonItem();
            this.btnRefreshData = new DevComponents.DotNetBar.ButtonItem();
            this.btnChangeCardStatus = new DevComponents.DotNetBar.ButtonItem();
            this.rb_License = new DevComponents.DotNetBar.RibbonBar();
            this.itemContainer18 = new DevComponents.DotNetBar.ItemContainer();
            this.btnLicenseDetails = new DevComponents.DotNetBar.ButtonItem();
            this.btnLicenseUpgrade = new DevComponents.DotNetBar.ButtonItem();
            this.sideBarPanelItem9 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.cContainer_File = new DevComponents.DotNetBar.ControlContainerItem();
            this.clContainer_Save = new DevComponents.DotNetBar.ControlContainerItem();
            this.cContainer_print = new DevComponents.DotNetBar.ControlContainerItem();
            this.cContainer_User = new DevComponents.DotNetBar.ControlContainerItem();
            this.sideBarPanelItem3 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.cContainer_Clipboard = new DevComponents.DotNetBar.ControlContainerItem();
            this.cContainer_Undo = new DevComponents.DotNetBar.ControlContainerItem();
            this.cContainer_Objects = new DevComponents.DotNetBar.ControlContainerItem();
            this.sideBarPanelItem4 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.ccontainer_Align = new DevComponents.DotNetBar.ControlContainerItem();
            this.cContainer_Order = new DevComponents.DotNetBar.ControlContainerItem();
            this.cContainer_ribbon = new DevComponents.DotNetBar.ControlContainerItem();
            this.sideBarPanelItem5 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.cContainer_CardSide = new DevComponents.DotNetBar.ControlContainerItem();
            this.cContainer_Zoom = new DevComponents.DotNetBar.ControlContainerItem();
            this.cContainer_Grid = new DevComponents.DotNetBar.ControlContainerItem();
            this.sideBarPanelItem6 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.cContainer_ManageData = new DevComponents.DotNetBar.ControlContainerItem();
            this.sideBarPanelItem7 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.cContainer_Liecense = new DevComponents.DotNetBar.ControlContainerItem();
            this.sideBarPanelItem8 = new DevComponents.DotNetBar.SideBarPanelItem();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tNew = new System.Windows.Forms.ToolStripButton();
            this.tOpen = new System.Windows.Forms.ToolStripButton();
            this.tClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tSave = new System.Windows.Forms.ToolStripButton();
            this.tSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tProperties = new System.Windows.Forms.ToolStripButton();
            this.tPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tUndo = new System.Windows.Forms.ToolStripButton();
            this.tRedo = new System.Windows.Forms.ToolStripButton();
            this.tCopy = new System.Windows.Forms.ToolStripButton();
            this.tCut = new System.Windows.Forms.ToolStripButton();
            this.tPaste = new System.Windows.Forms.ToolStripButton();
            this.tDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tFlipCard_Front = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Back = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.tBringToFront = new System.Windows.Forms.ToolStripButton();
            this.tSendToBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tZoomIn = new System.Windows.Forms.ToolStripButton();
            this.tZoom = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tZoomOut = new System.Windows.Forms.ToolStripButton();
            this.tTools = new JalviVan.Controls.ToolBox(this.components);
            this.toolStripButton_MagEncoding = new System.Windows.Forms.ToolStripButton();
            this.toolSwitchMode = new System.Windows.Forms.ToolStripButton();
            this.Toolbox_Formatting = new System.Windows.Forms.ToolStrip();
            this.cmbFontName = new System.Windows.Forms.ToolStripComboBox();
            this.cmbFontSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnBold = new System.Windows.Forms.ToolStripButton();
            this.btn_Italics = new System.Windows.Forms.ToolStripButton();
            this.btn_UndrLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_TextALignLeft = new System.Windows.Forms.ToolStripButton();
            this.btn_TextALignMiddle = new System.Windows.Forms.ToolStripButton();
            this.btn_TextALignRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_txtJustifyBottom = new System.Windows.Forms.ToolStripButton();
            this.btn_txtJustifyCentre = new System.Windows.Forms.ToolStripButton();
            this.btn_txtJustifyTop = new System.Windows.Forms.ToolStripButton();
            this.lstv_Employee = new OAKControls.OAKListView();
            this.toolStrip_Database = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_add = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Edit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tQueryEditor = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tCombo_Filter = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tCombo_Filterby = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.tRefreshData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.tSwitchMode = new System.Windows.Forms.ToolStripButton();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.mFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mNewDocument1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mAPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileMRU = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.userManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.mExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.mRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Duplicate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mObjectProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mselectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.objectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignHorizantlyCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.alignTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignVerticallyCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alignButtomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sameWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toWidestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toNarrowestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mBringToFront = new System.Windows.Forms.ToolStripMenuItem();
            this.mSendToBack = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomInToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.mflipCard_Front = new System.Windows.Forms.ToolStripMenuItem();
            this.mflipCard_Back = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showRulerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showGridToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.queryEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mPrinterEncoderSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mMagEncode = new System.Windows.Forms.ToolStripMenuItem();
            this.mRefreshData = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tchangeCardStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.licenseManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mLicenceInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.mLicenseUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apProposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radioButton_Data = new System.Windows.Forms.RadioButton();
            this.radioButton_Design = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.contextMenuStrip_Objects = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Alignleft = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AlignHC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AlignR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_AlignTop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AlignVC = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_alignBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Tallest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Shortest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Widest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Narrowest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_BFront = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_BBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_Document = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.miniToolStrip = new System.Windows.Forms.ToolStrip();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.ItemContainer16 = new DevComponents.DotNetBar.ItemContainer();
            this.controlContainerItem14 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem15 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem12 = new DevComponents.DotNetBar.ControlContainerItem();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.sideBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStripContainer2.LeftToolStripPanel.SuspendLayout();
            this.toolStripContainer2.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tTools.SuspendLayout();
            this.Toolbox_Formatting.SuspendLayout();
            this.toolStrip_Database.SuspendLayout();
            this.mainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip_Objects.SuspendLayout();
            this.contextMenu_Document.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer3);
            this.toolStripContainer1.ContentPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1005, 735);
            this.toolStripContainer1.ContentPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripContainer1_ContentPanel_MouseMove);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(1005, 735);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.mainMenu);
            this.toolStripContainer1.TopToolStripPanel.Click += new System.EventHandler(this.toolStripContainer1_TopToolStripPanel_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.sideBar1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer3.Size = new System.Drawing.Size(1005, 735);
            this.splitContainer3.SplitterDistance = 212;
            this.splitContainer3.SplitterWidth = 6;
            this.splitContainer3.TabIndex = 6;
            // 
            // sideBar1
            // 
            this.sideBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.sideBar1.Appearance = DevComponents.DotNetBar.eSideBarAppearance.Flat;
            this.sideBar1.BackColor = System.Drawing.Color.SteelBlue;
            this.sideBar1.Controls.Add(this.rHome_File);
            this.sideBar1.Controls.Add(this.rHome_Save);
            this.sideBar1.Controls.Add(this.rHome_print);
            this.sideBar1.Controls.Add(this.rHome_User);
            this.sideBar1.Controls.Add(this.rbHome_Clipboard);
            this.sideBar1.Controls.Add(this.rbHome_Undo);
            this.sideBar1.Controls.Add(this.rHome_Objects);
            this.sideBar1.Controls.Add(this.rbHome_Align);
            this.sideBar1.Controls.Add(this.rbHome_Order);
            this.sideBar1.Controls.Add(this.RibbonBar1);
            this.sideBar1.Controls.Add(this.rbView_CardSide);
            this.sideBar1.Controls.Add(this.rbView_Zoom);
            this.sideBar1.Controls.Add(this.rbView_Grid);
            this.sideBar1.Controls.Add(this.rbManageData);
            this.sideBar1.Controls.Add(this.rb_License);
            this.sideBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideBar1.ExpandedPanel = this.sideBarPanelItem9;
            this.sideBar1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.sideBar1.Location = new System.Drawing.Point(0, 0);
            this.sideBar1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.sideBar1.Name = "sideBar1";
            this.sideBar1.Padding = new System.Windows.Forms.Padding(15);
            this.sideBar1.Panels.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.sideBarPanelItem9,
            this.sideBarPanelItem3,
            this.sideBarPanelItem4,
            this.sideBarPanelItem5,
            this.sideBarPanelItem6,
            this.sideBarPanelItem7,
            this.sideBarPanelItem8});
            this.sideBar1.Size = new System.Drawing.Size(212, 735);
            this.sideBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.sideBar1.TabIndex = 28;
            this.sideBar1.Text = "sideBar1";
            this.sideBar1.UsingSystemColors = true;
            // 
            // rHome_File
            // 
            this.rHome_File.AutoOverflowEnabled = true;
            this.rHome_File.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2,
            this.itemContainer3});
            this.rHome_File.Location = new System.Drawing.Point(42, 40);
            this.rHome_File.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rHome_File.Name = "rHome_File";
            this.rHome_File.Size = new System.Drawing.Size(164, 143);
            this.rHome_File.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rHome_File.TabIndex = 2;
            this.rHome_File.Text = "File";
            // 
            // itemContainer2
            // 
            this.itemContainer2.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer2.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnNewDocument});
            this.itemContainer2.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnNewDocument
            // 
            this.btnNewDocument.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNewDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnNewDocument.Image")));
            this.btnNewDocument.ImagePaddingHorizontal = 8;
            this.btnNewDocument.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNewDocument.Name = "btnNewDocument";
            this.btnNewDocument.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.btnNewDocument.SplitButton = true;
            this.btnNewDocument.Text = "&New";
            this.btnNewDocument.Click += new System.EventHandler(this.btnNewDocument_Click);
            // 
            // itemContainer3
            // 
            this.itemContainer3.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOpen,
            this.btnClose,
            this.btnProperties});
            this.itemContainer3.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnOpen
            // 
            this.btnOpen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnOpen.Image = global::JalviVan.Properties.Resources.open16;
            this.btnOpen.ImagePaddingHorizontal = 8;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlO);
            this.btnOpen.Text = "&Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnClose.Image = global::JalviVan.Properties.Resources.closewindow16x16;
            this.btnClose.ImagePaddingHorizontal = 8;
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnProperties
            // 
            this.btnProperties.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnProperties.Image = global::JalviVan.Properties.Resources.prop16;
            this.btnProperties.ImagePaddingHorizontal = 8;
            this.btnProperties.Name = "btnProperties";
            this.btnProperties.Text = "Card Properties";
            this.btnProperties.Click += new System.EventHandler(this.btnProperties_Click);
            // 
            // rHome_Save
            // 
            this.rHome_Save.AutoOverflowEnabled = true;
            this.rHome_Save.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rHome_Save.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer7});
            this.rHome_Save.Location = new System.Drawing.Point(42, 185);
            this.rHome_Save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rHome_Save.Name = "rHome_Save";
            this.rHome_Save.Size = new System.Drawing.Size(164, 106);
            this.rHome_Save.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rHome_Save.TabIndex = 3;
            this.rHome_Save.Text = "Save";
            // 
            // itemContainer7
            // 
            this.itemContainer7.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer7.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer7.Name = "itemContainer7";
            this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnSave,
            this.btnSaveAs});
            this.itemContainer7.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.Image = global::JalviVan.Properties.Resources.save16;
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.Name = "btnSave";
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSaveAs.Image = global::JalviVan.Properties.Resources.save_as;
            this.btnSaveAs.ImagePaddingHorizontal = 8;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // rHome_print
            // 
            this.rHome_print.AutoOverflowEnabled = true;
            this.rHome_print.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rHome_print.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer4});
            this.rHome_print.Location = new System.Drawing.Point(42, 293);
            this.rHome_print.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rHome_print.Name = "rHome_print";
            this.rHome_print.Size = new System.Drawing.Size(164, 142);
            this.rHome_print.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rHome_print.TabIndex = 4;
            this.rHome_print.Text = "Print";
            // 
            // itemContainer4
            // 
            this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer4.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPageSetup,
            this.btnPrint,
            this.btnSheetPrinting});
            this.itemContainer4.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPageSetup.Image = global::JalviVan.Properties.Resources.print_setup16;
            this.btnPageSetup.ImagePaddingHorizontal = 8;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Text = "Page Setup";
            this.btnPageSetup.Click += new System.EventHandler(this.btnPageSetup_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrint.Image = global::JalviVan.Properties.Resources.print16;
            this.btnPrint.ImagePaddingHorizontal = 8;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSheetPrinting
            // 
            this.btnSheetPrinting.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSheetPrinting.Image = global::JalviVan.Properties.Resources.print16;
            this.btnSheetPrinting.ImagePaddingHorizontal = 8;
            this.btnSheetPrinting.Name = "btnSheetPrinting";
            this.btnSheetPrinting.Text = "Sheet Printing";
            this.btnSheetPrinting.Click += new System.EventHandler(this.btnSheetPrint_Click);
            // 
            // rHome_User
            // 
            this.rHome_User.AutoOverflowEnabled = true;
            this.rHome_User.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rHome_User.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer8});
            this.rHome_User.Location = new System.Drawing.Point(63, 95);
            this.rHome_User.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rHome_User.Name = "rHome_User";
            this.rHome_User.Size = new System.Drawing.Size(186, 146);
            this.rHome_User.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rHome_User.TabIndex = 5;
            this.rHome_User.Text = "User";
            // 
            // itemContainer8
            // 
            this.itemContainer8.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer8.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer8.Name = "itemContainer8";
            this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnUserManagement,
                    this.btnLogOut,
                    this.btnExit});
            this.itemContainer8.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnUserManagement
            // 
            this.btnUserManagement.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUserManagement.ImagePaddingHorizontal = 8;
            this.btnUserManagement.Name = "btnUserManagement";
            this.btnUserManagement.Text = "User Management";
            this.btnUserManagement.Click += new System.EventHandler(this.btnUserManagement_Click);
            // 
            // btnLogOut
            // 
            this.btnLogOut.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLogOut.ImagePaddingHorizontal = 8;
            this.btnLogOut.Name = "btnLogOut";
            this.btnLogOut.Text = "Log Out";
            this.btnLogOut.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // btnExit
            // 
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.Image = global::JalviVan.Properties.Resources.exit;
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // rbHome_Clipboard
            // 
            this.rbHome_Clipboard.AutoOverflowEnabled = true;
            this.rbHome_Clipboard.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbHome_Clipboard.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer5,
            this.ItemContainer6});
            this.rbHome_Clipboard.Location = new System.Drawing.Point(42, 75);
            this.rbHome_Clipboard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbHome_Clipboard.Name = "rbHome_Clipboard";
            this.rbHome_Clipboard.Size = new System.Drawing.Size(164, 145);
            this.rbHome_Clipboard.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbHome_Clipboard.TabIndex = 1;
            this.rbHome_Clipboard.Text = "Clipboard";
            // 
            // ItemContainer5
            // 
            this.ItemContainer5.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ItemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer5.Name = "ItemContainer5";
            this.ItemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnEdit_Paste});
            this.ItemContainer5.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnEdit_Paste
            // 
            this.btnEdit_Paste.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEdit_Paste.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_Paste.Image")));
            this.btnEdit_Paste.ImagePaddingHorizontal = 8;
            this.btnEdit_Paste.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit_Paste.Name = "btnEdit_Paste";
            this.btnEdit_Paste.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.btnEdit_Paste.SplitButton = true;
            this.btnEdit_Paste.Text = "Paste";
            this.btnEdit_Paste.Click += new System.EventHandler(this.btnEdit_Paste_Click);
            // 
            // ItemContainer6
            // 
            this.ItemContainer6.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ItemContainer6.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer6.Name = "ItemContainer6";
            this.ItemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnEdit_Cut,
                    this.btnEdit_Copy,
                    this.btnEdit_Delete});
            this.ItemContainer6.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnEdit_Cut
            // 
            this.btnEdit_Cut.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEdit_Cut.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_Cut.Image")));
            this.btnEdit_Cut.ImagePaddingHorizontal = 8;
            this.btnEdit_Cut.Name = "btnEdit_Cut";
            this.btnEdit_Cut.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.btnEdit_Cut.Text = "Cut";
            this.btnEdit_Cut.Click += new System.EventHandler(this.btnEdit_Cut_Click);
            // 
            // btnEdit_Copy
            // 
            this.btnEdit_Copy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEdit_Copy.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_Copy.Image")));
            this.btnEdit_Copy.ImagePaddingHorizontal = 8;
            this.btnEdit_Copy.Name = "btnEdit_Copy";
            this.btnEdit_Copy.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.btnEdit_Copy.Text = "Copy";
            this.btnEdit_Copy.Click += new System.EventHandler(this.btnEdit_Copy_Click);
            // 
            // btnEdit_Delete
            // 
            this.btnEdit_Delete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEdit_Delete.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_Delete.Image")));
            this.btnEdit_Delete.ImagePaddingHorizontal = 8;
            this.btnEdit_Delete.Name = "btnEdit_Delete";
            this.btnEdit_Delete.Text = "Delete";
            this.btnEdit_Delete.Click += new System.EventHandler(this.btnEdit_Delete_Click);
            // 
            // rbHome_Undo
            // 
            this.rbHome_Undo.AutoOverflowEnabled = true;
            this.rbHome_Undo.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbHome_Undo.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer10,
            this.ItemContainer11});
            this.rbHome_Undo.Location = new System.Drawing.Point(42, 222);
            this.rbHome_Undo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbHome_Undo.Name = "rbHome_Undo";
            this.rbHome_Undo.Padding = new System.Windows.Forms.Padding(15);
            this.rbHome_Undo.Size = new System.Drawing.Size(164, 122);
            this.rbHome_Undo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbHome_Undo.TabIndex = 3;
            this.rbHome_Undo.Text = "Undo";
            // 
            // ItemContainer10
            // 
            this.ItemContainer10.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ItemContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer10.Name = "ItemContainer10";
            this.ItemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnEdit_Undo});
            this.ItemContainer10.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnEdit_Undo
            // 
            this.btnEdit_Undo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEdit_Undo.Enabled = false;
            this.btnEdit_Undo.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_Undo.Image")));
            this.btnEdit_Undo.ImagePaddingHorizontal = 8;
            this.btnEdit_Undo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit_Undo.Name = "btnEdit_Undo";
            this.btnEdit_Undo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.btnEdit_Undo.Text = "Undo";
            this.btnEdit_Undo.Click += new System.EventHandler(this.btnEdit_Undo_Click);
            // 
            // ItemContainer11
            // 
            this.ItemContainer11.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ItemContainer11.Name = "ItemContainer11";
            this.ItemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnEdit_Redo});
            this.ItemContainer11.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnEdit_Redo
            // 
            this.btnEdit_Redo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEdit_Redo.Enabled = false;
            this.btnEdit_Redo.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_Redo.Image")));
            this.btnEdit_Redo.ImagePaddingHorizontal = 8;
            this.btnEdit_Redo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit_Redo.Name = "btnEdit_Redo";
            this.btnEdit_Redo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.btnEdit_Redo.Text = "Redo";
            this.btnEdit_Redo.Click += new System.EventHandler(this.btnEdit_Redo_Click);
            // 
            // rHome_Objects
            // 
            this.rHome_Objects.AutoOverflowEnabled = true;
            this.rHome_Objects.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rHome_Objects.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
            this.rHome_Objects.Location = new System.Drawing.Point(63, 146);
            this.rHome_Objects.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rHome_Objects.Name = "rHome_Objects";
            this.rHome_Objects.Size = new System.Drawing.Size(246, 317);
            this.rHome_Objects.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rHome_Objects.TabIndex = 1;
            this.rHome_Objects.Text = "Objects";
            // 
            // itemContainer1
            // 
            this.itemContainer1.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnEdit_Duplicate,
            this.btnEdit_objectPropetices,
            this.btnEdit_SelectAll});
            this.itemContainer1.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnEdit_Duplicate
            // 
            this.btnEdit_Duplicate.AutoCheckOnClick = true;
            this.btnEdit_Duplicate.Checked = true;
            this.btnEdit_Duplicate.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_Duplicate.Image")));
            this.btnEdit_Duplicate.ImagePaddingHorizontal = 8;
            this.btnEdit_Duplicate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit_Duplicate.Name = "btnEdit_Duplicate";
            this.btnEdit_Duplicate.SubItemsExpandWidth = 14;
            this.btnEdit_Duplicate.Text = "Duplicate";
            this.btnEdit_Duplicate.Click += new System.EventHandler(this.btnEdit_Duplicate_Click);
            // 
            // btnEdit_objectPropetices
            // 
            this.btnEdit_objectPropetices.AutoCheckOnClick = true;
            this.btnEdit_objectPropetices.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_objectPropetices.Image")));
            this.btnEdit_objectPropetices.ImagePaddingHorizontal = 8;
            this.btnEdit_objectPropetices.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit_objectPropetices.Name = "btnEdit_objectPropetices";
            this.btnEdit_objectPropetices.RibbonWordWrap = false;
            this.btnEdit_objectPropetices.SubItemsExpandWidth = 14;
            this.btnEdit_objectPropetices.Text = "Object Propertices";
            this.btnEdit_objectPropetices.Click += new System.EventHandler(this.btnEdit_objectPropetices_Click);
            // 
            // btnEdit_SelectAll
            // 
            this.btnEdit_SelectAll.AutoCheckOnClick = true;
            this.btnEdit_SelectAll.Enabled = false;
            this.btnEdit_SelectAll.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_SelectAll.Image")));
            this.btnEdit_SelectAll.ImagePaddingHorizontal = 8;
            this.btnEdit_SelectAll.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEdit_SelectAll.Name = "btnEdit_SelectAll";
            this.btnEdit_SelectAll.SubItemsExpandWidth = 14;
            this.btnEdit_SelectAll.Text = "Select All";
            this.btnEdit_SelectAll.Click += new System.EventHandler(this.btnEdit_SelectAll_Click);
            // 
            // rbHome_Align
            // 
            this.rbHome_Align.AutoOverflowEnabled = true;
            this.rbHome_Align.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbHome_Align.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.mbtnAlignleft});
            this.rbHome_Align.ItemSpacing = 50;
            this.rbHome_Align.Location = new System.Drawing.Point(63, 169);
            this.rbHome_Align.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbHome_Align.Name = "rbHome_Align";
            this.rbHome_Align.Size = new System.Drawing.Size(246, 114);
            this.rbHome_Align.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbHome_Align.TabIndex = 7;
            this.rbHome_Align.Text = "Align";
            // 
            // mbtnAlignleft
            // 
            this.mbtnAlignleft.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.mbtnAlignleft.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.mbtnAlignleft.Name = "mbtnAlignleft";
            this.mbtnAlignleft.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer12,
            this.btnHome_AlignBottoms});
            this.mbtnAlignleft.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // ItemContainer12
            // 
            this.ItemContainer12.Name = "ItemContainer12";
            this.ItemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnHome_AlignLefts,
                    this.btnHome_AlignCenters,
                    this.btnHome_AlignRights});
            // 
            // btnHome_AlignLefts
            // 
            this.btnHome_AlignLefts.Image = ((System.Drawing.Image)(resources.GetObject("btnHome_AlignLefts.Image")));
            this.btnHome_AlignLefts.ImagePaddingHorizontal = 8;
            this.btnHome_AlignLefts.Name = "btnHome_AlignLefts";
            this.btnHome_AlignLefts.Text = "Align Lefts";
            this.btnHome_AlignLefts.Tooltip = "Align Lefts";
            this.btnHome_AlignLefts.Click += new System.EventHandler(this.btnHome_AlignLefts_Click);
            // 
            // btnHome_AlignCenters
            // 
            this.btnHome_AlignCenters.Image = ((System.Drawing.Image)(resources.GetObject("btnHome_AlignCenters.Image")));
            this.btnHome_AlignCenters.ImagePaddingHorizontal = 8;
            this.btnHome_AlignCenters.Name = "btnHome_AlignCenters";
            this.btnHome_AlignCenters.Text = "Align Centers";
            this.btnHome_AlignCenters.Tooltip = "Align Centers";
            this.btnHome_AlignCenters.Click += new System.EventHandler(this.btnHome_AlignCenters_Click);
            // 
            // btnHome_AlignRights
            // 
            this.btnHome_AlignRights.Image = ((System.Drawing.Image)(resources.GetObject("btnHome_AlignRights.Image")));
            this.btnHome_AlignRights.ImagePaddingHorizontal = 8;
            this.btnHome_AlignRights.Name = "btnHome_AlignRights";
            this.btnHome_AlignRights.Text = "Align Rights";
            this.btnHome_AlignRights.Tooltip = "Align Rights";
            this.btnHome_AlignRights.Click += new System.EventHandler(this.btnHome_AlignRights_Click);
            // 
            // btnHome_AlignBottoms
            // 
            this.btnHome_AlignBottoms.Name = "btnHome_AlignBottoms";
            this.btnHome_AlignBottoms.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnHome_AlignTops,
                    this.btnHome_AlignMiddles,
                    this.btnHome_AlignBottom});
            // 
            // btnHome_AlignTops
            // 
            this.btnHome_AlignTops.Image = ((System.Drawing.Image)(resources.GetObject("btnHome_AlignTops.Image")));
            this.btnHome_AlignTops.ImagePaddingHorizontal = 8;
            this.btnHome_AlignTops.Name = "btnHome_AlignTops";
            this.btnHome_AlignTops.Text = "ButtonItem14";
            this.btnHome_AlignTops.Tooltip = "Align Tops";
            this.btnHome_AlignTops.Click += new System.EventHandler(this.btnHome_AlignTops_Click);
            // 
            // btnHome_AlignMiddles
            // 
            this.btnHome_AlignMiddles.Image = ((System.Drawing.Image)(resources.GetObject("btnHome_AlignMiddles.Image")));
            this.btnHome_AlignMiddles.ImagePaddingHorizontal = 8;
            this.btnHome_AlignMiddles.Name = "btnHome_AlignMiddles";
            this.btnHome_AlignMiddles.Text = "BAM";
            this.btnHome_AlignMiddles.Tooltip = "Align Middles";
            this.btnHome_AlignMiddles.Click += new System.EventHandler(this.btnHome_AlignMiddles_Click);
            // 
            // btnHome_AlignBottom
            // 
            this.btnHome_AlignBottom.Image = ((System.Drawing.Image)(resources.GetObject("btnHome_AlignBottom.Image")));
            this.btnHome_AlignBottom.ImagePaddingHorizontal = 8;
            this.btnHome_AlignBottom.Name = "btnHome_AlignBottom";
            this.btnHome_AlignBottom.Text = "ButtonItem14";
            this.btnHome_AlignBottom.Click += new System.EventHandler(this.btnHome_AlignBottom_Click);
            // 
            // rbHome_Order
            // 
            this.rbHome_Order.AutoOverflowEnabled = true;
            this.rbHome_Order.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbHome_Order.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer15});
            this.rbHome_Order.ItemSpacing = 15;
            this.rbHome_Order.Location = new System.Drawing.Point(63, 286);
            this.rbHome_Order.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbHome_Order.Name = "rbHome_Order";
            this.rbHome_Order.Size = new System.Drawing.Size(246, 80);
            this.rbHome_Order.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbHome_Order.TabIndex = 5;
            this.rbHome_Order.Text = "Order";
            // 
            // ItemContainer15
            // 
            this.ItemContainer15.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ItemContainer15.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer15.Name = "ItemContainer15";
            this.ItemContainer15.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer14});
            this.ItemContainer15.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // ItemContainer14
            // 
            this.ItemContainer14.Name = "ItemContainer14";
            this.ItemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnHome_BringToFront,
            this.btnHome_SendToBack});
            // 
            // btnHome_BringToFront
            // 
            this.btnHome_BringToFront.Image = ((System.Drawing.Image)(resources.GetObject("btnHome_BringToFront.Image")));
            this.btnHome_BringToFront.ImagePaddingHorizontal = 8;
            this.btnHome_BringToFront.Name = "btnHome_BringToFront";
            this.btnHome_BringToFront.Text = "ButtonItem17";
            this.btnHome_BringToFront.Tooltip = "Bring To Front";
            this.btnHome_BringToFront.Click += new System.EventHandler(this.btnHome_BringToFront_Click);
            // 
            // btnHome_SendToBack
            // 
            this.btnHome_SendToBack.Image = ((System.Drawing.Image)(resources.GetObject("btnHome_SendToBack.Image")));
            this.btnHome_SendToBack.ImagePaddingHorizontal = 8;
            this.btnHome_SendToBack.Name = "btnHome_SendToBack";
            this.btnHome_SendToBack.Text = "Stb";
            this.btnHome_SendToBack.Tooltip = "Send To Back";
            this.btnHome_SendToBack.Click += new System.EventHandler(this.btnHome_SendToBack_Click);
            // 
            // RibbonBar1
            // 
            this.RibbonBar1.AutoOverflowEnabled = true;
            this.RibbonBar1.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.RibbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer9});
            this.RibbonBar1.Location = new System.Drawing.Point(63, 369);
            this.RibbonBar1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RibbonBar1.Name = "RibbonBar1";
            this.RibbonBar1.Size = new System.Drawing.Size(246, 132);
            this.RibbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.RibbonBar1.TabIndex = 4;
            this.RibbonBar1.Text = "Size";
            // 
            // ItemContainer9
            // 
            this.ItemContainer9.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ItemContainer9.Name = "ItemContainer9";
            this.ItemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnHome_SameWidth,
                    this.btnHome_SameHeight,
                    this.btnHome_SameSize});
            // 
            // btnHome_SameWidth
            // 
            this.btnHome_SameWidth.Image = ((System.Drawing.Image)(resources.GetObject("btnHome_SameWidth.Image")));
            this.btnHome_SameWidth.ImagePaddingHorizontal = 8;
            this.btnHome_SameWidth.Name = "btnHome_SameWidth";
            this.btnHome_SameWidth.Text = "Same Width";
            this.btnHome_SameWidth.Tooltip = "Same Width";
            this.btnHome_SameWidth.Click += new System.EventHandler(this.btnHome_SameWidth_Click);
            // 
            // btnHome_SameHeight
            // 
            this.btnHome_SameHeight.Image = ((System.Drawing.Image)(resources.GetObject("btnHome_SameHeight.Image")));
            this.btnHome_SameHeight.ImagePaddingHorizontal = 8;
            this.btnHome_SameHeight.Name = "btnHome_SameHeight";
            this.btnHome_SameHeight.Text = "Same Height";
            this.btnHome_SameHeight.Tooltip = "Same Height";
            this.btnHome_SameHeight.Click += new System.EventHandler(this.btnHome_SameHeight_Click);
            // 
            // btnHome_SameSize
            // 
            this.btnHome_SameSize.Image = ((System.Drawing.Image)(resources.GetObject("btnHome_SameSize.Image")));
            this.btnHome_SameSize.ImagePaddingHorizontal = 8;
            this.btnHome_SameSize.Name = "btnHome_SameSize";
            this.btnHome_SameSize.Text = "Same Size";
            this.btnHome_SameSize.Tooltip = "Same Size";
            this.btnHome_SameSize.Click += new System.EventHandler(this.btnHome_SameSize_Click);
            // 
            // rbView_CardSide
            // 
            this.rbView_CardSide.AutoOverflowEnabled = true;
            this.rbView_CardSide.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbView_CardSide.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer75});
            this.rbView_CardSide.Location = new System.Drawing.Point(63, 223);
            this.rbView_CardSide.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbView_CardSide.Name = "rbView_CardSide";
            this.rbView_CardSide.Size = new System.Drawing.Size(246, 118);
            this.rbView_CardSide.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbView_CardSide.TabIndex = 1;
            this.rbView_CardSide.Text = "Card Side";
            // 
            // ItemContainer75
            // 
            this.ItemContainer75.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ItemContainer75.Name = "ItemContainer75";
            this.ItemContainer75.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnView_CardFront,
                    this.btnView_CardBack});
            this.ItemContainer75.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnView_CardFront
            // 
            this.btnView_CardFront.AutoCheckOnClick = true;
            this.btnView_CardFront.Checked = true;
            this.btnView_CardFront.Enabled = false;
            this.btnView_CardFront.Image = ((System.Drawing.Image)(resources.GetObject("btnView_CardFront.Image")));
            this.btnView_CardFront.ImagePaddingHorizontal = 8;
            this.btnView_CardFront.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnView_CardFront.Name = "btnView_CardFront";
            this.btnView_CardFront.SubItemsExpandWidth = 14;
            this.btnView_CardFront.Text = "Front";
            this.btnView_CardFront.Click += new System.EventHandler(this.btnView_CardFront_Click);
            // 
            // btnView_CardBack
            // 
            this.btnView_CardBack.AutoCheckOnClick = true;
            this.btnView_CardBack.Enabled = false;
            this.btnView_CardBack.Image = ((System.Drawing.Image)(resources.GetObject("btnView_CardBack.Image")));
            this.btnView_CardBack.ImagePaddingHorizontal = 8;
            this.btnView_CardBack.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnView_CardBack.Name = "btnView_CardBack";
            this.btnView_CardBack.SubItemsExpandWidth = 14;
            this.btnView_CardBack.Text = "Back";
            this.btnView_CardBack.Click += new System.EventHandler(this.btnView_CardBack_Click);
            // 
            // rbView_Zoom
            // 
            this.rbView_Zoom.AutoOverflowEnabled = true;
            this.rbView_Zoom.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbView_Zoom.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer17});
            this.rbView_Zoom.Location = new System.Drawing.Point(63, 345);
            this.rbView_Zoom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbView_Zoom.Name = "rbView_Zoom";
            this.rbView_Zoom.Size = new System.Drawing.Size(246, 145);
            this.rbView_Zoom.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbView_Zoom.TabIndex = 7;
            this.rbView_Zoom.Text = "Zoom";
            // 
            // ItemContainer17
            // 
            this.ItemContainer17.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ItemContainer17.Name = "ItemContainer17";
            this.ItemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnView_ZoomOut,
                    this.btnView_ZoomIn});
            this.ItemContainer17.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnView_ZoomOut
            // 
            this.btnView_ZoomOut.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnView_ZoomOut.Enabled = false;
            this.btnView_ZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnView_ZoomOut.Image")));
            this.btnView_ZoomOut.ImagePaddingHorizontal = 15;
            this.btnView_ZoomOut.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnView_ZoomOut.Name = "btnView_ZoomOut";
            this.btnView_ZoomOut.Text = "Zoom Out";
            this.btnView_ZoomOut.Click += new System.EventHandler(this.btnView_ZoomOut_Click);
            // 
            // btnView_ZoomIn
            // 
            this.btnView_ZoomIn.Enabled = false;
            this.btnView_ZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnView_ZoomIn.Image")));
            this.btnView_ZoomIn.ImagePaddingHorizontal = 15;
            this.btnView_ZoomIn.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnView_ZoomIn.Name = "btnView_ZoomIn";
            this.btnView_ZoomIn.Text = "Zoom In";
            this.btnView_ZoomIn.Click += new System.EventHandler(this.btnView_ZoomIn_Click);
            // 
            // rbView_Grid
            // 
            this.rbView_Grid.AutoOverflowEnabled = true;
            this.rbView_Grid.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbView_Grid.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ItemContainer76});
            this.rbView_Grid.Location = new System.Drawing.Point(63, 409);
            this.rbView_Grid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbView_Grid.Name = "rbView_Grid";
            this.rbView_Grid.Size = new System.Drawing.Size(246, 114);
            this.rbView_Grid.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbView_Grid.TabIndex = 2;
            this.rbView_Grid.Text = "Grid Layout";
            // 
            // ItemContainer76
            // 
            this.ItemContainer76.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.ItemContainer76.Name = "ItemContainer76";
            this.ItemContainer76.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnView_Grid,
                    this.btnView_Ruler,
                    this.btnView_SnapToGrid});
            this.ItemContainer76.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnView_Grid
            // 
            this.btnView_Grid.AutoCheckOnClick = true;
            this.btnView_Grid.Checked = true;
            this.btnView_Grid.Image = ((System.Drawing.Image)(resources.GetObject("btnView_Grid.Image")));
            this.btnView_Grid.ImagePaddingHorizontal = 8;
            this.btnView_Grid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnView_Grid.Name = "btnView_Grid";
            this.btnView_Grid.SubItemsExpandWidth = 14;
            this.btnView_Grid.Text = "Grid";
            this.btnView_Grid.Click += new System.EventHandler(this.btnView_Grid_Click);
            // 
            // btnView_Ruler
            // 
            this.btnView_Ruler.AutoCheckOnClick = true;
            this.btnView_Ruler.Checked = true;
            this.btnView_Ruler.Image = ((System.Drawing.Image)(resources.GetObject("btnView_Ruler.Image")));
            this.btnView_Ruler.ImagePaddingHorizontal = 8;
            this.btnView_Ruler.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnView_Ruler.Name = "btnView_Ruler";
            this.btnView_Ruler.SubItemsExpandWidth = 14;
            this.btnView_Ruler.Text = "Ruler";
            this.btnView_Ruler.Click += new System.EventHandler(this.btnView_Ruler_Click);
            // 
            // btnView_SnapToGrid
            // 
            this.btnView_SnapToGrid.AutoCheckOnClick = true;
            this.btnView_SnapToGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnView_SnapToGrid.Image")));
            this.btnView_SnapToGrid.ImagePaddingHorizontal = 8;
            this.btnView_SnapToGrid.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnView_SnapToGrid.Name = "btnView_SnapToGrid";
            this.btnView_SnapToGrid.SubItemsExpandWidth = 14;
            this.btnView_SnapToGrid.Text = "Data";
            this.btnView_SnapToGrid.Visible = false;
            // 
            // rbManageData
            // 
            this.rbManageData.AutoOverflowEnabled = true;
            this.rbManageData.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rbManageData.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer13});
            this.rbManageData.Location = new System.Drawing.Point(63, 240);
            this.rbManageData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rbManageData.Name = "rbManageData";
            this.rbManageData.Size = new System.Drawing.Size(246, 348);
            this.rbManageData.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rbManageData.TabIndex = 4;
            // 
            // itemContainer13
            // 
            this.itemContainer13.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer13.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer13.Name = "itemContainer13";
            this.itemContainer13.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnImportData,
                    this.btnPrinterEncoderSetup,
                    this.btnMagEncoding,
                    this.btnRefreshData,
                    this.btnChangeCardStatus});
            this.itemContainer13.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnImportData
            // 
            this.btnImportData.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImportData.Image = ((System.Drawing.Image)(resources.GetObject("btnImportData.Image")));
            this.btnImportData.ImagePaddingHorizontal = 8;
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Text = "Import Wizard";
            this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // btnPrinterEncoderSetup
            // 
            this.btnPrinterEncoderSetup.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPrinterEncoderSetup.Image = ((System.Drawing.Image)(resources.GetObject("btnPrinterEncoderSetup.Image")));
            this.btnPrinterEncoderSetup.ImagePaddingHorizontal = 8;
            this.btnPrinterEncoderSetup.Name = "btnPrinterEncoderSetup";
            this.btnPrinterEncoderSetup.Text = "Printer Encoder Setup";
            this.btnPrinterEncoderSetup.Click += new System.EventHandler(this.btnPrinterEncoderSetup_Click);
            // 
            // btnMagEncoding
            // 
            this.btnMagEncoding.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMagEncoding.Enabled = false;
            this.btnMagEncoding.Image = ((System.Drawing.Image)(resources.GetObject("btnMagEncoding.Image")));
            this.btnMagEncoding.ImagePaddingHorizontal = 8;
            this.btnMagEncoding.Name = "btnMagEncoding";
            this.btnMagEncoding.Text = "Magnetic Encoding....";
            this.btnMagEncoding.Click += new System.EventHandler(this.btnMagEncoding_Click);
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnRefreshData.Enabled = false;
            this.btnRefreshData.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshData.Image")));
            this.btnRefreshData.ImagePaddingHorizontal = 8;
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler(this.btnRefreshData_Click);
            // 
            // btnChangeCardStatus
            // 
            this.btnChangeCardStatus.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnChangeCardStatus.Enabled = false;
            this.btnChangeCardStatus.ImagePaddingHorizontal = 8;
            this.btnChangeCardStatus.Name = "btnChangeCardStatus";
            this.btnChangeCardStatus.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.btnChangeCardStatus.Text = "Change Card Status";
            this.btnChangeCardStatus.Click += new System.EventHandler(this.btnChangeCardStatus_Click);
            // 
            // rb_License
            // 
            this.rb_License.AutoOverflowEnabled = true;
            this.rb_License.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.rb_License.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer18});
            this.rb_License.Location = new System.Drawing.Point(63, 331);
            this.rb_License.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rb_License.Name = "rb_License";
            this.rb_License.Size = new System.Drawing.Size(246, 337);
            this.rb_License.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rb_License.TabIndex = 5;
            // 
            // itemContainer18
            // 
            this.itemContainer18.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer18.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer18.Name = "itemContainer18";
            this.itemContainer18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                    this.btnLicenseDetails,
                    this.btnLicenseUpgrade});
            this.itemContainer18.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            // 
            // btnLicenseDetails
            // 
            this.btnLicenseDetails.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLicenseDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnLicenseDetails.Image")));
            this.btnLicenseDetails.ImagePaddingHorizontal = 8;
            this.btnLicenseDetails.Name = "btnLicenseDetails";
            this.btnLicenseDetails.Text = "Deactivate License";
            this.btnLicenseDetails.Click += new System.EventHandler(this.btnLicenseDetails_Click);
            // 
            // btnLicenseUpgrade
            // 
            this.btnLicenseUpgrade.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLicenseUpgrade.Image = ((System.Drawing.Image)(resources.GetObject("btnLicenseUpgrade.Image")));
            this.btnLicenseUpgrade.ImagePaddingHorizontal = 8;
            this.btnLicenseUpgrade.Name = "btnLicenseUpgrade";
            this.btnLicenseUpgrade.Text = "Upgarde License";
            this.btnLicenseUpgrade.Click += new System.EventHandler(this.btnLicenseUpgrade_Click);
            // 
            // sideBarPanelItem9
            // 
            this.sideBarPanelItem9.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
            this.sideBarPanelItem9.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
            this.sideBarPanelItem9.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem9.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem9.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem9.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem9.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem9.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem9.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelItem9.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem9.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem9.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelItem9.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.sideBarPanelItem9.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.sideBarPanelItem9.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem9.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem9.HeaderSideStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem9.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelItem9.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem9.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem9.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem9.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem9.HeaderStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem9.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.sideBarPanelItem9.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem9.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelItem9.Image = ((System.Drawing.Image)(resources.GetObject("sideBarPanelItem9.Image")));
            this.sideBarPanelItem9.Name = "sideBarPanelItem9";
            this.sideBarPanelItem9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cContainer_File,
            this.clContainer_Save,
            this.cContainer_print,
            this.cContainer_User});
            this.sideBarPanelItem9.Text = "Home";
            // 
            // cContainer_File
            // 
            this.cContainer_File.AllowItemResize = true;
            this.cContainer_File.Control = this.rHome_File;
            this.cContainer_File.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_File.Name = "cContainer_File";
            this.cContainer_File.Text = "controlContainerItem2";
            // 
            // clContainer_Save
            // 
            this.clContainer_Save.AllowItemResize = true;
            this.clContainer_Save.Control = this.rHome_Save;
            this.clContainer_Save.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.clContainer_Save.Name = "clContainer_Save";
            this.clContainer_Save.Text = "controlContainerItem3";
            // 
            // cContainer_print
            // 
            this.cContainer_print.AllowItemResize = true;
            this.cContainer_print.Control = this.rHome_print;
            this.cContainer_print.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_print.Name = "cContainer_print";
            this.cContainer_print.Text = "controlContainerItem4";
            // 
            // cContainer_User
            // 
            this.cContainer_User.AllowItemResize = true;
            this.cContainer_User.Control = this.rHome_User;
            this.cContainer_User.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_User.Name = "cContainer_User";
            this.cContainer_User.Text = "controlContainerItem5";
            // 
            // sideBarPanelItem3
            // 
            this.sideBarPanelItem3.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
            this.sideBarPanelItem3.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
            this.sideBarPanelItem3.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem3.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem3.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem3.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem3.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem3.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem3.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelItem3.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem3.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem3.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelItem3.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.sideBarPanelItem3.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.sideBarPanelItem3.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem3.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem3.HeaderSideStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem3.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelItem3.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem3.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem3.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem3.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem3.HeaderStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem3.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.sideBarPanelItem3.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem3.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelItem3.Image = ((System.Drawing.Image)(resources.GetObject("sideBarPanelItem3.Image")));
            this.sideBarPanelItem3.Name = "sideBarPanelItem3";
            this.sideBarPanelItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cContainer_Clipboard,
            this.cContainer_Undo,
            this.cContainer_Objects});
            this.sideBarPanelItem3.Text = "Edit";
            // 
            // cContainer_Clipboard
            // 
            this.cContainer_Clipboard.AllowItemResize = true;
            this.cContainer_Clipboard.Control = this.rbHome_Clipboard;
            this.cContainer_Clipboard.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_Clipboard.Name = "cContainer_Clipboard";
            this.cContainer_Clipboard.Text = "controlContainerItem6";
            // 
            // cContainer_Undo
            // 
            this.cContainer_Undo.AllowItemResize = true;
            this.cContainer_Undo.Control = this.rbHome_Undo;
            this.cContainer_Undo.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_Undo.Name = "cContainer_Undo";
            this.cContainer_Undo.Text = "controlContainerItem16";
            // 
            // cContainer_Objects
            // 
            this.cContainer_Objects.AllowItemResize = true;
            this.cContainer_Objects.Control = this.rHome_Objects;
            this.cContainer_Objects.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_Objects.Name = "cContainer_Objects";
            this.cContainer_Objects.Text = "controlContainerItem17";
            // 
            // sideBarPanelItem4
            // 
            this.sideBarPanelItem4.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
            this.sideBarPanelItem4.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
            this.sideBarPanelItem4.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem4.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem4.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem4.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem4.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem4.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem4.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelItem4.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem4.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem4.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelItem4.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.sideBarPanelItem4.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.sideBarPanelItem4.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem4.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem4.HeaderSideStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem4.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelItem4.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem4.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem4.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem4.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem4.HeaderStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem4.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.sideBarPanelItem4.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem4.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelItem4.Image = ((System.Drawing.Image)(resources.GetObject("sideBarPanelItem4.Image")));
            this.sideBarPanelItem4.Name = "sideBarPanelItem4";
            this.sideBarPanelItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ccontainer_Align,
            this.cContainer_Order,
            this.cContainer_ribbon});
            this.sideBarPanelItem4.Text = "Format";
            // 
            // ccontainer_Align
            // 
            this.ccontainer_Align.AllowItemResize = true;
            this.ccontainer_Align.Control = this.rbHome_Align;
            this.ccontainer_Align.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.ccontainer_Align.Name = "ccontainer_Align";
            this.ccontainer_Align.Text = "controlContainerItem1";
            // 
            // cContainer_Order
            // 
            this.cContainer_Order.AllowItemResize = true;
            this.cContainer_Order.Control = this.rbHome_Order;
            this.cContainer_Order.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_Order.Name = "cContainer_Order";
            this.cContainer_Order.Text = "controlContainerItem8";
            // 
            // cContainer_ribbon
            // 
            this.cContainer_ribbon.AllowItemResize = true;
            this.cContainer_ribbon.Control = this.RibbonBar1;
            this.cContainer_ribbon.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_ribbon.Name = "cContainer_ribbon";
            this.cContainer_ribbon.Text = "controlContainerItem9";
            // 
            // sideBarPanelItem5
            // 
            this.sideBarPanelItem5.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
            this.sideBarPanelItem5.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
            this.sideBarPanelItem5.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem5.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem5.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem5.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem5.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem5.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem5.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelItem5.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem5.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem5.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelItem5.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.sideBarPanelItem5.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.sideBarPanelItem5.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem5.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem5.HeaderSideStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem5.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelItem5.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem5.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem5.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem5.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem5.HeaderStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem5.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.sideBarPanelItem5.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem5.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelItem5.Image = ((System.Drawing.Image)(resources.GetObject("sideBarPanelItem5.Image")));
            this.sideBarPanelItem5.Name = "sideBarPanelItem5";
            this.sideBarPanelItem5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cContainer_CardSide,
            this.cContainer_Zoom,
            this.cContainer_Grid});
            this.sideBarPanelItem5.Text = "View";
            // 
            // cContainer_CardSide
            // 
            this.cContainer_CardSide.AllowItemResize = true;
            this.cContainer_CardSide.Control = this.rbView_CardSide;
            this.cContainer_CardSide.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_CardSide.Name = "cContainer_CardSide";
            this.cContainer_CardSide.Text = "controlContainerItem10";
            // 
            // cContainer_Zoom
            // 
            this.cContainer_Zoom.AllowItemResize = true;
            this.cContainer_Zoom.Control = this.rbView_Zoom;
            this.cContainer_Zoom.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_Zoom.Name = "cContainer_Zoom";
            this.cContainer_Zoom.Text = "controlContainerItem11";
            // 
            // cContainer_Grid
            // 
            this.cContainer_Grid.AllowItemResize = true;
            this.cContainer_Grid.Control = this.rbView_Grid;
            this.cContainer_Grid.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_Grid.Name = "cContainer_Grid";
            this.cContainer_Grid.Text = "controlContainerItem13";
            // 
            // sideBarPanelItem6
            // 
            this.sideBarPanelItem6.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
            this.sideBarPanelItem6.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
            this.sideBarPanelItem6.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem6.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem6.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem6.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem6.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem6.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem6.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelItem6.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem6.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem6.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelItem6.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.sideBarPanelItem6.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.sideBarPanelItem6.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem6.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem6.HeaderSideStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem6.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelItem6.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem6.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem6.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem6.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem6.HeaderStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem6.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.sideBarPanelItem6.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem6.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelItem6.Image = ((System.Drawing.Image)(resources.GetObject("sideBarPanelItem6.Image")));
            this.sideBarPanelItem6.Name = "sideBarPanelItem6";
            this.sideBarPanelItem6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cContainer_ManageData});
            this.sideBarPanelItem6.Text = "Manage Data";
            // 
            // cContainer_ManageData
            // 
            this.cContainer_ManageData.AllowItemResize = true;
            this.cContainer_ManageData.Control = this.rbManageData;
            this.cContainer_ManageData.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_ManageData.Name = "cContainer_ManageData";
            this.cContainer_ManageData.Text = "controlContainerItem1";
            // 
            // sideBarPanelItem7
            // 
            this.sideBarPanelItem7.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
            this.sideBarPanelItem7.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
            this.sideBarPanelItem7.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem7.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem7.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem7.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem7.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem7.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem7.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelItem7.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem7.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem7.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelItem7.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.sideBarPanelItem7.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.sideBarPanelItem7.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem7.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem7.HeaderSideStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem7.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelItem7.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem7.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem7.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem7.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem7.HeaderStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem7.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.sideBarPanelItem7.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem7.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelItem7.Image = ((System.Drawing.Image)(resources.GetObject("sideBarPanelItem7.Image")));
            this.sideBarPanelItem7.Name = "sideBarPanelItem7";
            this.sideBarPanelItem7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cContainer_Liecense});
            this.sideBarPanelItem7.Text = "License Manager";
            // 
            // cContainer_Liecense
            // 
            this.cContainer_Liecense.AllowItemResize = true;
            this.cContainer_Liecense.Control = this.rb_License;
            this.cContainer_Liecense.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.cContainer_Liecense.Name = "cContainer_Liecense";
            this.cContainer_Liecense.Text = "controlContainerItem1";
            // 
            // sideBarPanelItem8
            // 
            this.sideBarPanelItem8.BackgroundStyle.BackColor1.Color = System.Drawing.Color.FromArgb(246, 246, 246);
            this.sideBarPanelItem8.BackgroundStyle.BackColor2.Color = System.Drawing.Color.FromArgb(250, 250, 250);
            this.sideBarPanelItem8.BackgroundStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem8.BackgroundStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem8.BackgroundStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem8.HeaderHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem8.HeaderHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem8.HeaderHotStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem8.HeaderHotStyle.GradientAngle = 90;
            this.sideBarPanelItem8.HeaderSideHotStyle.BackColor1.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem8.HeaderSideHotStyle.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem8.HeaderSideHotStyle.GradientAngle = 90;
            this.sideBarPanelItem8.HeaderSideStyle.BackColor1.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.sideBarPanelItem8.HeaderSideStyle.BackColor2.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.sideBarPanelItem8.HeaderSideStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem8.HeaderSideStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem8.HeaderSideStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem8.HeaderSideStyle.GradientAngle = 90;
            this.sideBarPanelItem8.HeaderStyle.BackColor1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.sideBarPanelItem8.HeaderStyle.BackColor2.Color = System.Drawing.Color.FromArgb(135, 173, 228);
            this.sideBarPanelItem8.HeaderStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.sideBarPanelItem8.HeaderStyle.BorderColor.Color = System.Drawing.Color.FromArgb(0, 45, 150);
            this.sideBarPanelItem8.HeaderStyle.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.sideBarPanelItem8.HeaderStyle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.sideBarPanelItem8.HeaderStyle.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.sideBarPanelItem8.HeaderStyle.GradientAngle = 90;
            this.sideBarPanelItem8.Image = ((System.Drawing.Image)(resources.GetObject("sideBarPanelItem8.Image")));
            this.sideBarPanelItem8.Name = "sideBarPanelItem8";
            this.sideBarPanelItem8.Text = "Help";
            this.sideBarPanelItem8.Visible = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.toolStripContainer2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.lstv_Employee);
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip_Database);
            this.splitContainer2.Size = new System.Drawing.Size(787, 735);
            this.splitContainer2.SplitterDistance = 457;
            this.splitContainer2.SplitterWidth = 6;
            this.splitContainer2.TabIndex = 6;
            // 
            // toolStripContainer2
            // 
            // 
            // toolStripContainer2.ContentPanel
            // 
            this.toolStripContainer2.ContentPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.toolStripContainer2.ContentPanel.Size = new System.Drawing.Size(376, 661);
            this.toolStripContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // toolStripContainer2.LeftToolStripPanel
            // 
            this.toolStripContainer2.LeftToolStripPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.toolStripContainer2.LeftToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer2.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.Size = new System.Drawing.Size(457, 735);
            this.toolStripContainer2.TabIndex = 1;
            this.toolStripContainer2.Text = "toolStripContainer2";
            // 
            // toolStripContainer2.TopToolStripPanel
            // 
            this.toolStripContainer2.TopToolStripPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.tTools);
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.Toolbox_Formatting);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.SteelBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tNew,
            this.tOpen,
            this.tClose,
            this.toolStripSeparator5,
            this.tSave,
            this.tSaveAs,
            this.toolStripSeparator7,
            this.tProperties,
            this.tPrint,
            this.toolStripSeparator6,
            this.tUndo,
            this.tRedo,
            this.tCopy,
            this.tCut,
            this.tPaste,
            this.tDelete,
            this.toolStripSeparator8,
            this.tFlipCard_Front,
            this.toolStripButton_Back,
            this.toolStripSeparator22,
            this.tBringToFront,
            this.tSendToBack,
            this.toolStripSeparator11,
            this.tZoomIn,
            this.tZoom,
            this.toolStripSeparator12,
            this.tZoomOut});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 4);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(81, 573);
            this.toolStrip1.TabIndex = 2;
            // 
            // tNew
            // 
            this.tNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tNew.Image = ((System.Drawing.Image)(resources.GetObject("tNew.Image")));
            this.tNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tNew.Name = "tNew";
            this.tNew.Size = new System.Drawing.Size(78, 20);
            this.tNew.Text = "toolStripButton1";
            this.tNew.ToolTipText = "New";
            // 
            // tOpen
            // 
            this.tOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tOpen.Image = ((System.Drawing.Image)(resources.GetObject("tOpen.Image")));
            this.tOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tOpen.Name = "tOpen";
            this.tOpen.Size = new System.Drawing.Size(78, 20);
            this.tOpen.Text = "toolStripButton2";
            this.tOpen.ToolTipText = "Open";
            // 
            // tClose
            // 
            this.tClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tClose.Image = ((System.Drawing.Image)(resources.GetObject("tClose.Image")));
            this.tClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tClose.Name = "tClose";
            this.tClose.Size = new System.Drawing.Size(78, 20);
            this.tClose.Text = "toolStripButton3";
            this.tClose.ToolTipText = "Close";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(78, 6);
            // 
            // tSave
            // 
            this.tSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSave.Image = ((System.Drawing.Image)(resources.GetObject("tSave.Image")));
            this.tSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSave.Name = "tSave";
            this.tSave.Size = new System.Drawing.Size(78, 20);
            this.tSave.Text = "toolStripButton4";
            this.tSave.ToolTipText = "Save";
            // 
            // tSaveAs
            // 
            this.tSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("tSaveAs.Image")));
            this.tSaveAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSaveAs.Name = "tSaveAs";
            this.tSaveAs.Size = new System.Drawing.Size(78, 20);
            this.tSaveAs.Text = "toolStripButton5";
            this.tSaveAs.ToolTipText = "Save as ...";
            this.tSaveAs.Visible = false;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(78, 6);
            // 
            // tProperties
            // 
            this.tProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tProperties.Image = ((System.Drawing.Image)(resources.GetObject("tProperties.Image")));
            this.tProperties.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tProperties.Name = "tProperties";
            this.tProperties.Size = new System.Drawing.Size(78, 20);
            this.tProperties.ToolTipText = "Card Properties";
            // 
            // tPrint
            // 
            this.tPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tPrint.Image = ((System.Drawing.Image)(resources.GetObject("tPrint.Image")));
            this.tPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tPrint.Name = "tPrint";
            this.tPrint.Size = new System.Drawing.Size(78, 20);
            this.tPrint.Text = "toolStripButton7";
            this.tPrint.ToolTipText = "Print";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(78, 6);
            // 
            // tUndo
            // 
            this.tUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tUndo.Image = ((System.Drawing.Image)(resources.GetObject("tUndo.Image")));
            this.tUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tUndo.Name = "tUndo";
            this.tUndo.Size = new System.Drawing.Size(78, 20);
            this.tUndo.Text = "toolStripButton8";
            this.tUndo.ToolTipText = "Undo";
            // 
            // tRedo
            // 
            this.tRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tRedo.Image = ((System.Drawing.Image)(resources.GetObject("tRedo.Image")));
            this.tRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tRedo.Name = "tRedo";
            this.tRedo.Size = new System.Drawing.Size(78, 20);
            this.tRedo.Text = "toolStripButton9";
            this.tRedo.ToolTipText = "Redo";
            // 
            // tCopy
            // 
            this.tCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tCopy.Image = ((System.Drawing.Image)(resources.GetObject("tCopy.Image")));
            this.tCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tCopy.Name = "tCopy";
            this.tCopy.Size = new System.Drawing.Size(78, 20);
            this.tCopy.Text = "toolStripButton10";
            this.tCopy.ToolTipText = "Copy";
            // 
            // tCut
            // 
            this.tCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tCut.Image = ((System.Drawing.Image)(resources.GetObject("tCut.Image")));
            this.tCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tCut.Name = "tCut";
            this.tCut.Size = new System.Drawing.Size(78, 20);
            this.tCut.Text = "toolStripButton11";
            this.tCut.ToolTipText = "Cut";
            // 
            // tPaste
            // 
            this.tPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tPaste.Image = ((System.Drawing.Image)(resources.GetObject("tPaste.Image")));
            this.tPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tPaste.Name = "tPaste";
            this.tPaste.Size = new System.Drawing.Size(78, 20);
            this.tPaste.Text = "toolStripButton12";
            this.tPaste.ToolTipText = "Paste";
            // 
            // tDelete
            // 
            this.tDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tDelete.Image = ((System.Drawing.Image)(resources.GetObject("tDelete.Image")));
            this.tDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tDelete.Name = "tDelete";
            this.tDelete.Size = new System.Drawing.Size(78, 20);
            this.tDelete.Text = "toolStripButton13";
            this.tDelete.ToolTipText = "Delete";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(78, 6);
            // 
            // tFlipCard_Front
            // 
            this.tFlipCard_Front.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tFlipCard_Front.Image = global::JalviVan.Properties.Resources.CardFront;
            this.tFlipCard_Front.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tFlipCard_Front.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tFlipCard_Front.Name = "tFlipCard_Front";
            this.tFlipCard_Front.Size = new System.Drawing.Size(78, 36);
            this.tFlipCard_Front.Text = "&View Card Front Layout";
            // 
            // toolStripButton_Back
            // 
            this.toolStripButton_Back.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Back.Image = global::JalviVan.Properties.Resources.CardBack;
            this.toolStripButton_Back.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Back.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Back.Name = "toolStripButton_Back";
            this.toolStripButton_Back.Size = new System.Drawing.Size(78, 36);
            this.toolStripButton_Back.Text = "&View Card  Back Layout";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(78, 6);
            // 
            // tBringToFront
            // 
            this.tBringToFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBringToFront.Image = ((System.Drawing.Image)(resources.GetObject("tBringToFront.Image")));
            this.tBringToFront.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tBringToFront.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBringToFront.Name = "tBringToFront";
            this.tBringToFront.Size = new System.Drawing.Size(78, 20);
            this.tBringToFront.Text = "toolStripButton14";
            this.tBringToFront.ToolTipText = "Bring to front";
            // 
            // tSendToBack
            // 
            this.tSendToBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSendToBack.Image = ((System.Drawing.Image)(resources.GetObject("tSendToBack.Image")));
            this.tSendToBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSendToBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSendToBack.Name = "tSendToBack";
            this.tSendToBack.Size = new System.Drawing.Size(78, 20);
            this.tSendToBack.Text = "toolStripButton15";
            this.tSendToBack.ToolTipText = "Send to back";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(78, 6);
            // 
            // tZoomIn
            // 
            this.tZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tZoomIn.Enabled = false;
            this.tZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("tZoomIn.Image")));
            this.tZoomIn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tZoomIn.Name = "tZoomIn";
            this.tZoomIn.Size = new System.Drawing.Size(78, 20);
            this.tZoomIn.Text = "toolStripButton1";
            this.tZoomIn.ToolTipText = "Zoom in";
            this.tZoomIn.Click += new System.EventHandler(this.tZoomIn_Click);
            // 
            // tZoom
            // 
            this.tZoom.Enabled = false;
            this.tZoom.Items.AddRange(new object[] {
            "400%",
            "375%",
            "350%",
            "325%",
            "300%",
            "275%",
            "250%",
            "225%",
            "200%",
            "175%",
            "150%",
            "125%",
            "100%"});
            this.tZoom.Name = "tZoom";
            this.tZoom.Size = new System.Drawing.Size(74, 33);
            this.tZoom.SelectedIndexChanged += new System.EventHandler(this.tZoom_SelectedIndexChanged);
            this.tZoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tZoom_KeyDown);
            this.tZoom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tZoom_KeyPress);
            this.tZoom.TextChanged += new System.EventHandler(this.tZoom_TextChanged);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(78, 6);
            // 
            // tZoomOut
            // 
            this.tZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tZoomOut.Enabled = false;
            this.tZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("tZoomOut.Image")));
            this.tZoomOut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tZoomOut.Name = "tZoomOut";
            this.tZoomOut.Size = new System.Drawing.Size(78, 20);
            this.tZoomOut.Text = "toolStripButton2";
            this.tZoomOut.ToolTipText = "Zoom out";
            this.tZoomOut.Click += new System.EventHandler(this.tZoomOut_Click);
            // 
            // tTools
            // 
            this.tTools.BackColor = System.Drawing.Color.SteelBlue;
            this.tTools.Dock = System.Windows.Forms.DockStyle.None;
            this.tTools.Enabled = false;
            this.tTools.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_MagEncoding,
            this.toolSwitchMode});
            this.tTools.Location = new System.Drawing.Point(4, 0);
            this.tTools.Name = "tTools";
            this.tTools.SelectedTool = null;
            this.tTools.Size = new System.Drawing.Size(450, 41);
            this.tTools.TabIndex = 5;
            this.tTools.Text = "toolBox1";
            this.tTools.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tTools_ItemClicked);
            // 
            // toolStripButton_MagEncoding
            // 
            this.toolStripButton_MagEncoding.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_MagEncoding.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_MagEncoding.Image")));
            this.toolStripButton_MagEncoding.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_MagEncoding.Name = "toolStripButton_MagEncoding";
            this.toolStripButton_MagEncoding.Size = new System.Drawing.Size(36, 36);
            this.toolStripButton_MagEncoding.Tag = "JalviVan.Tools.ToolImage";
            this.toolStripButton_MagEncoding.ToolTipText = "Magnetic Encode";
            // 
            // toolSwitchMode
            // 
            this.toolSwitchMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSwitchMode.Image = ((System.Drawing.Image)(resources.GetObject("toolSwitchMode.Image")));
            this.toolSwitchMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSwitchMode.Name = "toolSwitchMode";
            this.toolSwitchMode.Size = new System.Drawing.Size(36, 36);
            this.toolSwitchMode.Text = "Switch Mode";
            this.toolSwitchMode.Click += new System.EventHandler(this.toolSwitchMode_Click);
            // 
            // Toolbox_Formatting
            // 
            this.Toolbox_Formatting.BackColor = System.Drawing.Color.SteelBlue;
            this.Toolbox_Formatting.Dock = System.Windows.Forms.DockStyle.None;
            this.Toolbox_Formatting.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.Toolbox_Formatting.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbFontName,
            this.cmbFontSize,
            this.btnBold,
            this.btn_Italics,
            this.btn_UndrLine,
            this.toolStripSeparator28,
            this.btn_TextALignLeft,
            this.btn_TextALignMiddle,
            this.btn_TextALignRight,
            this.toolStripSeparator29,
            this.btn_txtJustifyBottom,
            this.btn_txtJustifyCentre,
            this.btn_txtJustifyTop});
            this.Toolbox_Formatting.Location = new System.Drawing.Point(4, 41);
            this.Toolbox_Formatting.Name = "Toolbox_Formatting";
            this.Toolbox_Formatting.Size = new System.Drawing.Size(453, 33);
            this.Toolbox_Formatting.Stretch = true;
            this.Toolbox_Formatting.TabIndex = 6;
            // 
            // cmbFontName
            // 
            this.cmbFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontName.Name = "cmbFontName";
            this.cmbFontName.Size = new System.Drawing.Size(121, 33);
            this.cmbFontName.SelectedIndexChanged += new System.EventHandler(this.cmbFontName_SelectedIndexChanged);
            this.cmbFontName.Click += new System.EventHandler(this.cmbFontName_Click);
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFontSize.IntegralHeight = false;
            this.cmbFontSize.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "30",
            "36",
            "48",
            "60",
            "72",
            "85",
            "100"});
            this.cmbFontSize.MaxDropDownItems = 20;
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.Size = new System.Drawing.Size(75, 33);
            this.cmbFontSize.SelectedIndexChanged += new System.EventHandler(this.cmbFontSize_SelectedIndexChanged);
            this.cmbFontSize.Enter += new System.EventHandler(this.cmbFontSize_Enter);
            this.cmbFontSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFontSize_KeyPress);
            this.cmbFontSize.Click += new System.EventHandler(this.cmbFontSize_Click);
            this.cmbFontSize.TextChanged += new System.EventHandler(this.cmbFontSize_TextChanged);
            // 
            // btnBold
            // 
            this.btnBold.CheckOnClick = true;
            this.btnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBold.Image = ((System.Drawing.Image)(resources.GetObject("btnBold.Image")));
            this.btnBold.ImageTransparentColor = System.Drawing.Color.White;
            this.btnBold.Name = "btnBold";
            this.btnBold.Size = new System.Drawing.Size(34, 28);
            this.btnBold.Text = "&Bold";
            this.btnBold.Click += new System.EventHandler(this.btnBold_Click);
            // 
            // btn_Italics
            // 
            this.btn_Italics.CheckOnClick = true;
            this.btn_Italics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_Italics.Image = ((System.Drawing.Image)(resources.GetObject("btn_Italics.Image")));
            this.btn_Italics.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_Italics.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Italics.Name = "btn_Italics";
            this.btn_Italics.Size = new System.Drawing.Size(34, 28);
            this.btn_Italics.Text = "&Italics";
            this.btn_Italics.Click += new System.EventHandler(this.btn_Italics_Click);
            // 
            // btn_UndrLine
            // 
            this.btn_UndrLine.CheckOnClick = true;
            this.btn_UndrLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_UndrLine.Image = ((System.Drawing.Image)(resources.GetObject("btn_UndrLine.Image")));
            this.btn_UndrLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_UndrLine.Name = "btn_UndrLine";
            this.btn_UndrLine.Size = new System.Drawing.Size(34, 28);
            this.btn_UndrLine.Text = "&Underline";
            this.btn_UndrLine.Click += new System.EventHandler(this.btn_UndrLine_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(6, 33);
            // 
            // btn_TextALignLeft
            // 
            this.btn_TextALignLeft.CheckOnClick = true;
            this.btn_TextALignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_TextALignLeft.Image = ((System.Drawing.Image)(resources.GetObject("btn_TextALignLeft.Image")));
            this.btn_TextALignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_TextALignLeft.Name = "btn_TextALignLeft";
            this.btn_TextALignLeft.Size = new System.Drawing.Size(34, 28);
            this.btn_TextALignLeft.Text = "&Text Align Left";
            this.btn_TextALignLeft.Click += new System.EventHandler(this.btn_TextALignLeft_Click);
            this.btn_TextALignLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_TextALignLeft_MouseDown);
            // 
            // btn_TextALignMiddle
            // 
            this.btn_TextALignMiddle.CheckOnClick = true;
            this.btn_TextALignMiddle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_TextALignMiddle.Image = ((System.Drawing.Image)(resources.GetObject("btn_TextALignMiddle.Image")));
            this.btn_TextALignMiddle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_TextALignMiddle.Name = "btn_TextALignMiddle";
            this.btn_TextALignMiddle.Size = new System.Drawing.Size(34, 28);
            this.btn_TextALignMiddle.Text = "&Text Align Middle";
            this.btn_TextALignMiddle.Click += new System.EventHandler(this.btn_TextALignMiddle_Click);
            // 
            // btn_TextALignRight
            // 
            this.btn_TextALignRight.CheckOnClick = true;
            this.btn_TextALignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_TextALignRight.Image = ((System.Drawing.Image)(resources.GetObject("btn_TextALignRight.Image")));
            this.btn_TextALignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_TextALignRight.Name = "btn_TextALignRight";
            this.btn_TextALignRight.Size = new System.Drawing.Size(34, 28);
            this.btn_TextALignRight.Text = "&Text Align Right";
            this.btn_TextALignRight.Click += new System.EventHandler(this.btn_TextALignRight_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(6, 33);
            // 
            // btn_txtJustifyBottom
            // 
            this.btn_txtJustifyBottom.CheckOnClick = true;
            this.btn_txtJustifyBottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_txtJustifyBottom.Image = ((System.Drawing.Image)(resources.GetObject("btn_txtJustifyBottom.Image")));
            this.btn_txtJustifyBottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_txtJustifyBottom.Name = "btn_txtJustifyBottom";
            this.btn_txtJustifyBottom.Size = new System.Drawing.Size(34, 28);
            this.btn_txtJustifyBottom.Text = "&Justify to Bottom";
            this.btn_txtJustifyBottom.Click += new System.EventHandler(this.btn_txtJustifyBottom_Click);
            // 
            // btn_txtJustifyCentre
            // 
            this.btn_txtJustifyCentre.CheckOnClick = true;
            this.btn_txtJustifyCentre.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_txtJustifyCentre.Image = ((System.Drawing.Image)(resources.GetObject("btn_txtJustifyCentre.Image")));
            this.btn_txtJustifyCentre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_txtJustifyCentre.Name = "btn_txtJustifyCentre";
            this.btn_txtJustifyCentre.Size = new System.Drawing.Size(34, 28);
            this.btn_txtJustifyCentre.Text = "&Justify to Center";
            this.btn_txtJustifyCentre.Click += new System.EventHandler(this.btn_txtJustifyCentre_Click);
            // 
            // btn_txtJustifyTop
            // 
            this.btn_txtJustifyTop.CheckOnClick = true;
            this.btn_txtJustifyTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_txtJustifyTop.Image = ((System.Drawing.Image)(resources.GetObject("btn_txtJustifyTop.Image")));
            this.btn_txtJustifyTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_txtJustifyTop.Name = "btn_txtJustifyTop";
            this.btn_txtJustifyTop.Size = new System.Drawing.Size(34, 28);
            this.btn_txtJustifyTop.Text = "&Justify to Top";
            this.btn_txtJustifyTop.Click += new System.EventHandler(this.btn_txtJustifyTop_Click);
            // 
            // lstv_Employee
            // 
            this.lstv_Employee.AllowColumnReorder = true;
            this.lstv_Employee.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lstv_Employee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_Employee.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstv_Employee.FullRowSelect = true;
            this.lstv_Employee.GridLines = true;
            this.lstv_Employee.HideSelection = false;
            this.lstv_Employee.LabelWrap = false;
            this.lstv_Employee.Location = new System.Drawing.Point(0, 39);
            this.lstv_Employee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lstv_Employee.Name = "lstv_Employee";
            this.lstv_Employee.Size = new System.Drawing.Size(324, 696);
            this.lstv_Employee.TabIndex = 2;
            this.lstv_Employee.UseCompatibleStateImageBehavior = false;
            this.lstv_Employee.View = System.Windows.Forms.View.Details;
            this.lstv_Employee.SelectedIndexChanged += new System.EventHandler(this.lstv_Employee_SelectedIndexChanged);
            // 
            // toolStrip_Database
            // 
            this.toolStrip_Database.BackColor = System.Drawing.Color.SteelBlue;
            this.toolStrip_Database.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.toolStrip_Database.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_add,
            this.toolStripSeparator15,
            this.toolStripButton_Edit,
            this.toolStripSeparator19,
            this.toolStripButton2,
            this.toolStripSeparator16,
            this.tQueryEditor,
            this.toolStripSeparator24,
            this.toolStripLabel1,
            this.tCombo_Filter,
            this.toolStripLabel2,
            this.tCombo_Filterby,
            this.toolStripSeparator23,
            this.tRefreshData,
            this.toolStripSeparator25,
            this.tSwitchMode});
            this.toolStrip_Database.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip_Database.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_Database.Name = "toolStrip_Database";
            this.toolStrip_Database.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.toolStrip_Database.Size = new System.Drawing.Size(324, 39);
            this.toolStrip_Database.TabIndex = 0;
            this.toolStrip_Database.Text = "toolStrip2";
            // 
            // toolStripButton_add
            // 
            this.toolStripButton_add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_add.Image = global::JalviVan.Properties.Resources.add;
            this.toolStripButton_add.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_add.Name = "toolStripButton_add";
            this.toolStripButton_add.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton_add.Text = "&Add Data";
            this.toolStripButton_add.Click += new System.EventHandler(this.toolStripButton_add_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton_Edit
            // 
            this.toolStripButton_Edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Edit.Image = global::JalviVan.Properties.Resources.edit;
            this.toolStripButton_Edit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Edit.Name = "toolStripButton_Edit";
            this.toolStripButton_Edit.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton_Edit.Text = "Edit Data";
            this.toolStripButton_Edit.Click += new System.EventHandler(this.toolStripButton_Edit_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::JalviVan.Properties.Resources.delete;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 34);
            this.toolStripButton2.Text = "Delete Data";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 39);
            // 
            // tQueryEditor
            // 
            this.tQueryEditor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tQueryEditor.Image = ((System.Drawing.Image)(resources.GetObject("tQueryEditor.Image")));
            this.tQueryEditor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tQueryEditor.Name = "tQueryEditor";
            this.tQueryEditor.Size = new System.Drawing.Size(34, 34);
            this.tQueryEditor.Text = "Query Editor";
            this.tQueryEditor.Visible = false;
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(106, 34);
            this.toolStripLabel1.Text = "Search Field";
            // 
            // tCombo_Filter
            // 
            this.tCombo_Filter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tCombo_Filter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tCombo_Filter.IntegralHeight = false;
            this.tCombo_Filter.Items.AddRange(new object[] {
            ""});
            this.tCombo_Filter.Name = "tCombo_Filter";
            this.tCombo_Filter.Size = new System.Drawing.Size(101, 33);
            this.tCombo_Filter.SelectedIndexChanged += new System.EventHandler(this.tCombo_Filter_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(99, 25);
            this.toolStripLabel2.Text = "Search Text";
            // 
            // tCombo_Filterby
            // 
            this.tCombo_Filterby.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tCombo_Filterby.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tCombo_Filterby.Name = "tCombo_Filterby";
            this.tCombo_Filterby.Size = new System.Drawing.Size(101, 33);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 29);
            // 
            // tRefreshData
            // 
            this.tRefreshData.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tRefreshData.Image = ((System.Drawing.Image)(resources.GetObject("tRefreshData.Image")));
            this.tRefreshData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tRefreshData.Name = "tRefreshData";
            this.tRefreshData.Size = new System.Drawing.Size(34, 26);
            this.tRefreshData.Text = "Refresh Data";
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(6, 29);
            // 
            // tSwitchMode
            // 
            this.tSwitchMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSwitchMode.Image = ((System.Drawing.Image)(resources.GetObject("tSwitchMode.Image")));
            this.tSwitchMode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSwitchMode.Name = "tSwitchMode";
            this.tSwitchMode.Size = new System.Drawing.Size(34, 26);
            this.tSwitchMode.Text = "toolStripButton3";
            this.tSwitchMode.ToolTipText = "Switch between Design/Data Mode";
            this.tSwitchMode.Visible = false;
            this.tSwitchMode.Click += new System.EventHandler(this.tSwitchMode_Click);
            // 
            // mainMenu
            // 
            this.mainMenu.BackColor = System.Drawing.SystemColors.HotTrack;
            this.mainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.mainMenu.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.mainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mFile,
            this.mEdit,
            this.objectsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.licenseManagerToolStripMenuItem,
            this.mHelp});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(573, 33);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "menuStrip1";
            this.mainMenu.Visible = false;
            this.mainMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mainMenu_ItemClicked);
            // 
            // mFile
            // 
            this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mNewDocument1,
            this.mOpen,
            this.mClose,
            this.toolStripSeparator4,
            this.mSave,
            this.mSaveAs,
            this.toolStripSeparator9,
            this.mProperties,
            this.toolStripSeparator1,
            this.pageSetupToolStripMenuItem,
            this.mPrint,
            this.mAPrint,
            this.toolStripSeparator10,
            this.mnuFileMRU,
            this.toolStripSeparator2,
            this.userManagementToolStripMenuItem,
            this.toolStripSeparator17,
            this.logoutToolStripMenuItem,
            this.toolStripSeparator20,
            this.mExit});
            this.mFile.Name = "mFile";
            this.mFile.Size = new System.Drawing.Size(54, 29);
            this.mFile.Text = "File";
            // 
            // mNewDocument1
            // 
            this.mNewDocument1.Image = ((System.Drawing.Image)(resources.GetObject("mNewDocument1.Image")));
            this.mNewDocument1.Name = "mNewDocument1";
            this.mNewDocument1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mNewDocument1.Size = new System.Drawing.Size(263, 34);
            this.mNewDocument1.Tag = "NewDocument";
            this.mNewDocument1.Text = "&New";
            // 
            // mOpen
            // 
            this.mOpen.Image = ((System.Drawing.Image)(resources.GetObject("mOpen.Image")));
            this.mOpen.Name = "mOpen";
            this.mOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mOpen.Size = new System.Drawing.Size(263, 34);
            this.mOpen.Text = "&Open";
            this.mOpen.Click += new System.EventHandler(this.mOpen_Click);
            // 
            // mClose
            // 
            this.mClose.Image = ((System.Drawing.Image)(resources.GetObject("mClose.Image")));
            this.mClose.Name = "mClose";
            this.mClose.Size = new System.Drawing.Size(263, 34);
            this.mClose.Text = "&Close";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(260, 6);
            // 
            // mSave
            // 
            this.mSave.Image = ((System.Drawing.Image)(resources.GetObject("mSave.Image")));
            this.mSave.Name = "mSave";
            this.mSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mSave.Size = new System.Drawing.Size(263, 34);
            this.mSave.Text = "&Save";
            // 
            // mSaveAs
            // 
            this.mSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("mSaveAs.Image")));
            this.mSaveAs.Name = "mSaveAs";
            this.mSaveAs.Size = new System.Drawing.Size(263, 34);
            this.mSaveAs.Text = "Save &as...";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(260, 6);
            // 
            // mProperties
            // 
            this.mProperties.Image = ((System.Drawing.Image)(resources.GetObject("mProperties.Image")));
            this.mProperties.Name = "mProperties";
            this.mProperties.Size = new System.Drawing.Size(263, 34);
            this.mProperties.Text = "Card &Properties";
            this.mProperties.Click += new System.EventHandler(this.mProperties_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(260, 6);
            // 
            // pageSetupToolStripMenuItem
            // 
            this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
            this.pageSetupToolStripMenuItem.Size = new System.Drawing.Size(263, 34);
            this.pageSetupToolStripMenuItem.Text = "Page Setup";
            this.pageSetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
            // 
            // mPrint
            // 
            this.mPrint.Image = ((System.Drawing.Image)(resources.GetObject("mPrint.Image")));
            this.mPrint.Name = "mPrint";
            this.mPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mPrint.Size = new System.Drawing.Size(263, 34);
            this.mPrint.Text = "P&rint";
            this.mPrint.Click += new System.EventHandler(this.mPrint_Click);
            // 
            // mAPrint
            // 
            this.mAPrint.Name = "mAPrint";
            this.mAPrint.Size = new System.Drawing.Size(263, 34);
            this.mAPrint.Text = "A4 Sheet Printing";
            this.mAPrint.Click += new System.EventHandler(this.mAPrint_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuFileMRU
            // 
            this.mnuFileMRU.Name = "mnuFileMRU";
            this.mnuFileMRU.Size = new System.Drawing.Size(263, 34);
            this.mnuFileMRU.Text = "Recently Used Files";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(260, 6);
            // 
            // userManagementToolStripMenuItem
            // 
            this.userManagementToolStripMenuItem.Name = "userManagementToolStripMenuItem";
            this.userManagementToolStripMenuItem.Size = new System.Drawing.Size(263, 34);
            this.userManagementToolStripMenuItem.Text = "User Management";
            this.userManagementToolStripMenuItem.Click += new System.EventHandler(this.userManagementToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(260, 6);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(263, 34);
            this.logoutToolStripMenuItem.Text = "Logout";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(260, 6);
            // 
            // mExit
            // 
            this.mExit.Image = ((System.Drawing.Image)(resources.GetObject("mExit.Image")));
            this.mExit.Name = "mExit";
            this.mExit.Size = new System.Drawing.Size(263, 34);
            this.mExit.Text = "E&xit";
            this.mExit.Click += new System.EventHandler(this.mExit_Click);
            // 
            // mEdit
            // 
            this.mEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mUndo,
            this.mRedo,
            this.toolStripSeparator3,
            this.mCopy,
            this.mCut,
            this.mPaste,
            this.toolStripMenuItem_Duplicate,
            this.toolStripSeparator14,
            this.mDelete,
            this.toolStripMenuItem2,
            this.mObjectProperties,
            this.toolStripSeparator13,
            this.mselectAll});
            this.mEdit.Name = "mEdit";
            this.mEdit.Size = new System.Drawing.Size(58, 29);
            this.mEdit.Text = "&Edit";
            // 
            // mUndo
            // 
            this.mUndo.Image = ((System.Drawing.Image)(resources.GetObject("mUndo.Image")));
            this.mUndo.Name = "mUndo";
            this.mUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.mUndo.Size = new System.Drawing.Size(307, 34);
            this.mUndo.Text = "&Undo";
            // 
            // mRedo
            // 
            this.mRedo.Image = ((System.Drawing.Image)(resources.GetObject("mRedo.Image")));
            this.mRedo.Name = "mRedo";
            this.mRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.mRedo.Size = new System.Drawing.Size(307, 34);
            this.mRedo.Text = "&Redo";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(304, 6);
            // 
            // mCopy
            // 
            this.mCopy.Image = ((System.Drawing.Image)(resources.GetObject("mCopy.Image")));
            this.mCopy.Name = "mCopy";
            this.mCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mCopy.Size = new System.Drawing.Size(307, 34);
            this.mCopy.Text = "&Copy";
            // 
            // mCut
            // 
            this.mCut.Image = ((System.Drawing.Image)(resources.GetObject("mCut.Image")));
            this.mCut.Name = "mCut";
            this.mCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mCut.Size = new System.Drawing.Size(307, 34);
            this.mCut.Text = "C&ut";
            // 
            // mPaste
            // 
            this.mPaste.Enabled = false;
            this.mPaste.Image = ((System.Drawing.Image)(resources.GetObject("mPaste.Image")));
            this.mPaste.Name = "mPaste";
            this.mPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mPaste.Size = new System.Drawing.Size(307, 34);
            this.mPaste.Text = "&Paste";
            // 
            // toolStripMenuItem_Duplicate
            // 
            this.toolStripMenuItem_Duplicate.Enabled = false;
            this.toolStripMenuItem_Duplicate.Name = "toolStripMenuItem_Duplicate";
            this.toolStripMenuItem_Duplicate.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.toolStripMenuItem_Duplicate.Size = new System.Drawing.Size(307, 34);
            this.toolStripMenuItem_Duplicate.Text = "Duplicate";
            this.toolStripMenuItem_Duplicate.Click += new System.EventHandler(this.toolStripMenuItem_Duplicate_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(304, 6);
            // 
            // mDelete
            // 
            this.mDelete.Enabled = false;
            this.mDelete.Image = ((System.Drawing.Image)(resources.GetObject("mDelete.Image")));
            this.mDelete.Name = "mDelete";
            this.mDelete.Size = new System.Drawing.Size(307, 34);
            this.mDelete.Text = "&Delete";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(304, 6);
            // 
            // mObjectProperties
            // 
            this.mObjectProperties.Enabled = false;
            this.mObjectProperties.Name = "mObjectProperties";
            this.mObjectProperties.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P)));
            this.mObjectProperties.Size = new System.Drawing.Size(307, 34);
            this.mObjectProperties.Text = "Object Properties";
            this.mObjectProperties.Click += new System.EventHandler(this.mObjectProperties_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(304, 6);
            // 
            // mselectAll
            // 
            this.mselectAll.Name = "mselectAll";
            this.mselectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mselectAll.Size = new System.Drawing.Size(307, 34);
            this.mselectAll.Text = "&Select All";
            // 
            // objectsToolStripMenuItem
            // 
            this.objectsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignToolStripMenuItem,
            this.sizeToolStripMenuItem,
            this.moveToolStripMenuItem});
            this.objectsToolStripMenuItem.Name = "objectsToolStripMenuItem";
            this.objectsToolStripMenuItem.Size = new System.Drawing.Size(88, 29);
            this.objectsToolStripMenuItem.Text = "Objects";
            // 
            // alignToolStripMenuItem
            // 
            this.alignToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alignLeftToolStripMenuItem,
            this.alignHorizantlyCenterToolStripMenuItem,
            this.alignRightToolStripMenuItem,
            this.toolStripMenuItem1,
            this.alignTopToolStripMenuItem,
            this.alignVerticallyCenterToolStripMenuItem,
            this.alignButtomToolStripMenuItem});
            this.alignToolStripMenuItem.Name = "alignToolStripMenuItem";
            this.alignToolStripMenuItem.Size = new System.Drawing.Size(159, 34);
            this.alignToolStripMenuItem.Text = "Align";
            // 
            // alignLeftToolStripMenuItem
            // 
            this.alignLeftToolStripMenuItem.Name = "alignLeftToolStripMenuItem";
            this.alignLeftToolStripMenuItem.Size = new System.Drawing.Size(309, 34);
            this.alignLeftToolStripMenuItem.Text = "Align Left";
            // 
            // alignHorizantlyCenterToolStripMenuItem
            // 
            this.alignHorizantlyCenterToolStripMenuItem.Name = "alignHorizantlyCenterToolStripMenuItem";
            this.alignHorizantlyCenterToolStripMenuItem.Size = new System.Drawing.Size(309, 34);
            this.alignHorizantlyCenterToolStripMenuItem.Text = "Align Horizantally Center";
            // 
            // alignRightToolStripMenuItem
            // 
            this.alignRightToolStripMenuItem.Name = "alignRightToolStripMenuItem";
            this.alignRightToolStripMenuItem.Size = new System.Drawing.Size(309, 34);
            this.alignRightToolStripMenuItem.Text = "Align Right";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(306, 6);
            // 
            // alignTopToolStripMenuItem
            // 
            this.alignTopToolStripMenuItem.Name = "alignTopToolStripMenuItem";
            this.alignTopToolStripMenuItem.Size = new System.Drawing.Size(309, 34);
            this.alignTopToolStripMenuItem.Text = "Align Top";
            // 
            // alignVerticallyCenterToolStripMenuItem
            // 
            this.alignVerticallyCenterToolStripMenuItem.Name = "alignVerticallyCenterToolStripMenuItem";
            this.alignVerticallyCenterToolStripMenuItem.Size = new System.Drawing.Size(309, 34);
            this.alignVerticallyCenterToolStripMenuItem.Text = "Align Vertically Center";
            // 
            // alignButtomToolStripMenuItem
            // 
            this.alignButtomToolStripMenuItem.Name = "alignButtomToolStripMenuItem";
            this.alignButtomToolStripMenuItem.Size = new System.Drawing.Size(309, 34);
            this.alignButtomToolStripMenuItem.Text = "Align Bottom";
            // 
            // sizeToolStripMenuItem
            // 
            this.sizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sameHeightToolStripMenuItem,
            this.sameWidthToolStripMenuItem,
            this.toWidestToolStripMenuItem,
            this.toNarrowestToolStripMenuItem});
            this.sizeToolStripMenuItem.Name = "sizeToolStripMenuItem";
            this.sizeToolStripMenuItem.Size = new System.Drawing.Size(159, 34);
            this.sizeToolStripMenuItem.Text = "Size";
            // 
            // sameHeightToolStripMenuItem
            // 
            this.sameHeightToolStripMenuItem.Name = "sameHeightToolStripMenuItem";
            this.sameHeightToolStripMenuItem.Size = new System.Drawing.Size(218, 34);
            this.sameHeightToolStripMenuItem.Text = "To Tallest";
            // 
            // sameWidthToolStripMenuItem
            // 
            this.sameWidthToolStripMenuItem.Name = "sameWidthToolStripMenuItem";
            this.sameWidthToolStripMenuItem.Size = new System.Drawing.Size(218, 34);
            this.sameWidthToolStripMenuItem.Text = "To Shortest";
            // 
            // toWidestToolStripMenuItem
            // 
            this.toWidestToolStripMenuItem.Name = "toWidestToolStripMenuItem";
            this.toWidestToolStripMenuItem.Size = new System.Drawing.Size(218, 34);
            this.toWidestToolStripMenuItem.Text = "To Widest";
            // 
            // toNarrowestToolStripMenuItem
            // 
            this.toNarrowestToolStripMenuItem.Name = "toNarrowestToolStripMenuItem";
            this.toNarrowestToolStripMenuItem.Size = new System.Drawing.Size(218, 34);
            this.toNarrowestToolStripMenuItem.Text = "To Narrowest";
            // 
            // moveToolStripMenuItem
            // 
            this.moveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mBringToFront,
            this.mSendToBack});
            this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            this.moveToolStripMenuItem.Size = new System.Drawing.Size(159, 34);
            this.moveToolStripMenuItem.Text = "Move";
            // 
            // mBringToFront
            // 
            this.mBringToFront.Image = ((System.Drawing.Image)(resources.GetObject("mBringToFront.Image")));
            this.mBringToFront.Name = "mBringToFront";
            this.mBringToFront.Size = new System.Drawing.Size(221, 34);
            this.mBringToFront.Text = "&Bring to front";
            // 
            // mSendToBack
            // 
            this.mSendToBack.Image = ((System.Drawing.Image)(resources.GetObject("mSendToBack.Image")));
            this.mSendToBack.Name = "mSendToBack";
            this.mSendToBack.Size = new System.Drawing.Size(221, 34);
            this.mSendToBack.Text = "&Send to back";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripItem,
            this.zoomOutToolStripMenuItem1,
            this.toolStripSeparator26,
            this.mflipCard_Front,
            this.mflipCard_Back,
            this.toolStripSeparator27,
            this.statusBarToolStripMenuItem,
            this.showDataToolStripMenuItem,
            this.showRulerToolStripMenuItem,
            this.showGridToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(65, 29);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // zoomInToolStripItem
            // 
            this.zoomInToolStripItem.Enabled = false;
            this.zoomInToolStripItem.Name = "zoomInToolStripItem";
            this.zoomInToolStripItem.ShortcutKeyDisplayString = "(+)";
            this.zoomInToolStripItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17) 
            | System.Windows.Forms.Keys.Control)));
            this.zoomInToolStripItem.Size = new System.Drawing.Size(254, 34);
            this.zoomInToolStripItem.Text = "Zoom In";
            this.zoomInToolStripItem.Click += new System.EventHandler(this.tZoomIn_Click);
            // 
            // zoomOutToolStripMenuItem1
            // 
            this.zoomOutToolStripMenuItem1.Enabled = false;
            this.zoomOutToolStripMenuItem1.Name = "zoomOutToolStripMenuItem1";
            this.zoomOutToolStripMenuItem1.ShortcutKeyDisplayString = "(--)";
            this.zoomOutToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(((((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.ShiftKey) 
            | System.Windows.Forms.Keys.Space) 
            | System.Windows.Forms.Keys.F17) 
            | System.Windows.Forms.Keys.Control)));
            this.zoomOutToolStripMenuItem1.Size = new System.Drawing.Size(254, 34);
            this.zoomOutToolStripMenuItem1.Text = "Zoom Out";
            this.zoomOutToolStripMenuItem1.Click += new System.EventHandler(this.tZoomOut_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(251, 6);
            // 
            // mflipCard_Front
            // 
            this.mflipCard_Front.Name = "mflipCard_Front";
            this.mflipCard_Front.Size = new System.Drawing.Size(254, 34);
            this.mflipCard_Front.Text = "Flip To Card Front";
            // 
            // mflipCard_Back
            // 
            this.mflipCard_Back.Name = "mflipCard_Back";
            this.mflipCard_Back.Size = new System.Drawing.Size(254, 34);
            this.mflipCard_Back.Text = "Flip To Card Back";
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(251, 6);
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.CheckOnClick = true;
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            this.statusBarToolStripMenuItem.Size = new System.Drawing.Size(254, 34);
            this.statusBarToolStripMenuItem.Text = "Status Bar";
            this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.statusBarToolStripMenuItem_Click);
            // 
            // showDataToolStripMenuItem
            // 
            this.showDataToolStripMenuItem.Checked = true;
            this.showDataToolStripMenuItem.CheckOnClick = true;
            this.showDataToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showDataToolStripMenuItem.Name = "showDataToolStripMenuItem";
            this.showDataToolStripMenuItem.Size = new System.Drawing.Size(254, 34);
            this.showDataToolStripMenuItem.Text = "Show Data";
            this.showDataToolStripMenuItem.Click += new System.EventHandler(this.showDataToolStripMenuItem_Click);
            // 
            // showRulerToolStripMenuItem
            // 
            this.showRulerToolStripMenuItem.Checked = true;
            this.showRulerToolStripMenuItem.CheckOnClick = true;
            this.showRulerToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showRulerToolStripMenuItem.Name = "showRulerToolStripMenuItem";
            this.showRulerToolStripMenuItem.Size = new System.Drawing.Size(254, 34);
            this.showRulerToolStripMenuItem.Text = "Show Ruler";
            this.showRulerToolStripMenuItem.Click += new System.EventHandler(this.showRulerToolStripMenuItem_Click);
            // 
            // showGridToolStripMenuItem
            // 
            this.showGridToolStripMenuItem.Checked = true;
            this.showGridToolStripMenuItem.CheckOnClick = true;
            this.showGridToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showGridToolStripMenuItem.Name = "showGridToolStripMenuItem";
            this.showGridToolStripMenuItem.Size = new System.Drawing.Size(254, 34);
            this.showGridToolStripMenuItem.Text = "Show Grid";
            this.showGridToolStripMenuItem.Click += new System.EventHandler(this.showGridToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.queryEditorToolStripMenuItem,
            this.mPrinterEncoderSetup,
            this.mMagEncode,
            this.mRefreshData,
            this.disconnectDataToolStripMenuItem,
            this.tchangeCardStatus});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(69, 29);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(300, 34);
            this.optionsToolStripMenuItem.Text = "Connections";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click_1);
            // 
            // queryEditorToolStripMenuItem
            // 
            this.queryEditorToolStripMenuItem.Name = "queryEditorToolStripMenuItem";
            this.queryEditorToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.queryEditorToolStripMenuItem.Size = new System.Drawing.Size(300, 34);
            this.queryEditorToolStripMenuItem.Text = "Query Editor";
            // 
            // mPrinterEncoderSetup
            // 
            this.mPrinterEncoderSetup.Name = "mPrinterEncoderSetup";
            this.mPrinterEncoderSetup.Size = new System.Drawing.Size(300, 34);
            this.mPrinterEncoderSetup.Text = "Printer Encoder Setup";
            // 
            // mMagEncode
            // 
            this.mMagEncode.Name = "mMagEncode";
            this.mMagEncode.Size = new System.Drawing.Size(300, 34);
            this.mMagEncode.Text = "Magnetic Encoding....";
            // 
            // mRefreshData
            // 
            this.mRefreshData.Name = "mRefreshData";
            this.mRefreshData.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mRefreshData.Size = new System.Drawing.Size(300, 34);
            this.mRefreshData.Text = "Refresh Data";
            // 
            // disconnectDataToolStripMenuItem
            // 
            this.disconnectDataToolStripMenuItem.Name = "disconnectDataToolStripMenuItem";
            this.disconnectDataToolStripMenuItem.Size = new System.Drawing.Size(300, 34);
            this.disconnectDataToolStripMenuItem.Text = "Disconnect Data";
            this.disconnectDataToolStripMenuItem.Visible = false;
            // 
            // tchangeCardStatus
            // 
            this.tchangeCardStatus.Name = "tchangeCardStatus";
            this.tchangeCardStatus.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.tchangeCardStatus.Size = new System.Drawing.Size(300, 34);
            this.tchangeCardStatus.Text = "Change Card Status";
            // 
            // licenseManagerToolStripMenuItem
            // 
            this.licenseManagerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mLicenceInformation,
            this.mLicenseUpgrade});
            this.licenseManagerToolStripMenuItem.Name = "licenseManagerToolStripMenuItem";
            this.licenseManagerToolStripMenuItem.Size = new System.Drawing.Size(159, 29);
            this.licenseManagerToolStripMenuItem.Text = "License Manager";
            // 
            // mLicenceInformation
            // 
            this.mLicenceInformation.Name = "mLicenceInformation";
            this.mLicenceInformation.Size = new System.Drawing.Size(228, 34);
            this.mLicenceInformation.Text = "Licence Details";
            // 
            // mLicenseUpgrade
            // 
            this.mLicenseUpgrade.Name = "mLicenseUpgrade";
            this.mLicenseUpgrade.Size = new System.Drawing.Size(228, 34);
            this.mLicenseUpgrade.Text = "Upgrade ";
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.apProposToolStripMenuItem});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(65, 29);
            this.mHelp.Text = "Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(185, 34);
            this.contentsToolStripMenuItem.Text = "Contents";
            this.contentsToolStripMenuItem.Visible = false;
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // apProposToolStripMenuItem
            // 
            this.apProposToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("apProposToolStripMenuItem.Image")));
            this.apProposToolStripMenuItem.Name = "apProposToolStripMenuItem";
            this.apProposToolStripMenuItem.Size = new System.Drawing.Size(185, 34);
            this.apProposToolStripMenuItem.Text = "About";
            this.apProposToolStripMenuItem.Click += new System.EventHandler(this.apProposToolStripMenuItem_Click);
            // 
            // radioButton_Data
            // 
            this.radioButton_Data.AutoSize = true;
            this.radioButton_Data.BackColor = System.Drawing.Color.LightSteelBlue;
            this.radioButton_Data.Location = new System.Drawing.Point(478, 3);
            this.radioButton_Data.Name = "radioButton_Data";
            this.radioButton_Data.Size = new System.Drawing.Size(78, 17);
            this.radioButton_Data.TabIndex = 1;
            this.radioButton_Data.Text = "Data Mode";
            this.radioButton_Data.UseVisualStyleBackColor = false;
            this.radioButton_Data.Visible = false;
            this.radioButton_Data.CheckedChanged += new System.EventHandler(this.radioButton_Data_CheckedChanged);
            // 
            // radioButton_Design
            // 
            this.radioButton_Design.AutoSize = true;
            this.radioButton_Design.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.radioButton_Design.Checked = true;
            this.radioButton_Design.Location = new System.Drawing.Point(558, 0);
            this.radioButton_Design.Name = "radioButton_Design";
            this.radioButton_Design.Size = new System.Drawing.Size(95, 19);
            this.radioButton_Design.TabIndex = 0;
            this.radioButton_Design.TabStop = true;
            this.radioButton_Design.Text = "Design Mode";
            this.radioButton_Design.UseVisualStyleBackColor = false;
            this.radioButton_Design.Visible = false;
            this.radioButton_Design.CheckedChanged += new System.EventHandler(this.radioButton_Design_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Gray;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.AliceBlue;
            this.splitContainer1.Size = new System.Drawing.Size(633, 429);
            this.splitContainer1.SplitterDistance = 411;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // contextMenuStrip_Objects
            // 
            this.contextMenuStrip_Objects.BackColor = System.Drawing.SystemColors.Menu;
            this.contextMenuStrip_Objects.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip_Objects.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lockToolStripMenuItem,
            this.toolStripSeparator32,
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.pasteToolStripMenuItem1,
            this.duplicateToolStripMenuItem,
            this.toolStripSeparator31,
            this.toolStripMenuItem3,
            this.toolStripMenuItem9,
            this.toolStripMenuItem14,
            this.toolStripSeparator33,
            this.propertiesToolStripMenuItem});
            this.contextMenuStrip_Objects.Name = "contextMenuStrip_Objects";
            this.contextMenuStrip_Objects.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_Objects.Size = new System.Drawing.Size(165, 310);
            // 
            // lockToolStripMenuItem
            // 
            this.lockToolStripMenuItem.CheckOnClick = true;
            this.lockToolStripMenuItem.Name = "lockToolStripMenuItem";
            this.lockToolStripMenuItem.Size = new System.Drawing.Size(164, 32);
            this.lockToolStripMenuItem.Text = "Lock";
            this.lockToolStripMenuItem.Click += new System.EventHandler(this.lockToolStripMenuItem_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(161, 6);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(164, 32);
            this.copyToolStripMenuItem.Text = "Copy";
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(164, 32);
            this.cutToolStripMenuItem.Text = "Cut";
            // 
            // pasteToolStripMenuItem1
            // 
            this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
            this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(164, 32);
            this.pasteToolStripMenuItem1.Text = "Paste";
            // 
            // duplicateToolStripMenuItem
            // 
            this.duplicateToolStripMenuItem.Name = "duplicateToolStripMenuItem";
            this.duplicateToolStripMenuItem.Size = new System.Drawing.Size(164, 32);
            this.duplicateToolStripMenuItem.Text = "Duplicate";
            this.duplicateToolStripMenuItem.Click += new System.EventHandler(this.duplicateToolStripMenuItem_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(161, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Alignleft,
            this.toolStripMenuItem_AlignHC,
            this.toolStripMenuItem_AlignR,
            this.toolStripSeparator21,
            this.toolStripMenuItem_AlignTop,
            this.toolStripMenuItem_AlignVC,
            this.ToolStripMenuItem_alignBottom});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(164, 32);
            this.toolStripMenuItem3.Text = "Align";
            // 
            // toolStripMenuItem_Alignleft
            // 
            this.toolStripMenuItem_Alignleft.Name = "toolStripMenuItem_Alignleft";
            this.toolStripMenuItem_Alignleft.Size = new System.Drawing.Size(309, 34);
            this.toolStripMenuItem_Alignleft.Text = "Align Left";
            // 
            // toolStripMenuItem_AlignHC
            // 
            this.toolStripMenuItem_AlignHC.Name = "toolStripMenuItem_AlignHC";
            this.toolStripMenuItem_AlignHC.Size = new System.Drawing.Size(309, 34);
            this.toolStripMenuItem_AlignHC.Text = "Align Horizantally Center";
            // 
            // toolStripMenuItem_AlignR
            // 
            this.toolStripMenuItem_AlignR.Name = "toolStripMenuItem_AlignR";
            this.toolStripMenuItem_AlignR.Size = new System.Drawing.Size(309, 34);
            this.toolStripMenuItem_AlignR.Text = "Align Right";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(306, 6);
            // 
            // toolStripMenuItem_AlignTop
            // 
            this.toolStripMenuItem_AlignTop.Name = "toolStripMenuItem_AlignTop";
            this.toolStripMenuItem_AlignTop.Size = new System.Drawing.Size(309, 34);
            this.toolStripMenuItem_AlignTop.Text = "Align Top";
            // 
            // toolStripMenuItem_AlignVC
            // 
            this.toolStripMenuItem_AlignVC.Name = "toolStripMenuItem_AlignVC";
            this.toolStripMenuItem_AlignVC.Size = new System.Drawing.Size(309, 34);
            this.toolStripMenuItem_AlignVC.Text = "Align Vertically Center";
            // 
            // ToolStripMenuItem_alignBottom
            // 
            this.ToolStripMenuItem_alignBottom.Name = "ToolStripMenuItem_alignBottom";
            this.ToolStripMenuItem_alignBottom.Size = new System.Drawing.Size(309, 34);
            this.ToolStripMenuItem_alignBottom.Text = "Align Bottom";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Tallest,
            this.toolStripMenuItem_Shortest,
            this.toolStripMenuItem_Widest,
            this.toolStripMenuItem_Narrowest});
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(164, 32);
            this.toolStripMenuItem9.Text = "Size";
            // 
            // toolStripMenuItem_Tallest
            // 
            this.toolStripMenuItem_Tallest.Name = "toolStripMenuItem_Tallest";
            this.toolStripMenuItem_Tallest.Size = new System.Drawing.Size(218, 34);
            this.toolStripMenuItem_Tallest.Text = "To Tallest";
            // 
            // toolStripMenuItem_Shortest
            // 
            this.toolStripMenuItem_Shortest.Name = "toolStripMenuItem_Shortest";
            this.toolStripMenuItem_Shortest.Size = new System.Drawing.Size(218, 34);
            this.toolStripMenuItem_Shortest.Text = "To Shortest";
            // 
            // toolStripMenuItem_Widest
            // 
            this.toolStripMenuItem_Widest.Name = "toolStripMenuItem_Widest";
            this.toolStripMenuItem_Widest.Size = new System.Drawing.Size(218, 34);
            this.toolStripMenuItem_Widest.Text = "To Widest";
            // 
            // toolStripMenuItem_Narrowest
            // 
            this.toolStripMenuItem_Narrowest.Name = "toolStripMenuItem_Narrowest";
            this.toolStripMenuItem_Narrowest.Size = new System.Drawing.Size(218, 34);
            this.toolStripMenuItem_Narrowest.Text = "To Narrowest";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_BFront,
            this.toolStripMenuItem_BBack});
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(164, 32);
            this.toolStripMenuItem14.Text = "Move";
            // 
            // toolStripMenuItem_BFront
            // 
            this.toolStripMenuItem_BFront.Name = "toolStripMenuItem_BFront";
            this.toolStripMenuItem_BFront.Size = new System.Drawing.Size(221, 34);
            this.toolStripMenuItem_BFront.Text = "&Bring to front";
            // 
            // toolStripMenuItem_BBack
            // 
            this.toolStripMenuItem_BBack.Name = "toolStripMenuItem_BBack";
            this.toolStripMenuItem_BBack.Size = new System.Drawing.Size(221, 34);
            this.toolStripMenuItem_BBack.Text = "&Send to back";
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(161, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(164, 32);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // contextMenu_Document
            // 
            this.contextMenu_Document.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenu_Document.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.toolStripSeparator30,
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.toolStripSeparator18,
            this.btn_Properties});
            this.contextMenu_Document.Name = "contextMenu_Document";
            this.contextMenu_Document.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenu_Document.Size = new System.Drawing.Size(168, 176);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.pasteToolStripMenuItem.Text = "Paste";
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.selectAllToolStripMenuItem.Text = "Select All";
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(164, 6);
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.zoomInToolStripMenuItem.Text = "Zoom In";
            this.zoomInToolStripMenuItem.Click += new System.EventHandler(this.zoomInToolStripMenuItem_Click);
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(167, 32);
            this.zoomOutToolStripMenuItem.Text = "Zoom Out";
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(164, 6);
            // 
            // btn_Properties
            // 
            this.btn_Properties.Name = "btn_Properties";
            this.btn_Properties.Size = new System.Drawing.Size(167, 32);
            this.btn_Properties.Text = "Properties";
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AccessibleName = "New item selection";
            this.miniToolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonDropDown;
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.miniToolStrip.Location = new System.Drawing.Point(384, 5);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(501, 29);
            this.miniToolStrip.TabIndex = 0;
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.FontBold = true;
            this.buttonItem1.Image = global::JalviVan.Properties.Resources.@new16;
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.ImagePaddingVertical = 15;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.buttonItem1.Tag = "NewDocument";
            this.buttonItem1.Text = "&New";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.FontBold = true;
            this.buttonItem2.Image = global::JalviVan.Properties.Resources.@new16;
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.ImagePaddingVertical = 15;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.buttonItem2.Tag = "NewDocument";
            this.buttonItem2.Text = "&New";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Location = new System.Drawing.Point(29, 0);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(113, 229);
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "tabItem2";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Location = new System.Drawing.Point(29, 0);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(113, 229);
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "tabItem3";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top) | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Location = new System.Drawing.Point(29, 0);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(113, 229);
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "tabItem1";
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(4, 4);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "buttonX1";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Location = new System.Drawing.Point(3, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(142, 229);
            this.tabControl1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Text = "tabControl1";
            // 
            // ItemContainer16
            // 
            this.ItemContainer16.Name = "ItemContainer16";
            // 
            // controlContainerItem14
            // 
            this.controlContainerItem14.AllowItemResize = true;
            this.controlContainerItem14.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem14.Name = "controlContainerItem14";
            // 
            // controlContainerItem15
            // 
            this.controlContainerItem15.AllowItemResize = true;
            this.controlContainerItem15.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem15.Name = "controlContainerItem15";
            // 
            // controlContainerItem12
            // 
            this.controlContainerItem12.AllowItemResize = true;
            this.controlContainerItem12.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem12.Name = "controlContainerItem12";
            this.controlContainerItem12.Text = "controlContainerItem12";
            // 
            // DocumentSpace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DocumentSpace";
            this.Size = new System.Drawing.Size(1005, 735);
            this.Load += new System.EventHandler(this.DocumentSpace_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.sideBar1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.toolStripContainer2.LeftToolStripPanel.ResumeLayout(false);
            this.toolStripContainer2.LeftToolStripPanel.PerformLayout();
            this.toolStripContainer2.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer2.TopToolStripPanel.PerformLayout();
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tTools.ResumeLayout(false);
            this.tTools.PerformLayout();
            this.Toolbox_Formatting.ResumeLayout(false);
            this.Toolbox_Formatting.PerformLayout();
            this.toolStrip_Database.ResumeLayout(false);
            this.toolStrip_Database.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip_Objects.ResumeLayout(false);
            this.contextMenu_Document.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private DevComponents.DotNetBar.SideBar sideBar1;
        private DevComponents.DotNetBar.RibbonBar rHome_File;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ButtonItem btnNewDocument;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ButtonItem btnOpen;
        private DevComponents.DotNetBar.ButtonItem btnClose;
        private DevComponents.DotNetBar.ButtonItem btnProperties;
        private DevComponents.DotNetBar.RibbonBar rHome_Save;
        private DevComponents.DotNetBar.ItemContainer itemContainer7;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnSaveAs;
        private DevComponents.DotNetBar.RibbonBar rHome_print;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.ButtonItem btnPageSetup;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnSheetPrinting;
        private DevComponents.DotNetBar.RibbonBar rHome_User;
        private DevComponents.DotNetBar.ItemContainer itemContainer8;
        private DevComponents.DotNetBar.ButtonItem btnUserManagement;
        private DevComponents.DotNetBar.ButtonItem btnLogOut;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.RibbonBar rbHome_Clipboard;
        private DevComponents.DotNetBar.ItemContainer ItemContainer5;
        private DevComponents.DotNetBar.ButtonItem btnEdit_Paste;
        private DevComponents.DotNetBar.ItemContainer ItemContainer6;
        private DevComponents.DotNetBar.ButtonItem btnEdit_Cut;
        private DevComponents.DotNetBar.ButtonItem btnEdit_Copy;
        private DevComponents.DotNetBar.ButtonItem btnEdit_Delete;
        private DevComponents.DotNetBar.RibbonBar rbHome_Undo;
        private DevComponents.DotNetBar.ItemContainer ItemContainer10;
        private DevComponents.DotNetBar.ButtonItem btnEdit_Undo;
        private DevComponents.DotNetBar.ItemContainer ItemContainer11;
        private DevComponents.DotNetBar.ButtonItem btnEdit_Redo;
        private DevComponents.DotNetBar.RibbonBar rHome_Objects;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ButtonItem btnEdit_Duplicate;
        private DevComponents.DotNetBar.ButtonItem btnEdit_objectPropetices;
        private DevComponents.DotNetBar.ButtonItem btnEdit_SelectAll;
        private DevComponents.DotNetBar.RibbonBar rbHome_Align;
        private DevComponents.DotNetBar.ItemContainer mbtnAlignleft;
        private DevComponents.DotNetBar.ItemContainer ItemContainer12;
        private DevComponents.DotNetBar.ButtonItem btnHome_AlignLefts;
        private DevComponents.DotNetBar.ButtonItem btnHome_AlignCenters;
        private DevComponents.DotNetBar.ButtonItem btnHome_AlignRights;
        private DevComponents.DotNetBar.ItemContainer btnHome_AlignBottoms;
        private DevComponents.DotNetBar.ButtonItem btnHome_AlignTops;
        private DevComponents.DotNetBar.ButtonItem btnHome_AlignMiddles;
        private DevComponents.DotNetBar.ButtonItem btnHome_AlignBottom;
        private DevComponents.DotNetBar.RibbonBar rbHome_Order;
        private DevComponents.DotNetBar.ItemContainer ItemContainer15;
        private DevComponents.DotNetBar.ItemContainer ItemContainer14;
        private DevComponents.DotNetBar.ButtonItem btnHome_BringToFront;
        private DevComponents.DotNetBar.ButtonItem btnHome_SendToBack;
        private DevComponents.DotNetBar.RibbonBar RibbonBar1;
        private DevComponents.DotNetBar.ItemContainer ItemContainer9;
        private DevComponents.DotNetBar.ButtonItem btnHome_SameWidth;
        private DevComponents.DotNetBar.ButtonItem btnHome_SameHeight;
        private DevComponents.DotNetBar.ButtonItem btnHome_SameSize;
        private DevComponents.DotNetBar.RibbonBar rbView_CardSide;
        private DevComponents.DotNetBar.ItemContainer ItemContainer75;
        private DevComponents.DotNetBar.ButtonItem btnView_CardFront;
        private DevComponents.DotNetBar.ButtonItem btnView_CardBack;
        private DevComponents.DotNetBar.RibbonBar rbView_Zoom;
        private DevComponents.DotNetBar.ItemContainer ItemContainer17;
        private DevComponents.DotNetBar.ButtonItem btnView_ZoomOut;
        private DevComponents.DotNetBar.ButtonItem btnView_ZoomIn;
        private DevComponents.DotNetBar.RibbonBar rbView_Grid;
        private DevComponents.DotNetBar.ItemContainer ItemContainer76;
        private DevComponents.DotNetBar.ButtonItem btnView_Grid;
        private DevComponents.DotNetBar.ButtonItem btnView_Ruler;
        private DevComponents.DotNetBar.ButtonItem btnView_SnapToGrid;
        private DevComponents.DotNetBar.RibbonBar rbManageData;
        private DevComponents.DotNetBar.ItemContainer itemContainer13;
        private DevComponents.DotNetBar.ButtonItem btnImportData;
        private DevComponents.DotNetBar.ButtonItem btnPrinterEncoderSetup;
        private DevComponents.DotNetBar.ButtonItem btnMagEncoding;
        private DevComponents.DotNetBar.ButtonItem btnRefreshData;
        private DevComponents.DotNetBar.ButtonItem btnChangeCardStatus;
        private DevComponents.DotNetBar.RibbonBar rb_License;
        private DevComponents.DotNetBar.ItemContainer itemContainer18;
        private DevComponents.DotNetBar.ButtonItem btnLicenseDetails;
        private DevComponents.DotNetBar.ButtonItem btnLicenseUpgrade;
        private DevComponents.DotNetBar.SideBarPanelItem sideBarPanelItem9;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_File;
        private DevComponents.DotNetBar.ControlContainerItem clContainer_Save;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_print;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_User;
        private DevComponents.DotNetBar.SideBarPanelItem sideBarPanelItem3;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_Clipboard;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_Undo;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_Objects;
        private DevComponents.DotNetBar.SideBarPanelItem sideBarPanelItem4;
        private DevComponents.DotNetBar.ControlContainerItem ccontainer_Align;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_Order;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_ribbon;
        private DevComponents.DotNetBar.SideBarPanelItem sideBarPanelItem5;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_CardSide;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_Zoom;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_Grid;
        private DevComponents.DotNetBar.SideBarPanelItem sideBarPanelItem6;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_ManageData;
        private DevComponents.DotNetBar.SideBarPanelItem sideBarPanelItem7;
        private DevComponents.DotNetBar.ControlContainerItem cContainer_Liecense;
        private DevComponents.DotNetBar.SideBarPanelItem sideBarPanelItem8;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStripContainer toolStripContainer2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tNew;
        private System.Windows.Forms.ToolStripButton tOpen;
        private System.Windows.Forms.ToolStripButton tClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tSave;
        private System.Windows.Forms.ToolStripButton tSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tProperties;
        private System.Windows.Forms.ToolStripButton tPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tUndo;
        private System.Windows.Forms.ToolStripButton tRedo;
        private System.Windows.Forms.ToolStripButton tCopy;
        private System.Windows.Forms.ToolStripButton tCut;
        private System.Windows.Forms.ToolStripButton tPaste;
        private System.Windows.Forms.ToolStripButton tDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tFlipCard_Front;
        private System.Windows.Forms.ToolStripButton toolStripButton_Back;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripButton tBringToFront;
        private System.Windows.Forms.ToolStripButton tSendToBack;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton tZoomIn;
        private System.Windows.Forms.ToolStripComboBox tZoom;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton tZoomOut;
        private JalviVan.Controls.ToolBox tTools;
        private System.Windows.Forms.ToolStripButton toolStripButton_MagEncoding;
        private System.Windows.Forms.ToolStripButton toolSwitchMode;
        private System.Windows.Forms.ToolStrip Toolbox_Formatting;
        private System.Windows.Forms.ToolStripComboBox cmbFontName;
        private System.Windows.Forms.ToolStripComboBox cmbFontSize;
        private System.Windows.Forms.ToolStripButton btnBold;
        private System.Windows.Forms.ToolStripButton btn_Italics;
        private System.Windows.Forms.ToolStripButton btn_UndrLine;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripButton btn_TextALignLeft;
        private System.Windows.Forms.ToolStripButton btn_TextALignMiddle;
        private System.Windows.Forms.ToolStripButton btn_TextALignRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripButton btn_txtJustifyBottom;
        private System.Windows.Forms.ToolStripButton btn_txtJustifyCentre;
        private System.Windows.Forms.ToolStripButton btn_txtJustifyTop;
        internal OAKControls.OAKListView lstv_Employee;
        private System.Windows.Forms.ToolStrip toolStrip_Database;
        private System.Windows.Forms.ToolStripButton toolStripButton_add;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton toolStripButton_Edit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton tQueryEditor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tCombo_Filter;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tCombo_Filterby;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripButton tRefreshData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripButton tSwitchMode;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem mFile;
        private System.Windows.Forms.ToolStripMenuItem mNewDocument1;
        private System.Windows.Forms.ToolStripMenuItem mOpen;
        private System.Windows.Forms.ToolStripMenuItem mClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mSave;
        private System.Windows.Forms.ToolStripMenuItem mSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mProperties;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem pageSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mPrint;
        private System.Windows.Forms.ToolStripMenuItem mAPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mnuFileMRU;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem userManagementToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem mExit;
        private System.Windows.Forms.ToolStripMenuItem mEdit;
        private System.Windows.Forms.ToolStripMenuItem mUndo;
        private System.Windows.Forms.ToolStripMenuItem mRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mCopy;
        private System.Windows.Forms.ToolStripMenuItem mCut;
        private System.Windows.Forms.ToolStripMenuItem mPaste;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Duplicate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem mDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mObjectProperties;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mselectAll;
        private System.Windows.Forms.ToolStripMenuItem objectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignHorizantlyCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem alignTopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignVerticallyCenterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alignButtomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameHeightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sameWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toWidestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toNarrowestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mBringToFront;
        private System.Windows.Forms.ToolStripMenuItem mSendToBack;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomInToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem mflipCard_Front;
        private System.Windows.Forms.ToolStripMenuItem mflipCard_Back;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showRulerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showGridToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem queryEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mPrinterEncoderSetup;
        private System.Windows.Forms.ToolStripMenuItem mMagEncode;
        private System.Windows.Forms.ToolStripMenuItem mRefreshData;
        private System.Windows.Forms.ToolStripMenuItem disconnectDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tchangeCardStatus;
        private System.Windows.Forms.ToolStripMenuItem licenseManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mLicenceInformation;
        private System.Windows.Forms.ToolStripMenuItem mLicenseUpgrade;
        private System.Windows.Forms.ToolStripMenuItem mHelp;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem apProposToolStripMenuItem;
        private System.Windows.Forms.RadioButton radioButton_Data;
        private System.Windows.Forms.RadioButton radioButton_Design;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Objects;
        private System.Windows.Forms.ToolStripMenuItem lockToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem duplicateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Alignleft;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AlignHC;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AlignR;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AlignTop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AlignVC;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_alignBottom;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Tallest;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Shortest;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Widest;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Narrowest;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_BFront;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_BBack;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenu_Document;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem btn_Properties;
        private System.Windows.Forms.ToolStrip miniToolStrip;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.ItemContainer ItemContainer16;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem14;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem15;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem12;
    }
}
