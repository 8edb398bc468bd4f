/*
 * Hosts the card-design workspace. It wires menu and toolbar items to private methods through a
 * command table built by reflection, creates paired front and back documents, and keeps a shared
 * DataSource in step with the documents, the login settings and the record list view.
 * RegisterCommands must run after Version is set, because that value picks which commands and
 * button states it sets up; the undo/redo handlers later look commands up by name in the table it
 * fills. NewDocument builds both card sides, hooks their undo histories to those handlers and
 * hands them the current DataSource. The data methods rebuild the query, reload the container
 * table and copy print-status changes into lstv_Employee, while DisconnectDatabase swaps in a new
 * DataSource and carries over the version and login values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using JalviVan.Core;
using JalviVan.Objects;
using JalviVan.UndoRedo;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Data.Common;
using JalviVan.Data;
using System.Linq;

namespace JalviVan.Controls
{
    // Create the DocumentSpace user control.
    public partial class DocumentSpace : UserControl, MRUSample.IMRUClient
    {
        /// <summary>
        /// Maps each command name, such as "Undo" or "Redo", to its Command. It is null until
        /// RegisterCommands runs outside design mode. The history handlers index it by key, so a
        /// name missing from it makes them throw KeyNotFoundException.
        /// </summary>
        private Dictionary<string, Command> Commands;
        /// <summary>
        /// The two card sides are created together in NewDocument. CurrentDocument points at one of
        /// them, and it is the front right after a new document is made.
        /// </summary>
        private Document currentDocument_Front;
        private Document currentDocument_Back;
        private DocumentArea editor;
        private DocumentArea backEditor;
        private FullCardDocument fullCard = new FullCardDocument();
        private JalviVan.Printing.DocumentPrintEngine printEngine = new JalviVan.Printing.DocumentPrintEngine();
        /// <summary>
        /// A null value is what ClipBoardEmpty treats as empty. An empty but non-null list counts
        /// as not empty.
        /// </summary>
        private List<DrawObject> clipBoard;
        /// <summary>
        /// Starts as a fresh, unconfigured DataSource. The DataSource setter,
        /// ApplySettingsToDataSource and DisconnectDatabase each replace the object, so code must
        /// not keep an old reference and expect to see the later settings.
        /// </summary>
        private DataSource _dataSource = new DataSource();
        /// <summary>
        /// An empty string means no document is open, and NewDocument skips the close prompt in
        /// that case. NewDocument sets it to "Untitled document", so the next new document does
        /// prompt.
        /// </summary>
        private string documentFileName = "";
        private DialogResult dr;
        private System.Drawing.Font drawAreaFont;
        private bool enableDisableProperties;
        private bool allowedToDoUndoRedo = true;
        private string ModeName;
        private string MyAppPath;
        private System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
        private System.Security.Cryptography.MD5CryptoServiceProvider hashmd5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
        private string taskPro = "YOUR_DONGLE_KEY_HEX";
        private MRUSample.MRUManager mruManager;

        /// <summary>
        /// Declares the Windows ODBC installer function that adds, changes or removes ODBC data
        /// sources. The window handle, request code, driver name and attribute string pass straight
        /// through to the native call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ODBCCP32.DLL")]
        static extern bool SQLConfigDataSource(int hwndParent, int fRequest, string lpszDriver, string lpszAttributes);

        /// <summary>
        /// InitializeComponent must run first, because the next line reads the heights of
        /// designer-created tool strips.
        /// </summary>
        public DocumentSpace()
        {
            InitializeComponent();
            // Gives the top tool-strip panel a minimum height equal to the two strips stacked, so
            // both rows stay visible. For example, heights of 25 and 27 give a minimum of 52; the
            // width of 0 sets no width limit.
            toolStripContainer2.TopToolStripPanel.MinimumSize = new System.Drawing.Size(0, tTools.Height + Toolbox_Formatting.Height);
        }

        /// <summary>
        /// Selects the command layout in RegisterCommands: 0, 1, 2 and 5 take the full branch, 3
        /// and 4 take the reduced one, and any other value registers nothing. ApplyLoginSettings
        /// sets it, so that call has to come before RegisterCommands.
        /// </summary>
        public int Version { get; set; }
        public int NewVersion { get; set; }
        public int UserLevel { get; set; }
        public string[] Permissions { get; set; }
        public bool KeyPresent { get; set; }
        public bool ShowGrid { get; set; }
        public Document CurrentDocument { get; set; }
        public DocumentArea CurrentEditor { get; set; }

        /// <summary>
        /// Register the commands
        /// </summary>
        private void RegisterCommands()
        {
            //if we're in design mode, don't do this
            if (DesignMode)
                return;

            //a new command dictionary
            Commands = new Dictionary<string, Command>();

            //call and cache all of our appropriate methods
            //in the Owner class
            Type T = this.GetType();

            // Any exception inside this block ends registration early, and the empty catch
            // swallows it. The commands added before that point stay in the dictionary and the
            // rest are missing. A duplicate key passed to Commands.Add fails the same silent way.
            try
            {
                // Each Command gets a name, this control as owner, a MethodInfo found by name, a
                // boolean, and the menu and toolbar items it drives. In this branch the separate
                // btn* buttons are set by hand to the same state as that boolean; for example,
                // NewDocument passes true and btnNewDocument becomes enabled.
                if ((Version == 2) || (Version == 0) || (Version == 1) || (Version == 5))
                {
                    // The method-name string must match a method on this class exactly, since
                    // GetMethod looks it up by reflection. For example, "ObjectsSToTallest"
                    // further down has to be spelled the same as the method it names.
                    Commands.Add("NewDocument", new Command("NewDocument", this,
                        GetMethod("NewDocument"), true, new ToolStripItem[]
                        { mNewDocument1, tNew }));

                    Commands.Add("OpenDocument", new Command("OpenDocument", this,
                        GetMethod("OpenDocument"), true, new ToolStripItem[]
                        { mOpen, tOpen }));

                    Commands.Add("SaveDocument", new Command("SaveDocument", this,
                        GetMethod("SaveDocument"), false, new ToolStripItem[]
                        { mSave, tSave }));

                    Commands.Add("SaveDocumentAs", new Command("SaveDocumentAs", this,
                        GetMethod("SaveDocumentAs"), false, new ToolStripItem[]
                        { mSaveAs, tSaveAs }));

                    // These buttons are not in the ToolStripItem arrays, so the Command does not
                    // control them. Their first state is set here, and it matches the boolean
                    // passed for the matching command: only New and Open start enabled.
                    btnNewDocument.Enabled = true;
                    btnOpen.Enabled = true;
                    btnSave.Enabled = false;
                    btnSaveAs.Enabled = false;


                    // Close, Print, Properties and MagEncode all start disabled, so they cannot be
                    // used before a document exists.
                    Commands.Add("CloseDocument", new Command("CloseDocument", this,
                        GetMethod("CloseDocument"), false, new ToolStripItem[]
                        { mClose, tClose }));

                    Commands.Add("Print", new Command("Print", this,
                        GetMethod("Print"), false, new ToolStripItem[]
                        { mPrint, tPrint }));



                    Commands.Add("Properties", new Command("Properties", this,
                        GetMethod("ShowDocumentProperties"), false, new ToolStripItem[]
                        { mProperties ,tProperties,btn_Properties }));

                    Commands.Add("MagEncode", new Command("MagEncode", this,
                        GetMethod("MagEncode_Click"), false, new ToolStripItem[]
                        { mMagEncode, toolStripButton_MagEncoding }));
                    btnClose.Enabled = false;
                    btnPrint.Enabled = false;
                    btnProperties.Enabled = false;
                    btnMagEncoding.Enabled = false;

                    //Edit menu
                    Commands.Add("AlignLeft", new Command("AlignLeft", this,
                        GetMethod("ObjectsAlignLeft"), false, new ToolStripItem[]
                        { alignLeftToolStripMenuItem, toolStripMenuItem_Alignleft }));

                    Commands.Add("AlignRight", new Command("AlignRight", this,
                        GetMethod("ObjectsAlignRight"), false, new ToolStripItem[]
                        { alignRightToolStripMenuItem, toolStripMenuItem_AlignR }));

                    Commands.Add("AlignTop", new Command("AlignTop", this,
                        GetMethod("ObjectsAlignTop"), false, new ToolStripItem[]
                        { alignTopToolStripMenuItem, toolStripMenuItem_AlignTop }));

                    Commands.Add("AlignBottom", new Command("AlignBottom", this,
                        GetMethod("ObjectsAlignBottom"), false, new ToolStripItem[]
                        { alignButtomToolStripMenuItem, ToolStripMenuItem_alignBottom }));

                    Commands.Add("AlignHCentre", new Command("AlignHCentre", this,
                        GetMethod("ObjectsAlignHCenter"), false, new ToolStripItem[]
                        { alignHorizantlyCenterToolStripMenuItem, toolStripMenuItem_AlignHC }));
                    Commands.Add("AlignVCentre", new Command("AlignVCentre", this,
                        GetMethod("ObjectsAlignVCenter"), false, new ToolStripItem[]
                        { alignVerticallyCenterToolStripMenuItem, toolStripMenuItem_AlignVC }));
                    // The alignment, sizing and z-order buttons start disabled. They are
                    // independent of the Command objects above and have to be switched on
                    // separately.
                    btnHome_AlignLefts.Enabled = false;
                    btnHome_AlignRights.Enabled = false;
                    btnHome_AlignTops.Enabled = false;
                    btnHome_AlignBottoms.Enabled = false;
                    btnHome_AlignMiddles.Enabled = false;
                    btnHome_AlignCenters.Enabled = false;


                    Commands.Add("ToTallest", new Command("ToTallest", this,
                        GetMethod("ObjectsSToTallest"), false, new ToolStripItem[]
                        { sameHeightToolStripMenuItem, toolStripMenuItem_Tallest }));

                    Commands.Add("ToShortest", new Command("ToShortest", this,
                        GetMethod("ObjectsToShortest"), false, new ToolStripItem[]
                        { sameWidthToolStripMenuItem, toolStripMenuItem_Shortest }));

                    Commands.Add("ToWidest", new Command("ToWidest", this,
                        GetMethod("ObjectsToWidest"), false, new ToolStripItem[]
                        { toWidestToolStripMenuItem, toolStripMenuItem_Widest }));

                    Commands.Add("ToNarrowest", new Command("ToNarrowest", this,
                        GetMethod("ObjectsToNarrowest"), false, new ToolStripItem[]
                        { toNarrowestToolStripMenuItem, toolStripMenuItem_Narrowest }));
                    btnHome_SameHeight.Enabled = false;
                    btnHome_SameWidth.Enabled = false;
                    btnHome_SameSize.Enabled = false;


                    //Mag Stripe
                    Commands.Add("PrinterEncoderSetup", new Command("PrinterEncoderSetup", this,
                        GetMethod("PrinterEncoderSetup"), true, new ToolStripItem[]
                        { mPrinterEncoderSetup }));

                    //Database
                    Commands.Add("RefreshData", new Command("RefreshData", this,
                        GetMethod("RefreshDataBase"), false, new ToolStripItem[]
                        { mRefreshData, tRefreshData }));

                    Commands.Add("ChangeCardStatus", new Command("ChangeCardStatus", this,
                        GetMethod("ChangeCardStatus"), false, new ToolStripItem[]
                        { tchangeCardStatus }));

                    Commands.Add("QueryEditor", new Command("QueryEditor", this,
                        GetMethod("ShowQueryEditor"), false, new ToolStripItem[]
                        { queryEditorToolStripMenuItem, tQueryEditor }));
                    // Printer/encoder setup is the only database-area button left enabled. It
                    // matches the true flag on its command, while RefreshData and ChangeCardStatus
                    // start off.
                    btnPrinterEncoderSetup.Enabled = true;
                    btnRefreshData.Enabled = false;
                    btnChangeCardStatus.Enabled = false;

                    //View
                    Commands.Add("FlipCard_Front", new Command("FlipCard_Front", this,
                        GetMethod("DoFlipCard_Front"), false, new ToolStripItem[]
                        { mflipCard_Front, tFlipCard_Front }));

                    Commands.Add("FlipCard_Back", new Command("FlipCard_Back", this,
                        GetMethod("DoFlipCard_Back"), false, new ToolStripItem[]
                        { mflipCard_Back, toolStripButton_Back }));
                    btnView_CardFront.Enabled = false;
                    btnView_CardBack.Enabled = false;

                    //Edit
                    Commands.Add("Undo", new Command("Undo", this,
                        GetMethod("UndoAction"), false, new ToolStripItem[]
                        { mUndo, tUndo }));

                    Commands.Add("Redo", new Command("Redo", this,
                        GetMethod("RedoAction"), false, new ToolStripItem[]
                        { mRedo, tRedo }));

                    Commands.Add("Copy", new Command("Copy", this,
                        GetMethod("CopySelection"), false, new ToolStripItem[]
                        { mCopy, tCopy, copyToolStripMenuItem }));

                    Commands.Add("Cut", new Command("Cut", this,
                        GetMethod("CutSelection"), false, new ToolStripItem[]
                        { mCut, tCut, cutToolStripMenuItem }));

                    Commands.Add("Paste", new Command("Paste", this,
                        GetMethod("PasteSelection"), false, new ToolStripItem[]
                        { mPaste, tPaste, pasteToolStripMenuItem, pasteToolStripMenuItem1 }));

                    Commands.Add("Delete", new Command("Delete", this,
                        GetMethod("DeleteSelection"), false, new ToolStripItem[]
                        { mDelete, tDelete }));

                    Commands.Add("BringToFront", new Command("BringToFront", this,
                        GetMethod("BringSelectionToFront"), false, new ToolStripItem[]
                        { mBringToFront, tBringToFront, toolStripMenuItem_BFront }));

                    Commands.Add("SendToBack", new Command("SendToBack", this,
                        GetMethod("SendSelectionToBack"), false, new ToolStripItem[]
                        { mSendToBack, tSendToBack, toolStripMenuItem_BBack }));

                    Commands.Add("SelectAll", new Command("SelectAll", this,
                        GetMethod("SelectAll"), false, new ToolStripItem[]
                        { mselectAll, selectAllToolStripMenuItem }));
                    btnEdit_Undo.Enabled = false;
                    btnEdit_Redo.Enabled = false;
                    btnEdit_Copy.Enabled = false;
                    btnEdit_Cut.Enabled = false;
                    btnEdit_Paste.Enabled = false;
                    btnEdit_Delete.Enabled = false;
                    btnHome_BringToFront.Enabled = false;
                    btnHome_SendToBack.Enabled = false;
                    btnEdit_SelectAll.Enabled = false;
                    // The mode switch is shown in this branch and hidden in the 3/4 branch.
                    toolSwitchMode.Visible = true;


                    //Help
                    Commands.Add("LicenceIfno", new Command("LicenceIfno", this,
                        GetMethod("GetLicenceIfno"), true, new ToolStripItem[]
                        { mLicenceInformation }));

                    Commands.Add("LicenceUpgrade", new Command("LicenceUpgrade", this,
                        GetMethod("UpgradeLicence"), true, new ToolStripItem[]
                        { mLicenseUpgrade }));
                    // Version 0 takes the full branch but then disables both licence buttons, even
                    // though their commands were registered with true.
                    if (Version == 0)
                    {
                        btnLicenseDetails.Enabled = false;
                        btnLicenseUpgrade.Enabled = false;
                    }
                }
                else if ((Version == 3) || (Version == 4))
                {
                    // This branch registers the same command names and methods as the first one.
                    // Only NewDocument differs: it is passed false here and true above. The branch
                    // sets no btn* Enabled states, so those buttons keep their designer values.
                    Commands.Add("NewDocument", new Command("NewDocument", this,
                          GetMethod("NewDocument"), false, new ToolStripItem[]
                          { mNewDocument1, tNew }));

                    Commands.Add("OpenDocument", new Command("OpenDocument", this,
                        GetMethod("OpenDocument"), true, new ToolStripItem[]
                        { mOpen, tOpen }));

                    Commands.Add("SaveDocument", new Command("SaveDocument", this,
                        GetMethod("SaveDocument"), false, new ToolStripItem[]
                        { mSave, tSave }));

                    Commands.Add("SaveDocumentAs", new Command("SaveDocumentAs", this,
                        GetMethod("SaveDocumentAs"), false, new ToolStripItem[]
                        { mSaveAs, tSaveAs }));

                    Commands.Add("CloseDocument", new Command("CloseDocument", this,
                        GetMethod("CloseDocument"), false, new ToolStripItem[]
                        { mClose, tClose }));

                    Commands.Add("Print", new Command("Print", this,
                        GetMethod("Print"), false, new ToolStripItem[]
                        { mPrint, tPrint }));

                    Commands.Add("Properties", new Command("Properties", this,
                        GetMethod("ShowDocumentProperties"), false, new ToolStripItem[]
                        { mProperties ,tProperties,btn_Properties}));

                    Commands.Add("MagEncode", new Command("MagEncode", this,
                        GetMethod("MagEncode_Click"), false, new ToolStripItem[]
                        { mMagEncode, toolStripButton_MagEncoding }));

                    //Edit menu
                    Commands.Add("AlignLeft", new Command("AlignLeft", this,
                        GetMethod("ObjectsAlignLeft"), false, new ToolStripItem[]
                        { alignLeftToolStripMenuItem, toolStripMenuItem_Alignleft }));

                    Commands.Add("AlignRight", new Command("AlignRight", this,
                        GetMethod("ObjectsAlignRight"), false, new ToolStripItem[]
                        { alignRightToolStripMenuItem, toolStripMenuItem_AlignR }));

                    Commands.Add("AlignTop", new Command("AlignTop", this,
                        GetMethod("ObjectsAlignTop"), false, new ToolStripItem[]
                        { alignTopToolStripMenuItem, toolStripMenuItem_AlignTop }));

                    Commands.Add("AlignBottom", new Command("AlignBottom", this,
                        GetMethod("ObjectsAlignBottom"), false, new ToolStripItem[]
                        { alignButtomToolStripMenuItem, ToolStripMenuItem_alignBottom }));

                    Commands.Add("AlignHCentre", new Command("AlignHCentre", this,
                        GetMethod("ObjectsAlignHCenter"), false, new ToolStripItem[]
                        { alignHorizantlyCenterToolStripMenuItem, toolStripMenuItem_AlignHC }));
                    Commands.Add("AlignVCentre", new Command("AlignVCentre", this,
                        GetMethod("ObjectsAlignVCenter"), false, new ToolStripItem[]
                        { alignVerticallyCenterToolStripMenuItem, toolStripMenuItem_AlignVC }));


                    Commands.Add("ToTallest", new Command("ToTallest", this,
                        GetMethod("ObjectsSToTallest"), false, new ToolStripItem[]
                        { sameHeightToolStripMenuItem, toolStripMenuItem_Tallest }));

                    Commands.Add("ToShortest", new Command("ToShortest", this,
                        GetMethod("ObjectsToShortest"), false, new ToolStripItem[]
                        { sameWidthToolStripMenuItem, toolStripMenuItem_Shortest }));

                    Commands.Add("ToWidest", new Command("ToWidest", this,
                        GetMethod("ObjectsToWidest"), false, new ToolStripItem[]
                        { toWidestToolStripMenuItem, toolStripMenuItem_Widest }));

                    Commands.Add("ToNarrowest", new Command("ToNarrowest", this,
                        GetMethod("ObjectsToNarrowest"), false, new ToolStripItem[]
                        { toNarrowestToolStripMenuItem, toolStripMenuItem_Narrowest }));


                    //Mag Stripe
                    Commands.Add("PrinterEncoderSetup", new Command("PrinterEncoderSetup", this,
                        GetMethod("PrinterEncoderSetup"), true, new ToolStripItem[]
                        { mPrinterEncoderSetup }));

                    //Database
                    Commands.Add("RefreshData", new Command("RefreshData", this,
                        GetMethod("RefreshDataBase"), false, new ToolStripItem[]
                        { mRefreshData, tRefreshData }));

                    Commands.Add("ChangeCardStatus", new Command("ChangeCardStatus", this,
                        GetMethod("ChangeCardStatus"), false, new ToolStripItem[]
                        { tchangeCardStatus }));

                    Commands.Add("QueryEditor", new Command("QueryEditor", this,
                        GetMethod("ShowQueryEditor"), false, new ToolStripItem[]
                        { queryEditorToolStripMenuItem, tQueryEditor }));

                    //View
                    Commands.Add("FlipCard_Front", new Command("FlipCard_Front", this,
                        GetMethod("DoFlipCard_Front"), false, new ToolStripItem[]
                        { mflipCard_Front, tFlipCard_Front }));

                    Commands.Add("FlipCard_Back", new Command("FlipCard_Back", this,
                        GetMethod("DoFlipCard_Back"), false, new ToolStripItem[]
                        { mflipCard_Back, toolStripButton_Back }));

                    //Edit
                    Commands.Add("Undo", new Command("Undo", this,
                        GetMethod("UndoAction"), false, new ToolStripItem[]
                        { mUndo, tUndo }));

                    Commands.Add("Redo", new Command("Redo", this,
                        GetMethod("RedoAction"), false, new ToolStripItem[]
                        { mRedo, tRedo }));

                    Commands.Add("Copy", new Command("Copy", this,
                        GetMethod("CopySelection"), false, new ToolStripItem[]
                        { mCopy, tCopy, copyToolStripMenuItem }));

                    Commands.Add("Cut", new Command("Cut", this,
                        GetMethod("CutSelection"), false, new ToolStripItem[]
                        { mCut, tCut, cutToolStripMenuItem }));

                    Commands.Add("Paste", new Command("Paste", this,
                        GetMethod("PasteSelection"), false, new ToolStripItem[]
                        { mPaste, tPaste, pasteToolStripMenuItem, pasteToolStripMenuItem1 }));

                    Commands.Add("Delete", new Command("Delete", this,
                        GetMethod("DeleteSelection"), false, new ToolStripItem[]
                        { mDelete, tDelete }));

                    Commands.Add("BringToFront", new Command("BringToFront", this,
                        GetMethod("BringSelectionToFront"), false, new ToolStripItem[]
                        { mBringToFront, tBringToFront, toolStripMenuItem_BFront }));

                    Commands.Add("SendToBack", new Command("SendToBack", this,
                        GetMethod("SendSelectionToBack"), false, new ToolStripItem[]
                        { mSendToBack, tSendToBack, toolStripMenuItem_BBack }));

                    Commands.Add("SelectAll", new Command("SelectAll", this,
                        GetMethod("SelectAll"), false, new ToolStripItem[]
                        { mselectAll, selectAllToolStripMenuItem }));

                    //Help
                    Commands.Add("LicenceIfno", new Command("LicenceIfno", this,
                        GetMethod("GetLicenceIfno"), true, new ToolStripItem[]
                        { mLicenceInformation }));

                    Commands.Add("LicenceUpgrade", new Command("LicenceUpgrade", this,
                        GetMethod("UpgradeLicence"), true, new ToolStripItem[]
                        { mLicenseUpgrade }));

                    toolSwitchMode.Visible = false;
                }



                // Runs after the first branch for version 5 and switches off the import, encoding,
                // printer setup, refresh, user-management and sheet-printing buttons. It then
                // shows the data container.
                if (Version == 5)
                {
                    btnImportData.Enabled = false;
                    btnMagEncoding.Enabled = false;
                    btnPrinterEncoderSetup.Enabled = false;
                    btnRefreshData.Enabled = false;
                    btnUserManagement.Enabled = false;
                    btnSheetPrinting.Enabled = false;

                    ShowHideDataContainer(true);
                }

            }
            //some methods don't exist for the given Owner
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Finds a public or non-public instance method by exact name and returns null when none
        /// exists. Type.GetMethod throws AmbiguousMatchException when the name is overloaded, and
        /// inside RegisterCommands that exception lands in the empty catch.
        /// </summary>
        private System.Reflection.MethodInfo GetMethod(string name)
        {
            return this.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
        }

        /// <summary>
        /// True only when clipBoard is null. A copy that produced an empty list still reports
        /// false.
        /// </summary>
        public bool ClipBoardEmpty
        {
            get { return clipBoard == null; }
        }

        /// <summary>
        /// Replacing this object does not update the documents. They keep the DataSource they were
        /// last given until ApplySettingsFromDataSource passes the new one on.
        /// </summary>
        public DataSource DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        /// <summary>
        /// Creates a new document
        /// </sunmary>
        private void NewDocument()
        {
            // Only the front side is built before the dialog. If the user cancels, this object is
            // dropped and the open document, the file name and the event hookups stay as they
            // were.
            Document newDocument_Front = new Document("Front", 0);

            newDocument_Front.DocumentPrinterSettings = new PrinterSettings();

            FrmDocumentPropertiesEditor documentProperties = new FrmDocumentPropertiesEditor();
            documentProperties.StartPosition = FormStartPosition.CenterScreen;
            documentProperties.Document = newDocument_Front;
            documentProperties.Document.LoadingFromCard = false;
            // The editor sees the live DataSource, so changes made in the properties dialog are
            // applied to the shared object at once, not to a copy.
            documentProperties.Document.DataSource = DataSource;

            if (documentProperties.ShowDialog() == DialogResult.OK)
            {

                // The open document is closed only after the user accepts the new one. If
                // CloseDocumentWithPrompt returns false, the method stops and the current document
                // stays.
                if (documentFileName != "")
                    if (!CloseDocumentWithPrompt("Would you like to save the changes before opening new document (Y/N)?", "new")) return;

                currentDocument_Front = newDocument_Front;

                // Setting a non-empty name here is what makes the next NewDocument call ask to
                // save before replacing this document.
                documentFileName = "Untitled document";


                // The back side is created only after the user accepts, and it must exist before
                // InitializeDocumentEvents and ApplySettingsFromDataSource. Both of those
                // dereference the back document and would throw on null.
                currentDocument_Back = new Document("Back", 1);

                currentDocument_Back.DocumentPrinterSettings = new PrinterSettings();

                InitializeDocumentEvents();

                //the current document is the front, initially
                CurrentDocument = currentDocument_Front;

                //apply document settings to datasource
                ApplySettingsFromDataSource();

                // DoOpenDocument runs after both sides, the events and the DataSource are in
                // place. DoFlipCard_Front then makes sure the front is the side shown.
                DoOpenDocument();

                //set the card back to "front"
                DoFlipCard_Front();
            }
        }

        /// <summary>
        /// Apply settings from data source
        /// </summary>
        /// <sumamry>
        private void ApplySettingsFromDataSource()
        {
            // Both sides get the same DataSource reference, so a setting changed through either
            // side is seen by the other and by this control.
            currentDocument_Front.DataSource = DataSource;

            currentDocument_Back.DataSource = DataSource;

            //added for print status
            EnableDisableDocumentPrintStatus();
        }

        /// <summary>
        /// Apply settings to data source
        /// </sumamry>
        private void ApplySettingsToDataSource()
        {
            //apply document settings to datasource
            DataSource = currentDocument_Front.DataSource;

            //added for print status
            DataSource.EnablePrintStatus = currentDocument_Back.EnablePrintStatus;
            DataSource.DateTimeField_PStatus = currentDocument_Back.DateTimeField_PStatus;
            DataSource.TextField_PStatus = currentDocument_Back.TextField_PStatus;

            //for change status
            DataSource.MarkAllStatus = currentDocument_Back.MarkAllStatus;
            DataSource.UnMarkAllStatus = currentDocument_Back.UnMarkAllStatus;

            //apply login settings
            DataSource.Permissions = Permissions;
            DataSource.UserLevel = UserLevel;
            DataSource.KeyPresent = KeyPresent;
            DataSource.Version = Version;
        }

        /// <summary>
        /// Apply login settings
        /// </sumamry>
        public void ApplyLoginSettings(string[] permissions, int userLevel, bool keyPresent, int version)
        {
            // The values are written to both places because a DataSource may later be replaced
            // (see DisconnectDatabase), and the replacement is seeded from these properties.
            // Version also chooses the RegisterCommands branch.
            DataSource.Permissions = permissions;
            DataSource.UserLevel = userLevel;
            DataSource.KeyPresent = keyPresent;
            DataSource.Version = version;

            Permissions = permissions;
            UserLevel = userLevel;
            KeyPresent = keyPresent;
            Version = version;
        }

        /// <summary>
        /// Initialize document events
        /// </sumamry>
        private void InitializeDocumentEvents()
        {
            // Each side has two histories, one of type GraphicsList and one of type Document, and
            // all four feed the same two handlers. The Undo and Redo controls therefore reflect
            // whichever history raised its event most recently, whichever side is shown.
            currentDocument_Front.History.HideShowRedo += new UndoRedoHistory<GraphicsList>.MyDelegate(History_HideShowRedo);
            currentDocument_Front.History.HideShowUndo += new UndoRedoHistory<GraphicsList>.MyDelegate(History_HideShowUndo);

            currentDocument_Front.History_Document.HideShowRedo += new UndoRedoHistory<Document>.MyDelegate(History_HideShowRedo);
            currentDocument_Front.History_Document.HideShowUndo += new UndoRedoHistory<Document>.MyDelegate(History_HideShowUndo);

            currentDocument_Back.History.HideShowRedo += new UndoRedoHistory<GraphicsList>.MyDelegate(History_HideShowRedo);
            currentDocument_Back.History.HideShowUndo += new UndoRedoHistory<GraphicsList>.MyDelegate(History_HideShowUndo);

            currentDocument_Back.History_Document.HideShowRedo += new UndoRedoHistory<Document>.MyDelegate(History_HideShowRedo);
            currentDocument_Back.History_Document.HideShowUndo += new UndoRedoHistory<Document>.MyDelegate(History_HideShowUndo);
        }

        /// <summary>
        /// check if given string is numeric or not
        /// </sumamry>
        private bool IsNumericString(string value)
        {
            // Parses with the current culture and the default double styles, so leading and
            // trailing white space and group separators are accepted. For example, under an en-US
            // culture "1,000" and " 12.5 " give true, while "abc", "" and null throw and give
            // false.
            double dValue;


            try
            {
                dValue = double.Parse(value);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Change card status
        /// </sumamry>
        private void ChangeCardStatus()
        {
            // Any exception from the dialog, the status updates or the reload is caught here and
            // shown in a message box, so no exception leaves this method.
            try
            {
                frmChangeCardStatus changeCardStatus = new frmChangeCardStatus();

                // The dialog is shown only when print status has been turned on for the data
                // source. Otherwise the user gets a notice and nothing is changed.
                if (DataSource.EnablePrintStatus)
                {
                    changeCardStatus.StartPosition = FormStartPosition.CenterParent;

                    if (changeCardStatus.ShowDialog() == DialogResult.OK)
                    {

                        // Mark-all and unmark-all go to the unqualified two-argument
                        // MarkAllPrintStatus. Every list row is rewritten only when that call
                        // returns true, so a false result leaves the list view as it was.
                        if (changeCardStatus.MarkAllStatus)
                        {
                            if (MarkAllPrintStatus(true, DataSource.TextField_PStatus))
                                UpdateAllListViewFileds(true);
                        }
                        else if (changeCardStatus.UnMarkAllStatus)
                        {
                            if (MarkAllPrintStatus(false, DataSource.TextField_PStatus))
                                UpdateAllListViewFileds(false);
                        }
                        else
                        {
                            // When neither "all" option is chosen, the dialog's Printed value goes
                            // to the DataSource's three-argument MarkAllPrintStatus with "1". Only
                            // the list row at DataSource.currentRecord is then updated.
                            DataSource.MarkAllPrintStatus(changeCardStatus.Printed, DataSource.TextField_PStatus, "1");

                            UpdateListView(changeCardStatus.Printed);
                        }

                        // Reloads the container table after any of the three cases, so the cached
                        // data matches what was just written.
                        DataSource.FillContainerTable();
                    }
                }
                else
                    MessageBox.Show("Print Status not enabled", "Change Card Status",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// update list view
        /// </sumamry>
        private void UpdateListView(bool printed)
        {
            // BeginUpdate and EndUpdate stop the list from redrawing between the two cell changes.
            lstv_Employee.BeginUpdate();
            // Columns are looked up by key, so the list must have columns named after
            // TextField_PStatus and DateTimeField_PStatus. A missing key returns null and .Index
            // throws. The row index comes from DataSource.currentRecord and must be inside the
            // item range.
            int index = lstv_Employee.Columns[DataSource.TextField_PStatus].Index;
            if (printed)
                lstv_Employee.Items[DataSource.currentRecord].SubItems[index].Text = "1";
            else
                lstv_Employee.Items[DataSource.currentRecord].SubItems[index].Text = "0";

            index = lstv_Employee.Columns[DataSource.DateTimeField_PStatus].Index;
            // A printed row shows "1" and today's date in the current culture's short format, and
            // an unprinted row shows "0" and an empty date. For example, marking printed on a
            // given day writes "1" in the status column and that day's short date string in the
            // date column.
            if (printed)
                lstv_Employee.Items[DataSource.currentRecord].SubItems[index].Text = System.DateTime.Today.ToShortDateString();
            else
                lstv_Employee.Items[DataSource.currentRecord].SubItems[index].Text = "";
            lstv_Employee.EndUpdate();
        }

        /// <summary>
        /// update all list view fields
        /// </sumamry>
        private void UpdateAllListViewFileds(bool status)
        {
            lstv_Employee.BeginUpdate();

            int index;

            // Each row receives the same "1"/date or "0"/blank pair that UpdateListView writes for
            // one row. With no items the loop does nothing but the Begin/End update pair still
            // runs. The column indexes are the same on every pass.
            for (int i = 0; i < lstv_Employee.Items.Count; i++)
            {
                index = lstv_Employee.Columns[DataSource.TextField_PStatus].Index;
                if (status)
                    lstv_Employee.Items[i].SubItems[index].Text = "1";
                else
                    lstv_Employee.Items[i].SubItems[index].Text = "0";

                index = lstv_Employee.Columns[DataSource.DateTimeField_PStatus].Index;
                if (status)
                    lstv_Employee.Items[i].SubItems[index].Text = DateTime.Today.ToShortDateString();
                else
                    lstv_Employee.Items[i].SubItems[index].Text = "";
            }
            lstv_Employee.EndUpdate();
        }

        /// <summary>
        /// Refresh and show datra list from database 
        /// </sumamry>
        private void RefreshDataBase()
        {
            JalviVan.Data.QueryClass ds_ = new JalviVan.Data.QueryClass();
            try
            {
                // Closing the Tools drop-down and forcing a repaint clears the menu from the
                // screen before the possibly slow query and reload start.
                toolsToolStripMenuItem.HideDropDown();

                this.Show();
                this.Refresh();

                string query = "";

                this.Cursor = Cursors.WaitCursor;

                //check if filter and filterby are selected
                if (tCombo_Filter.SelectedIndex > -1 &&
                    tCombo_Filterby.SelectedIndex > -1)
                {
                    DataSource.UseCustomQuery = true;
                    DataSource.CustomQuery = DataSource.CreateCustomQuery(tCombo_Filter.ComboBox.Text,
                        tCombo_Filterby.ComboBox.Text,
                       ((KeyValuePair<string, string>)tCombo_Filter.ComboBox.SelectedItem).Value);
                    // Marks the data source dirty once the custom query has been replaced.
                    DataSource.IsDirty = true;


                    // In this path the list view is filled by the search call before
                    // FillContainerTable runs. In the unfiltered path the table is filled first
                    // and then the list is built from it.
                    DataSource.list_DataView_SearchQuery(ref lstv_Employee, tCombo_Filter.ComboBox.Text,
                        tCombo_Filterby.ComboBox.Text,DataSource.TableName,
                       ((KeyValuePair<string, string>)tCombo_Filter.ComboBox.SelectedItem).Value);

                    DataSource.FillContainerTable();
                }

                else
                {
                    DataSource.UseCustomQuery = false;
                    // Without a filter, the query is rebuilt from GetFieldString, and
                    // UseCustomQuery is cleared so an earlier filter no longer applies.
                    DataSource.CreateQuery(DataSource.GetFieldString());

                    DataSource.FillContainerTable();
                    DataSource.list_DataView(ref lstv_Employee, DataSource.TableName);
                }

                // Resets the record pointer to the first row after any refresh. UpdateListView and
                // other users of currentRecord therefore start from row 0.
                DataSource.currentRecord = 0;

                //added to reinit the font
                if (CurrentDocument != null)
                    CurrentEditor.Refresh();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block restores the normal cursor on success and after a shown error
                // alike.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// fires when undo action happened
        /// </sumamry>
        private void History_HideShowUndo(bool value)
        {
            // Drives both the Undo command's items and the separate btnEdit_Undo button. The
            // history's flag says whether an undo step is available. The handler needs Commands to
            // contain "Undo", which RegisterCommands adds only for versions 0 to 5.
            if (value)
            {
                Commands["Undo"].Enable();
                btnEdit_Undo.Enabled = true;
            }
            else
            {
                Commands["Undo"].Disable();
                btnEdit_Undo.Enabled = false;

            }
        }

        /// <summary>
        /// Disconnect database
        /// </sumamry>
        private void DisconnectDatabase()
        {
            //remove check marks before deallocating the objects
            int version = DataSource.Version;

            // Unchecks the menu item and hides the data panel before the list and DataSource are
            // replaced, so the panel does not stay showing the old data.
            showDataToolStripMenuItem.Checked = false;
            ShowHideDataContainer(false);



            //added to reinitialize datasource 
            //to avoid look up referrences
            lstv_Employee.Items.Clear();
            // The new DataSource gets the version saved from the old object and the login values
            // from this control's properties. The documents still hold the previous object until
            // ApplySettingsFromDataSource runs again.
            DataSource = new DataSource();
            DataSource.Version = version;
            DataSource.Permissions = Permissions;
            DataSource.UserLevel = UserLevel;
            DataSource.KeyPresent = KeyPresent;
        }

        /// <summary>
        /// fires when undo action happened
        /// </sumamry>
        private void History_HideShowRedo(bool value)
        {
            // Works the same way as History_HideShowUndo for the Redo command and btnEdit_Redo. It
            // needs the "Redo" key to be in Commands.
            if (value)
            {
                Commands["Redo"].Enable();
                btnEdit_Redo.Enabled = true;
            }
            else
            {
                Commands["Redo"].Disable();
                btnEdit_Redo.Enabled = false;

            }
        }
    }
}
