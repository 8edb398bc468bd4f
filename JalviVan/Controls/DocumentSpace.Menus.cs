/*
 * Event handlers and helpers for the card designer's menus and toolbars, working on a front and a
 * back document with one editor each. Most view actions (zoom, grid, rulers, tools, design or data
 * mode) are applied to both sides together, so flipping the card keeps the same view. View choices
 * are written under the View subkey of the application's settings key in the current user's
 * registry. The record list and database toolbar are refilled from the shared DataSource through
 * the same sequence of steps: build the field list, create the query, fill the container table,
 * load text and photo fields, then redraw the list. The configure, edit and delete actions all end
 * by running that sequence again.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using JalviVan.Objects;
using JalviVan.Data;
using JalviVan.Tools;
using JalviVan.Interop;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using SecuGen.FDxSDKPro.Windows;
using Microsoft.Win32;
using System.Management;
using MRUSample;
using JalviVan.Printing;

namespace JalviVan.Controls
{
	public partial class DocumentSpace : System.Windows.Forms.UserControl,MRUSample.IMRUClient
	{
        /// <summary>
        /// Runs each time a full card becomes current. It takes the front and back documents from
        /// the fullCard field, gives each a fresh undo stack and hooks up document events. Dirty
        /// flags are cleared after that, so loading does not count as an unsaved change, and then
        /// every item on both sides is passed to PrepareObject. Finally settings move one way only:
        /// an unbound document pulls its settings from the data source, and a bound one pushes its
        /// settings to it.
        /// </summary>
        private void PrepareFullCard(FullCardDocument fullcard)
        {
            this.currentDocument_Front = fullCard.FrontDocument;
            this.currentDocument_Back = fullCard.BackDocument;
            this.currentDocument_Front.InitializeRedoUndoStack();
            this.currentDocument_Back.InitializeRedoUndoStack();
            this.InitializeDocumentEvents();
            this.currentDocument_Back.SetDirtyFlag(false);
            this.currentDocument_Front.SetDirtyFlag(false);
            foreach (JalviVan.Objects.DrawObject drawObject in this.currentDocument_Front.Items)
                this.currentDocument_Front.Items.PrepareObject(drawObject);
            foreach (JalviVan.Objects.DrawObject drawObject in this.currentDocument_Back.Items)
                this.currentDocument_Back.Items.PrepareObject(drawObject);
            if (!IsDocumentDataBound())
                ApplySettingsFromDataSource();
            else
                ApplySettingsToDataSource();
        }
        
       
        /// <summary>
        /// Loads the bound table into the record list and filter combo. It returns false only when
        /// a step throws; in that case the error is shown and the add, edit and delete buttons are
        /// disabled. If list_DataView returns false the same three buttons are disabled, but the
        /// method still returns true.
        /// </summary>
        private bool LoadDataToSplitPanelControl()
        {
            bool success = true;
            bool b = true;
            
            try
            {

                
                // The query has to exist before the field list is loaded and arranged; the
                // container table is then filled from it, and the text and photo fields are taken
                // from that table.
                DataSource.CreateQuery(DataSource.GetFieldString());
                
                DataSource.LoadFieldList();
                // Runs before the list is filled, so the toolbar state comes from the field list
                // just loaded and not from the previous table.
                EnableDisableEmployeeAER();
                DataSource.ArrangeFieldList();
                DataSource.FillContainerTable();
                DataSource.LoadTextAndPhotoFileds();
                LoadComboTextFields();

                if (!DataSource.list_DataView(ref lstv_Employee))
                {
                    this.toolStripButton_add.Enabled = false;
                    this.toolStripButton_Edit.Enabled = false;
                    this.toolStripButton2.Enabled = false;
                }
            }
            catch (Exception e)
            {
                
                this.toolStripButton_add.Enabled = false;
                this.toolStripButton_Edit.Enabled = false;
                this.toolStripButton2.Enabled = false;
                b = false;
                System.Windows.Forms.MessageBox.Show(e.Message, "Load Database", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            return b;
        }

        /// <summary>
        /// Fills the filter combo with one entry per field, keyed by field name with the field's
        /// type name as its value. Byte-array fields are left out, so image columns never appear as
        /// filter choices. If two fields share a name, Dictionary.Add throws; when this runs from
        /// LoadDataToSplitPanelControl, that exception is caught there and reported.
        /// </summary>
        private void LoadComboTextFields()
        {
            Dictionary<string, string> _FieldList = new Dictionary<string, string>();
            if (this.tCombo_Filterby.Items.Count > 0)
            {
                tCombo_Filterby.ComboBox.DataSource = null;
            }
            if(this.tCombo_Filter.Items.Count > 0)
            {
                tCombo_Filter.ComboBox.DataSource = new BindingSource(_FieldList, null);
            }
            

            for (int cnt = 0; cnt < DataSource.FieldsList.Count; cnt++)
            {
                if (DataSource.FieldsList[cnt].type.ToString() != "System.Byte[]")
                {
                    _FieldList.Add(DataSource.FieldsList[cnt].Name, DataSource.FieldsList[cnt].type.ToString());
                }
            }
            // The combo is bound only when the data source has text fields. SelectedIndex -1
            // leaves nothing chosen, which RefreshDataBase_AfterAddingData treats as the default
            // query.
            if (this.DataSource.TextFieldList.Count > 0)
            {
                tCombo_Filter.ComboBox.DataSource = new BindingSource(_FieldList, null);
                tCombo_Filter.ComboBox.DisplayMember = "Key";
                tCombo_Filter.ComboBox.ValueMember = "Value";
                tCombo_Filter.ComboBox.SelectedIndex = -1;

            }
            
        }

        /// <summary>
        /// Sets the record toolbar from the primary-key check, the user level and Version. The
        /// double-click handler is removed first so that adding it back never attaches it twice.
        /// Versions 1 and 2 enable add, edit and delete. Versions 3, 4 and 0 enable only the
        /// toolbar and the query editor. Any other Version leaves the buttons as they were, and the
        /// double-click handler stays removed.
        /// </summary>
        private void EnableDisableEmployeeAER()
        {
            this.lstv_Employee.MouseDoubleClick -= new System.Windows.Forms.MouseEventHandler(this.lstv_Employee_MouseDoubleClick);
            // The single & evaluates both sides, so ISPKFieldExists is called even when UserLevel
            // is not 0.
            if (DataSource.ISPKFieldExists() & DataSource.UserLevel == 0)
            {
                if (Version == 2 || Version == 1)
                {
                    this.toolStrip_Database.Enabled = true;
                    this.toolStripButton_add.Enabled = true;
                    this.toolStripButton_Edit.Enabled = true;
                    this.toolStripButton2.Enabled = true;
                    this.tQueryEditor.Enabled = true;
                    lstv_Employee.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(lstv_Employee_MouseDoubleClick);
                }
                else if (Version == 3 || Version == 4 || Version == 0)
                {
                    this.toolStrip_Database.Enabled = true;
                    this.toolStripButton_add.Enabled = false;
                    this.toolStripButton_Edit.Enabled = false;
                    this.toolStripButton2.Enabled = false;
                    this.tQueryEditor.Enabled = true;
                    lstv_Employee.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(lstv_Employee_MouseDoubleClick);

                }
            }
            else
            {
                // Without a primary key, or at a user level other than 0, records cannot be
                // changed here, and double-clicking a row does nothing because its handler was
                // removed above.
                this.toolStripButton_add.Enabled = false;
                this.toolStripButton_Edit.Enabled = false;
                this.toolStripButton2.Enabled = false; 

            }

        }
        private void FillContainerTable()
        {
        }
        
        private void LoadFields()
        {
            try
            {
                if (CurrentDocument.DataSource != null && CurrentDocument.DataSource.IsValid())
                {
                }
                else
                {
                }
            }
            catch (Exception e)
            {
            }
        }
        private void toolStripContainer1_TopToolStripPanel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The ToolBox has set SelectedTool for a clicked tool button when this runs; both sides
        /// get that tool, so flipping the card keeps the chosen tool. The other items of the strip
        /// (mag encoding, mode switch) leave the tools as they are.
        /// </summary>
        private void tTools_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Tag is Tool)
            {
                this.editor.ActiveTool = this.tTools.SelectedTool;
                this.backEditor.ActiveTool = this.tTools.SelectedTool;
            }
        }

        private void tZoomIn_Click(object sender, EventArgs e)
        {
            DoZoomIn();
        }
        /// <summary>
        /// Adds 0.25 to both editors and caps the result at 4. Example: at 3.9 the next step would
        /// be 4.15, so both editors are set to exactly 4 and the box shows "400%". The current
        /// editor's zoom is checked, and both editors then move by the same amount.
        /// </summary>
        private void DoZoomIn()
        {
 
            try
            {
                if(this.CurrentDocument != null)
                {
                    float prevZoom = this.CurrentEditor.Zoom + 0.25F;

                    if(prevZoom >4F)
                    {
                        this.backEditor.Zoom  = 4F;
                        this.editor.Zoom  = 4F;
                    }
                    else
                    {
                        this.backEditor.Zoom  += 0.25F;
                        this.editor.Zoom  += 0.25F;
                    }

                    // The "0%" format multiplies by 100, so a zoom of 1.25 is shown as "125%".
                    this.tZoom.Text  = this.CurrentEditor.Zoom .ToString("0%");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tZoomOut_Click(object sender, EventArgs e)
        {
            DoZoomOut();
        }
        /// <summary>
        /// Subtracts 0.25 from both editors, with a floor of 1. Nothing changes when the current
        /// editor is already at 1 or below. Example: 1.1 would drop to 0.85, so both editors are
        /// set to 1.0 instead.
        /// </summary>
        private void DoZoomOut()
        {
            try
            {
                if(this.CurrentDocument != null)
                {
                    if(this.CurrentEditor.Zoom > 1.0f)
                    {
                        float prevZoom = this.CurrentEditor.Zoom- 0.25f ;
                
                        if(prevZoom <1.0f)
                        {
                            this.backEditor.Zoom  = 1.0F;
                            this.editor.Zoom  = 1.0F;
                        }
                        else
                        {
                            this.backEditor.Zoom  -= 0.25F;
                            this.editor.Zoom  -= 0.25F;
                        }
                
                        this.tZoom.Text  = this.CurrentEditor.Zoom .ToString("0%");
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Applies a typed zoom only when Enter is pressed and the number is between 100 and 400;
        /// "150%" becomes 1.5 on the front editor and is copied to the back. Text that is not a
        /// number makes Convert throw, and the catch leaves the zoom unchanged.
        /// </summary>
        private void tZoom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if(e.KeyData == Keys.Return && Convert.ToDouble(this.tZoom.Text.Replace("%","")) >= 100 && Convert.ToDouble(this.tZoom.Text.Replace("%","")) <= 400)
                {
                    this.editor.Zoom  = float.Parse((Convert.ToDouble(this.tZoom.Text.Replace("%",""))/100).ToString());
                    this.backEditor.Zoom  = this.editor.Zoom ;
                }
            }
            catch(Exception )
            {
            }
        }

        /// <summary>
        /// Converts the chosen percentage the same way as typed input, but with no range check. The
        /// back editor copies the front editor's value so both sides stay equal.
        /// </summary>
        private void tZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.editor.Zoom  = float.Parse((Convert.ToDouble(this.tZoom.Text.Replace("%",""))/100).ToString());
                this.backEditor.Zoom  = this.editor.Zoom;
            }
            catch(Exception )
            {
            }
        }

		#region Com Register functions
	
		/// <summary>
		/// The ComRegisterFunction and ComUnregisterFunction attributes make COM registration tools
		/// call these static methods when the assembly is registered or unregistered, so the
		/// control's extra registry entries are added and removed with it.
		/// </summary>
		[ComRegisterFunction()]
		public static void Register(Type t) 
		{
            ComRegistration.RegisterControl(t);
		}
	
		[ComUnregisterFunction()]
		public static void UnRegister(Type t) 
		{
            ComRegistration.UnRegisterControl(t);
		}		

		#endregion
        
        private void mOpen_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// When CloseDocumentWithPrompt returns false the application keeps running; otherwise it
        /// exits.
        /// </summary>
        private void mExit_Click(object sender, EventArgs e)
        {
            if(!this.CloseDocumentWithPrompt("Would you like to save the changes before closing (Y/N)? ","Close"))
                return;
            
            Application.Exit();
        }
        private void mProperties_Click(object sender, EventArgs e)
        {
     
        }

        #region Main Menu Operations

        private void mainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            
        }

        private void AlignHorizontalyCenter()
        {
            this.CurrentDocument.AlignObjectsToHorizontallyCenter();
        }
        
        private void AlignVerticallyCenter()
        {
            this.CurrentDocument.AlignObjectsToVerticallyCenter();
        }
       
        #endregion

        private void tPrint_Click(object sender, EventArgs e)
        {
          
        }

        #region MRUManager events

        /// <summary>
        /// CreateSubKey opens the settings key, or creates it if it does not exist, before the MRU
        /// manager is set up on the same path with mnuFileMRU as its menu. A failure is only
        /// written to the trace output, so the control still loads without a recent-files list.
        /// </summary>
        private void LoadMRUSettingsFromRegistry()
        {
            try
            {
                RegistryKey RenreRoKey = Registry.CurrentUser.CreateSubKey("Software\\WELLADEX Solutions\\RenreRo\\Settings");

                mruManager = new MRUManager();
                mruManager.Initialize(this, mnuFileMRU, @"Software\WELLADEX Solutions\RenreRo\Settings");
            }
            catch
            {
                System.Diagnostics.Trace.WriteLine("LoadSettingsFromRegistry failed");
            }
        }

        #endregion

        private void tCopy_Click(object sender, EventArgs e)
        {
           
        }

        #region ObjectMenuOperation

        /// <summary>
        /// Each wrapper below runs one layout operation on the current document's objects and then
        /// refreshes the current editor, so the change shows at once.
        /// </summary>
        private void ObjectsAlignLeft()
        {
            
            this.AlignLeft();
            this.CurrentEditor.Refresh();
        }
        
        private void ObjectsAlignRight()
        {
            
            this.AlignRight();
            this.CurrentEditor.Refresh();
        }

        private void ObjectsAlignTop()
        {
            
            this.AlignTop();
            this.CurrentEditor.Refresh();
        }

        private void ObjectsAlignBottom()
        {
            
            this.AlignBottom();
            this.CurrentEditor.Refresh();
        }

        private void ObjectsAlignHCenter()
        {
            
            this.AlignHorizontalyCenter();
            this.CurrentEditor.Refresh();
        }

        private void ObjectsAlignVCenter()
        {
            
            this.AlignVerticallyCenter();
            this.CurrentEditor.Refresh();
        }

        private void ObjectsSToTallest()
        {
            
            this.ToTallest();
            this.CurrentEditor.Refresh();
        }
        
        private void ObjectsToShortest()
        {
            
            this.ToShortest();
            this.CurrentEditor.Refresh();
        }

        private void ObjectsToWidest()
        {
            
            this.ToWidest();
            this.CurrentEditor.Refresh();
        }

        private void ObjectsToNarrowest()
        {
            
            this.ToNarrowest();
            this.CurrentEditor.Refresh();
        }

        private void ObjectsToSameHeight()
        {
            
            this.ToSameHeight();
            this.CurrentEditor.Refresh();
        }

        private void ObjectsToSameWidth()
        {
            
            this.ToSameWidth();
            this.CurrentEditor.Refresh();
        }

        private void ObjectsToSameSize()
        {
            
            this.ToSameSize();
            this.CurrentEditor.Refresh();
        }

        #endregion

  

        private void toolStripContainer1_ContentPanel_MouseMove(object sender, MouseEventArgs e)
        {
            
        }


     

        private void mObjectProperties_Click(object sender, EventArgs e)
        {
            this.ShowObjectProperties();
        }
        
        /// <summary>
        /// Select-all works only in design mode; in data mode the call does nothing.
        /// </summary>
        private void SelectAll()
        {
            if (this.CurrentDocument.DesignMode)
            {
                this.CurrentDocument.SelectAll();
                this.CurrentEditor.Refresh();
            }
        }

        private void toolStripMenuItem_Duplicate_Click(object sender, EventArgs e)
        {
            DoDulplicate();
        }
        /// <summary>
        /// Duplicating is done as a copy of the selection followed at once by a paste.
        /// </summary>
        private void DoDulplicate()
        {
            this.CopySelection();
            this.PasteSelection();
        }
        private void showGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the menu item's check state to the toolbar button, because SHowHideGridLines
            // reads the button and not the menu.
            this.btnView_Grid.Checked = this.showGridToolStripMenuItem.Checked;
            this.SHowHideGridLines();
        }
        /// <summary>
        /// Saves the grid choice, stores it in ShowGrid and gives it to both editors' draw areas.
        /// Nothing happens when there is no current document, and then the choice is not saved
        /// either.
        /// </summary>
        private void SHowHideGridLines()
        {
            if (this.CurrentDocument != null)
            {
                WriteSettingsToRegistery("ShowGrid", this.btnView_Grid.Checked, "View");
                ShowGrid = this.btnView_Grid.Checked;
                this.editor.drawArea1.ShowGrid = ShowGrid;
                this.backEditor.drawArea1.ShowGrid = ShowGrid;
                this.CurrentEditor.Refresh();
            }
        }

        private void LoadExistingDetails()
        {
           

        }
        /// <summary>
        /// Shows the magnetic encoding dialog for the back document. If encoding is already on, the
        /// dialog is built with 1 and filled with the current column names, track values and
        /// per-track switches. Otherwise the parameterless constructor is used. Only OK copies the
        /// dialog's values back, including EncodingBound; Cancel leaves the document unchanged.
        /// </summary>
        private void MagEncode_Click()
        {
            // The menu drop-down is closed and the control repainted before the modal dialog
            // opens, so the menu is not left drawn behind it.
            toolsToolStripMenuItem.HideDropDown();
            this.Show();
            this.Refresh();
            JalviVan.Printing.frmMagEncoding objfrmMagEncoding;
            if (currentDocument_Back.UseEncoding)
            {
                objfrmMagEncoding = new JalviVan.Printing.frmMagEncoding(1);

                objfrmMagEncoding.DBColumnName1 = currentDocument_Back.DBColumnName1;
                objfrmMagEncoding.DBColumnName2 = currentDocument_Back.DBColumnName2;
                objfrmMagEncoding.DBColumnName3 = currentDocument_Back.DBColumnName3;
                objfrmMagEncoding.Track1 = currentDocument_Back.Track1;
                objfrmMagEncoding.Track2 = currentDocument_Back.Track2;
                objfrmMagEncoding.Track3 = currentDocument_Back.Track3;
                objfrmMagEncoding.UseTrack1Encoding = currentDocument_Back.UseTrack1Encoding;
                objfrmMagEncoding.UseTrack2Encoding = currentDocument_Back.UseTrack2Encoding;
                objfrmMagEncoding.UseTrack3Encoding = currentDocument_Back.UseTrack3Encoding;
                
            }
            else
                objfrmMagEncoding = new JalviVan.Printing.frmMagEncoding();
            objfrmMagEncoding.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            objfrmMagEncoding.dataSource = DataSource;
            if (objfrmMagEncoding.ShowDialog() == DialogResult.OK)
            {
                if (objfrmMagEncoding.UseEncoding)
                {
                    currentDocument_Back.UseEncoding = true;
                }
                else
                {
                    currentDocument_Back.UseEncoding = false;
                }
                currentDocument_Back.UseTrack1Encoding = objfrmMagEncoding.UseTrack1Encoding;
                currentDocument_Back.UseTrack2Encoding = objfrmMagEncoding.UseTrack2Encoding;
                currentDocument_Back.UseTrack3Encoding = objfrmMagEncoding.UseTrack3Encoding;
                currentDocument_Back.EncodingBound = objfrmMagEncoding.EncodingBound;


                currentDocument_Back.DBColumnName1 = objfrmMagEncoding.DBColumnName1;
                currentDocument_Back.DBColumnName2 = objfrmMagEncoding.DBColumnName2;
                currentDocument_Back.DBColumnName3 = objfrmMagEncoding.DBColumnName3;
                currentDocument_Back.Track1 = objfrmMagEncoding.Track1;
                currentDocument_Back.Track2 = objfrmMagEncoding.Track2;
                currentDocument_Back.Track3 = objfrmMagEncoding.Track3;

                CurrentEditor.Refresh();
            }
        }

        /// <summary>
        /// Writes one value under the settings key, or under a subkey of it when subString is not
        /// empty. Leading backslashes are trimmed so that "View" and "\View" reach the same subkey.
        /// CreateSubKey creates any key that is missing.
        /// </summary>
        private void WriteSettingsToRegistery(string keyName, object value,string subString)
        {
            RegistryKey registryKey;
            if (subString == "")
                registryKey = Registry.CurrentUser.CreateSubKey("Software\\WELLADEX Solutions\\RenreRo\\Settings");
            else
                registryKey = Registry.CurrentUser.CreateSubKey("Software\\WELLADEX Solutions\\RenreRo\\Settings" + "\\" + subString.TrimStart('\\'));

            registryKey.SetValue(keyName, value);
        }

        private void statusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {

            this.ShowHideStatusbar(this.statusBarToolStripMenuItem.Checked);
            this.WriteSettingsToRegistery("ShowStatusBar", this.statusBarToolStripMenuItem.Checked,"View");


        }
        
        /// <summary>
        /// Copies the menu's check state to the toolbar button and gives it to the front, back and
        /// current editors. The ShowRuler value is saved only when a document is open.
        /// </summary>
        private void showRulerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btnView_Ruler.Checked = this.showRulerToolStripMenuItem.Checked;
            if (this.CurrentDocument != null)
            {
                this.WriteSettingsToRegistery("ShowRuler", this.showRulerToolStripMenuItem.Checked,"View");
                this.editor.ShowHideRulers(this.showRulerToolStripMenuItem.Checked);
                this.WriteSettingsToRegistery("ShowRuler", this.btnView_Ruler.Checked,"View");
                this.backEditor.ShowHideRulers(this.btnView_Ruler.Checked);
                this.WriteSettingsToRegistery("ShowRuler", this.btnView_Ruler.Checked,"View");
                this.CurrentEditor.ShowHideRulers(this.btnView_Ruler.Checked);
                this.CurrentEditor.Refresh();
            }
        }



       

        private void mPrint_Click(object sender, EventArgs e)
        {
            
        }

		
		/// <summary>
		/// The dialog receives both the full card and the current side. An exception from it is
		/// caught, and no message is shown.
		/// </summary>
		private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
                JalviVan.Printing.frmPageSetup pageSetup = new JalviVan.Printing.frmPageSetup();
                pageSetup.fullCardDocuments = this.fullCard;
                pageSetup.Document = this.CurrentDocument;
				pageSetup.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				pageSetup.ShowDialog();
			}
			catch(Exception ex)
			{
				
			}

		  
		}


        /// <summary>
        /// The add form receives this control and the shared DataSource, and it is shown modally.
        /// </summary>
        private void toolStripButton_add_Click(object sender, EventArgs e)
        {
            JalviVan.Employee.frmAddForm frmAddForm = new JalviVan.Employee.frmAddForm(this);
            frmAddForm.DataSource = DataSource;
            
            frmAddForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmAddForm.ShowDialog();
        }


        /// <summary>
        /// Reruns the record query and refills the list. Filter index 0 and -1 both take the
        /// default query path. A higher index loads the saved query with that name, marks the data
        /// source dirty and runs it as a custom query. Either way the current record goes back to 0
        /// and the wait cursor is restored in finally, even on error.
        /// </summary>
        internal void RefreshDataBase_AfterAddingData()
        {
            JalviVan.Data.QueryClass query = new JalviVan.Data.QueryClass();
            try
            {

                string strfield = "";
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if(tCombo_Filter.SelectedIndex > 0)
                {
                    
                    DataSource.UseCustomQuery = true;
                    query = DataSource.GetQuery(tCombo_Filter.Text);
                    DataSource.CustomQuery = query.Query;
                    DataSource.IsDirty = true;
                    string wuery = RunCustomQuery(false, query.inputArgList, query.QueryName);
                }
                else
                {
                    DataSource.UseCustomQuery = false;
                    DataSource.CreateQuery(DataSource.GetFieldString());
                    DataSource.FillContainerTable();
                    DataSource.list_DataView(ref this.lstv_Employee, DataSource.TableName);
                }
                DataSource.currentRecord = 0;
                if (CurrentDocument != null)
                    CurrentEditor.Refresh();

            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void toolStripButton_Edit_Click(object sender, EventArgs e)
        {
            EditData();
        }
      
        /// <summary>
        /// Opens the add form in edit mode for the first selected row, passing that row's Tag cast
        /// to a primary-key value. Only OK reloads: the container table and text and photo fields
        /// are filled again, and the list is redrawn with the custom query when one is active, so
        /// the current filter is kept. The card is redrawn only when it is data bound.
        /// </summary>
        private void EditData()
        {
            
            try
            {
                
                    if (lstv_Employee.SelectedItems.Count > 0)
                    {
                        JalviVan.Employee.frmAddForm frmAddForm = new JalviVan.Employee.frmAddForm(1, this.lstv_Employee.SelectedItems[0], (DataSource.PKField)this.lstv_Employee.SelectedItems[0].Tag, this);
                        frmAddForm.Editor = this.CurrentEditor;
                        frmAddForm.fullCardDocuments = this.fullCard;
                        frmAddForm.DataSource = DataSource;
                        frmAddForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                        if (frmAddForm.ShowDialog(this) == DialogResult.OK)
                        {
                            // The form is hidden and this control shown and repainted first, so
                            // the wait cursor and reload are visible and not hidden behind the
                            // closing dialog.
                            frmAddForm.Hide();
                            this.Show();
                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                            this.Refresh();
                            DataSource.FillContainerTable();
                            DataSource.LoadTextAndPhotoFileds();
                            if (DataSource.UseCustomQuery)
                                DataSource.list_DataView_CustomQuery(ref this.lstv_Employee, DataSource.TableName);
                            else
                                DataSource.list_DataView(ref this.lstv_Employee, DataSource.TableName);

                            if (this.CurrentDocument != null && IsDocumentDataBound())
                                CurrentEditor.DrawArea.Refresh();
 
                        }
                    }

                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Edit Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the first selected row by the primary-key value in its Tag, but only after the
        /// user answers Yes. The list is then rebuilt through RefreshDataBase_AfterAddingData, so
        /// the active filter query is run again.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstv_Employee.Items.Count > 0 & lstv_Employee.SelectedItems.Count > 0)
                {
                    if (MessageBox.Show("Are you sure you want to delete this record (Y/N)", "Delete Record", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        DataSource.DeleteRecordFromDatabase((DataSource.PKField)lstv_Employee.SelectedItems[0].Tag);
                        RefreshDataBase_AfterAddingData();
                    }
                }

            }
            catch (Exception d)
            {
                MessageBox.Show(d.Message, "Delete Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void toolStripButton_fieldAdd_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton_FiledEdit_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton_filedDelete_Click(object sender, EventArgs e)
        {
        }

        private void showDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowHideDataContainer(this.showDataToolStripMenuItem.Checked);
        }
        /// <summary>
        /// Shows or collapses the record panel. Collapsing also hides it, so it takes no space. The
        /// state shown is saved under View.
        /// </summary>
        private void ShowHideDataContainer(bool status)
        {
            if (status == false)
            {
                this.splitContainer2.Panel2Collapsed = true;
                this.splitContainer2.Panel2.Hide();
            }
            else
            {
                this.splitContainer2.Panel2Collapsed = false;
                this.splitContainer2.Panel2.Show();
            }
          // The state is saved whether the panel was shown or collapsed.
          WriteSettingsToRegistery("ShowData", status,"View"); 
           
        }


        /// <summary>
        /// Design mode is set on the front, back and current documents together, so switching sides
        /// keeps the same mode. Nothing happens when there is no document or it has no data source.
        /// </summary>
        private void radioButton_Design_CheckedChanged(object sender, EventArgs e)
        {
            if (CurrentDocument != null)
                if (CurrentDocument.DataSource != null)
                {
                    if (this.radioButton_Design.Checked)
                    {
                        currentDocument_Back.DesignMode = true;
                        currentDocument_Front.DesignMode = true;
                        
                        CurrentDocument.DesignMode = true;
                    }
                    else
                    {
                        currentDocument_Back.DesignMode = false;
                        
                        currentDocument_Front.DesignMode = false;
                        CurrentDocument.DesignMode = false;
                    }
                    CurrentEditor.Refresh();
                }
        }

        /// <summary>
        /// Switching to data mode takes only the current document out of design mode. It clears the
        /// selection on both sides and turns off the object outline, so no editing marks are drawn
        /// over record data.
        /// </summary>
        private void radioButton_Data_CheckedChanged(object sender, EventArgs e)
        {
            if (CurrentDocument != null)
                if (CurrentDocument.DataSource != null)
                {
                        if (this.radioButton_Data.Checked)
                        {
                            CurrentDocument.DesignMode = false;
                            currentDocument_Back.Items.UnselectAll();
                            currentDocument_Front.Items.UnselectAll();
                            CurrentEditor.drawArea1_SetObjectOutLine(false,3F,3F,3F,3F);
                        }
                        else
                            CurrentDocument.DesignMode = true;
                        CurrentEditor.Refresh();
                }
        }

        /// <summary>
        /// Rebuilds the data source from the configuration dialog's controls. The selected list
        /// items give the field list, a text Column for each field, and filter combo entries
        /// without byte-array fields. The chosen table, the source type and the connection details
        /// come from the selected data source row. The primary-key settings are reset, and are then
        /// set again from PKFieldObj only when the unique-key box is checked. The query, container
        /// table, and text and photo fields are then built again in the same order as
        /// LoadDataToSplitPanelControl.
        /// </summary>
        private void FillCompleteFieldList(ComboBox listViewtableViews, bool pStatusEnabled, CheckBox checkBox_UniqueKey, ListView listView_Selected, ListView listView_datasource, DataSource.fieledStructure PKFieldObj)
        {
            DataSource.fieledStructure tempPK = new DataSource.fieledStructure();
            DataSource.UseCustomQuery = false;
            string pathstr = Path.GetDirectoryName(Application.ExecutablePath);
            
            JalviVan.Data.Column col = new JalviVan.Data.Column();
            List<JalviVan.Data.Column> clist = new List<Column>();
           
            List<DataSource.fieledStructure> pkFieldStrList = new List<DataSource.fieledStructure>();
            tempPK = new DataSource.fieledStructure();
            
            
                List<DataSource.fieledStructure> nList = new List<DataSource.fieledStructure>();
                
                DataSource.fieledStructure ns = new DataSource.fieledStructure();
                Dictionary<string, string> _FieldList = new Dictionary<string, string>();
                foreach (ListViewItem item in listView_Selected.Items)
                {
                    ns.Name = item.Text;
                    ns.type = item.Tag.ToString();
                    // ns is a single instance reused on every pass, so each entry appended here
                    // depends on the fieledStructure type being copied when it is added.
                    nList.Add(ns);
                    col.Name = item.Text;
                    col.Type = (JalviVan.Data.ColumnType)Enum.Parse(typeof(JalviVan.Data.ColumnType), "Text");
                    clist.Add(col);
                    if (item.Tag.ToString() != "System.Byte[]")
                    {
                        // Add throws if two selected items share the same text, which ends the
                        // whole rebuild with the configure dialog's error message.
                        _FieldList.Add(item.Text, item.Tag.ToString());
                    }

                }
                if (_FieldList.Count > 0)
                {
                    tCombo_Filter.ComboBox.DataSource = new BindingSource(_FieldList, null);
                    tCombo_Filter.ComboBox.DisplayMember = "Key";
                    tCombo_Filter.ComboBox.ValueMember = "Value";
                    tCombo_Filter.ComboBox.SelectedIndex = -1;
                }
                
                DataSource.TableName = listViewtableViews.Text.Trim();
                DataSource.ColumnList = clist;
                // The selected row's columns are read by position: text is the DSN, SubItems[1]
                // the connection string, [2] the source type name parsed into DSNType, [4] the
                // user id and [5] the password.
                DataSource.DataSourseType = (DataSource.DSNType)Enum.Parse(typeof(DataSource.DSNType), listView_datasource.SelectedItems[0].SubItems[2].Text);
                DataSource.DSN = listView_datasource.SelectedItems[0].Text.Trim();
                DataSource.UID = listView_datasource.SelectedItems[0].SubItems[4].Text;
                DataSource.PWD = listView_datasource.SelectedItems[0].SubItems[5].Text;
                DataSource.ConnectionString = listView_datasource.SelectedItems[0].SubItems[1].Text;
                        DataSource.PKFieldObj = new DataSource.PKField();
                        DataSource.PKFieldObj.PKName = "";
                        DataSource.PKFieldObj.PKType = "";
                        DataSource.PKFieldExists = false;
                        DataSource.PKFieldName = "";
                        if (checkBox_UniqueKey.Checked)
                        {
                            tempPK = PKFieldObj;
                            // Find returns the default value when nothing matches, and a null Name
                            // from it is taken to mean "not found". The key field is therefore
                            // added only if no field with the same name and type is already
                            // listed.
                            if (nList.Find(fs => (fs.Name == tempPK.Name & fs.type == tempPK.type)).Name == null)
                                nList.Add(tempPK);
                            DataSource.PKFieldExists = true;
                            DataSource.PKFieldName = tempPK.Name;
                            DataSource.PKFieldObj.PKName = tempPK.Name;
                            DataSource.PKFieldObj.PKType = tempPK.Type;

                        }
                        pkFieldStrList = DataSource.GetPrimaryKeyFieldsList();
                        foreach (var fldStr in pkFieldStrList)
                        {
                            // Each primary-key field the data source reports is added with the
                            // same duplicate check, so key columns are always in the query even if
                            // the user did not select them.
                            if (nList.Find(fs => (fs.Name == fldStr.Name & fs.type == fldStr.type)).Name == null)
                                nList.Add(fldStr);
                        }
                

                // For Excel and CSV the field list is replaced by the fields read from the file,
                // and those fields not yet in the filter combo are added to it.
                if (DataSource.DataSourseType == DataSource.DSNType.EXCEL | DataSource.DataSourseType == DataSource.DSNType.CSV)
                {
                    // This replaces the list built above, including any key fields that were added
                    // to it. The indexer, unlike Add, overwrites a name already in the combo
                    // instead of throwing.
                    nList = DataSource.GetTableFields_ExcelCSV();
                    for (int x = 0; x < nList.Count; x++)
                    {
                        if (nList[x].type.ToString() != "System.Byte[]")
                        {
                            _FieldList[nList[x].Name] = nList[x].type.ToString();
                        }
                    }
                    tCombo_Filter.ComboBox.DataSource = new BindingSource(_FieldList, null);
                    tCombo_Filter.ComboBox.DisplayMember = "Key";
                    tCombo_Filter.ComboBox.ValueMember = "Value";
                    tCombo_Filter.ComboBox.SelectedIndex = -1;
                }
                DataSource.FieldsList = nList;

                // Print-status fields are added before ArrangeFieldList and CreateQuery, so they
                // appear in the query.
                if (pStatusEnabled)
                    AddPrintStatusFields();
                DataSource.ArrangeFieldList();
                DataSource.CreateQuery(DataSource.GetFieldString());
                DataSource.FillContainerTable();
                DataSource.LoadTextAndPhotoFileds();
        }

        /// <summary>
        /// Appends the date-time and text print-status fields when no field with that name exists
        /// yet. Matching is by name only, so calling it again adds nothing.
        /// </summary>
        private void AddPrintStatusFields()
        {
            DataSource.fieledStructure ns;

            if (DataSource.FieldsList.Find(fs => (fs.Name == DataSource.DateTimeField_PStatus)).Name == null)
            {
                ns = new DataSource.fieledStructure();
                ns.Name = DataSource.DateTimeField_PStatus;
                ns.Type = "System.DateTime";
                DataSource.FieldsList.Add(ns);
            }


            if (DataSource.FieldsList.Find(fs => (fs.Name == DataSource.TextField_PStatus)).Name == null)
            {
                ns = new DataSource.fieledStructure();
                ns.Name = DataSource.TextField_PStatus;
                ns.Type = "System.String";
                DataSource.FieldsList.Add(ns);
            }
        }
        /// <summary>
        /// Runs the database configuration dialog and, on OK, applies it. The dialog's controls are
        /// found by name, searching all child controls. If a name is missing, indexing [0] throws,
        /// and the catch below reports it. After the data source is rebuilt, all print statuses are
        /// marked or cleared if the user asked for that. The container table is then refilled, so
        /// the list shows the new statuses, and the data commands and record panel are turned on.
        /// </summary>
        private void optionsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                    JalviVan.Data.frmDBConfiguration formConfigure = new JalviVan.Data.frmDBConfiguration();
                    formConfigure.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    formConfigure.DataSource = this.DataSource;
                    DataSource.fieledStructure PKFieldObj = new DataSource.fieledStructure();
                    DataSource.PKField tempStrPK = new DataSource.PKField();
                    if (formConfigure.ShowDialog() == DialogResult.OK)
                    {
                        this.lstv_Employee.Items.Clear();
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        this.Refresh();
                        CheckBox cb_UniqueKey = (CheckBox)formConfigure.Controls.Find("checkBox_UniqueKey", true)[0];
                        ListView lv_Selected = (ListView)formConfigure.Controls.Find("listView_Selected", true)[0];
                        ListView lv_datasource = (ListView)formConfigure.Controls.Find("listView_datasource", true)[0];
                        ListView lv_tableviews = (ListView)formConfigure.Controls.Find("listViewtableViews", true)[0];

                        ListView lv_PTIFields = (ListView)formConfigure.Controls.Find("listView_PTIColumns", true)[0];
                        ComboBox cb_ptiTextField = (ComboBox)formConfigure.Controls.Find("comboBox_FieldList", true)[0];
                        ComboBox listViewtableViews = (ComboBox)formConfigure.Controls.Find("cmbtable", true)[0];

                        PKFieldObj = formConfigure.PKFieldSelected;

                        // This runs before FillCompleteFieldList, which also reads
                        // formConfigure.EnablePrintStatus to decide whether the status fields are
                        // added.
                        EnableDisablePrintStatus_DS(formConfigure);
                            FillCompleteFieldList(listViewtableViews, formConfigure.EnablePrintStatus, cb_UniqueKey, lv_Selected,
                                lv_datasource, PKFieldObj);
                        bool isDone;
                        if (formConfigure.MarkAllStatus)
                        {
                            isDone = MarkAllPrintStatus(true, formConfigure.TextField);
                            DataSource.FillContainerTable();
                        }
                        else if (formConfigure.UnMarkAllStatus)
                        {
                            isDone = MarkAllPrintStatus(false, formConfigure.TextField);
                            DataSource.FillContainerTable();
                        }
                        DataSource.list_DataView(ref this.lstv_Employee, DataSource.TableName);
                        EnableDisableDataControls();
                        EnableDisableEmployeeAER();
                            
                        Commands["RefreshData"].Enable();
                        Commands["QueryEditor"].Enable();
                        this.btnRefreshData.Enabled = true;
                        this.showDataToolStripMenuItem.Checked = true;
                        // The panel is forced visible, and that state is saved, so the newly
                        // configured records are shown.
                        ShowHideDataContainer(this.showDataToolStripMenuItem.Checked);
                        if (CurrentDocument != null)
                            CurrentEditor.Refresh(); 
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Configure Database", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Passes the status and text field to the data source, with "0" as the fixed third
        /// argument, and returns its result unchanged.
        /// </summary>
        private bool MarkAllPrintStatus(bool status, string textField)
        {
            return DataSource.MarkAllPrintStatus(status, textField, "0");
        }
        
       
    }
}
