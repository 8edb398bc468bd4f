/*
 * Handles the DocumentSpace control's ribbon and menu clicks. Most handlers ignore sender and e
 * and forward to one of the control's own methods. The import handler does more: it runs a
 * database configuration dialog, reads that dialog's child controls by name, and reloads the data
 * source and employee list. After that it enables the data commands and shows the data container.
 * Other parts of the file mirror ribbon toggle state into menu items, gather licence values for a
 * modal dialog, switch between design and data mode, and release designer components on disposal.
 */
using System;
using System.Windows.Forms;

namespace JalviVan.Controls
{
    public partial class DocumentSpace : System.Windows.Forms.UserControl, MRUSample.IMRUClient
    {
        #region Menu

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The application exits only when CloseDocumentWithPrompt returns true. A false result,
            // such as the user cancelling the save prompt, leaves the application running.
            if (!CloseDocumentWithPrompt("Would you like to save the changes before closing (Y/N)? ", "Close")) return;
            // Application.Exit asks every message loop to end and closes the application's forms,
            // so the prompt above is the last chance to keep changes.
            System.Windows.Forms.Application.Exit();
        }

        #region Home

        /// <summary>
        /// Each Home handler only forwards to its alignment, sizing or ordering method, so any
        /// change in behaviour belongs in those methods.
        /// </summary>
        private void btnHome_AlignCenters_Click(object sender, EventArgs e)
        {
            ObjectsAlignHCenter();
        }
        private void btnHome_AlignLefts_Click(object sender, EventArgs e)
        {
            ObjectsAlignLeft();
        }

        private void btnHome_AlignRights_Click(object sender, EventArgs e)
        {
            ObjectsAlignRight();
        }
        private void btnHome_AlignTops_Click(object sender, EventArgs e)
        {
            ObjectsAlignTop();
        }

        private void btnHome_AlignMiddles_Click(object sender, EventArgs e)
        {
            ObjectsAlignVCenter();
        }
        private void btnHome_AlignBottom_Click(object sender, EventArgs e)
        {
            ObjectsAlignBottom();
        }

        private void btnHome_SameHeight_Click(object sender, EventArgs e)
        {
            ObjectsToSameHeight();
        }
        private void btnHome_SameWidth_Click(object sender, EventArgs e)
        {
            ObjectsToSameWidth();
        }
        private void btnHome_SameSize_Click(object sender, EventArgs e)
        {
            ObjectsToSameSize();
        }
        private void btnHome_BringToFront_Click(object sender, EventArgs e)
        {
            BringSelectionToFront();
        }
        private void btnHome_SendToBack_Click(object sender, EventArgs e)
        {
            SendSelectionToBack();
        }
        #endregion

        #region Edit

        /// <summary>
        /// The Edit handlers follow the same pattern, with no checks of their own before calling
        /// the undo, clipboard, selection or property methods.
        /// </summary>
        private void btnEdit_Undo_Click(object sender, EventArgs e)
        {
            UndoAction();
        }
        private void btnEdit_Redo_Click(object sender, EventArgs e)
        {
            RedoAction();
        }
        private void btnEdit_Duplicate_Click(object sender, EventArgs e)
        {
            DoDulplicate();
        }
        private void btnEdit_objectPropetices_Click(object sender, EventArgs e)
        {
            ShowObjectProperties();
        }
        private void btnEdit_SelectAll_Click(object sender, EventArgs e)
        {
            SelectAll();
        }
        private void btnEdit_Paste_Click(object sender, EventArgs e)
        {
            PasteSelection();
        }
        private void btnEdit_Cut_Click(object sender, EventArgs e)
        {
            CutSelection();
        }
        private void btnEdit_Copy_Click(object sender, EventArgs e)
        {
            CopySelection();
        }
        private void btnEdit_Delete_Click(object sender, EventArgs e)
        {
            DeleteSelection();
        }
        #endregion
        #region View

        /// <summary>
        /// The View handlers for card sides and zoom forward directly, while the ruler and grid
        /// handlers also copy the button's check state.
        /// </summary>
        private void btnView_CardFront_Click(object sender, EventArgs e)
        {
            DoFlipCard_Front();
        }
        private void btnView_ZoomOut_Click(object sender, EventArgs e)
        {
            DoZoomOut();
        }
        private void btnView_ZoomIn_Click(object sender, EventArgs e)
        {
            DoZoomIn();
        }

        private void btnView_Ruler_Click(object sender, EventArgs e)
        {
            // The menu item copies the ribbon button's check state before the document test. The
            // two therefore agree even when no document is open, in which case nothing else
            // changes.
            showRulerToolStripMenuItem.Checked = btnView_Ruler.Checked;
            if (CurrentDocument != null)
            {
                // add settings to list
                WriteSettingsToRegistery("ShowRuler", btnView_Ruler.Checked, "View");
                // show the ruler on both sides
                editor.ShowHideRulers(btnView_Ruler.Checked);
                backEditor.ShowHideRulers(btnView_Ruler.Checked);
                CurrentEditor.Refresh();
            }
        }

        private void btnView_Grid_Click(object sender, EventArgs e)
        {
            // Unlike the ruler handler, the grid handler calls SHowHideGridLines whether or not a
            // document is open.
            showGridToolStripMenuItem.Checked = btnView_Grid.Checked;
            SHowHideGridLines();
        }
        private void btnView_CardBack_Click(object sender, EventArgs e)
        {
            DoFlipCard_Back();
        }
        #endregion

        #region Delimited Import
        private void btnImportData_Click(object sender, EventArgs e)
        {
            try
            {
                // A new dialog is created on each click and given the current DataSource, so it
                // starts from the control's existing data settings.
                JalviVan.Data.frmDBConfiguration DBConfig = new JalviVan.Data.frmDBConfiguration();
                DBConfig.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                DBConfig.DataSource = DataSource;
                JalviVan.Data.DataSource.fieledStructure theStruct = new JalviVan.Data.DataSource.fieledStructure();
                JalviVan.Data.DataSource.PKField PkField = new JalviVan.Data.DataSource.PKField();
                // Only an OK result changes anything; any other result leaves lstv_Employee and
                // the commands untouched.
                if (DBConfig.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    lstv_Employee.Items.Clear();
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // Refresh repaints at once, so the cleared list and wait cursor show before
                    // the slow database work.
                    Refresh();

                    //assigning controls from the dbconfiguration dialog
                    CheckBox chkUniqueKey = (CheckBox)DBConfig.Controls.Find("checkBox_UniqueKey", true)[0];
                    ListView listViewSelected = (ListView)DBConfig.Controls.Find("listView_Selected", true)[0];
                    ListView listView_datasource = (ListView)DBConfig.Controls.Find("listView_datasource", true)[0];
                    ListView listViewtableViews = (ListView)DBConfig.Controls.Find("listViewtableViews", true)[0];
                    ListView listView_PTIColumns = (ListView)DBConfig.Controls.Find("listView_PTIColumns", true)[0];
                    ComboBox comboBox_FieldList = (ComboBox)DBConfig.Controls.Find("comboBox_FieldList", true)[0];
                    ComboBox cmbtable = (ComboBox)DBConfig.Controls.Find("cmbtable", true)[0];

                    // The primary-key structure chosen in the dialog replaces the one created
                    // above before the field list is filled.
                    theStruct = DBConfig.PKFieldSelected;
                    // refine SQL select Table for PT 
                    EnableDisablePrintStatus_DS(DBConfig);

                    FillCompleteFieldList(cmbtable, DBConfig.EnablePrintStatus, chkUniqueKey, listViewSelected, listView_datasource, theStruct);

                    // Because of the else, MarkAllStatus wins when both flags are set. Each branch
                    // reloads the container table so the list below shows the new print status.
                    if (DBConfig.MarkAllStatus == true)
                    {
                        bool check = MarkAllPrintStatus(true, DBConfig.TextField);
                        DataSource.FillContainerTable();
                    }

                    else
                        if (DBConfig.UnMarkAllStatus == true)
                    {
                        bool check = MarkAllPrintStatus(false, DBConfig.TextField);
                        DataSource.FillContainerTable();
                    }

                    // The list view is passed by ref and filled from the table named by
                    // DataSource.TableName.
                    DataSource.list_DataView(ref lstv_Employee, DataSource.TableName);

                    EnableDisableDataControls();
                    //check for the complete enabled or not
                    EnableDisableEmployeeAER();

                    // RefreshData, QueryEditor and the refresh button become usable only after a
                    // successful import.
                    Commands["RefreshData"].Enable();
                    Commands["QueryEditor"].Enable();
                    btnRefreshData.Enabled = true;

                    // Checking the menu item first keeps its state consistent with the container
                    // shown by ShowHideDataContainer.
                    showDataToolStripMenuItem.Checked = true;
                    ShowHideDataContainer(showDataToolStripMenuItem.Checked);

                    if (CurrentDocument != null)
                        CurrentEditor.Refresh();
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown with the dialog's title, and the click then ends
                // without rethrowing.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Configure Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The finally block restores the cursor on every path, including cancel and
                // errors. The reset inside the OK branch covers only success.
                this.Cursor = Cursors.Default;
            }


        }
        #endregion
        #region Printer and Encoder
        /// <summary>
        /// The printer, encoder, refresh and licence buttons forward to their methods with no work
        /// of their own.
        /// </summary>
        private void btnPrinterEncoderSetup_Click(object sender, EventArgs e)
        {
            PrinterEncoderSetup();
        }

        private void btnMagEncoding_Click(object sender, EventArgs e)
        {
            MagEncode_Click();
        }


        #endregion
        #region Refresh


        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            RefreshDataBase();
        }


        #endregion
        #region license info

        public void ShowLicenseInformation()
        {
            // Every value comes from one new Register instance. The values are passed in the order
            // that the frmLicenseInfo constructor takes them, so the two must change together.
            JalviVan.Licensing.Register rg = new JalviVan.Licensing.Register();

           string first = rg.GetCompanyName_First();
           string last = rg.GetCompanyName_Last();
            string serNo, softCd, acntcode,compname,compemnail;
           
            compname = rg.GetCompanyName();
            compemnail = rg.GetCompany_Email();
            serNo = rg.GetSerialKey();
            softCd = rg.GetSoftCode();
            acntcode = rg.GA();
            SoftwareLocker.frmLicenseInfo lic = new SoftwareLocker.frmLicenseInfo(first,last,
                serNo,softCd,acntcode,compname,compemnail);
            // ShowDialog is modal, so the caller waits until the licence form closes.
            lic.ShowDialog();
        }


        private void btnLicenseDetails_Click(object sender, EventArgs e)
        {
            GetLicenceIfno();
        }

        private void btnLicenseUpgrade_Click(object sender, EventArgs e)
        {
            UpgradeLicence();
        }

        #endregion

        /// <summary>
        /// Card status changes go through ChangeCardStatus alone.
        /// </summary>
        private void btnChangeCardStatus_Click(object sender, EventArgs e)
        {
            ChangeCardStatus();
        }

        // Using Single button
        private void toolSwitchMode_Click(object sender, EventArgs e)
        {
            // Both radio buttons are set explicitly, so exactly one is checked after the toggle,
            // and ModeName is set before it is displayed. An exception in these steps is caught
            // and ignored, leaving whatever state had been reached.
            try
            {
                // If design mode is checked, the click moves to data mode; in any other state it
                // moves to design mode.
                if (this.radioButton_Design.Checked)
                {
                    // should e moved to data mode
                    this.radioButton_Design.Checked = false;
                    this.radioButton_Data.Checked = true;

                    ModeName = "Data Mode";
                }
                else
                {
                    this.radioButton_Design.Checked = true;
                    this.radioButton_Data.Checked = false;

                    ModeName = "Design Mode";
                }

                // The mode name is displayed first, and then DisplayMode applies the newly checked
                // mode.
                DispalyModeName(ModeName);
                DisplayMode();
            }
            catch (Exception)
            { }


        }

        #endregion

        /// <summary>
        /// Designer components are disposed only when disposing is true and the container exists.
        /// The base class is always called so the control's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
