/*
 * Runs the open, close, flip-side and query workflows of a two-sided card document and keeps every
 * menu item, ribbon button and command in step with them. Opening loads a file, builds one
 * DocumentArea for the front and one for the back, wires their draw-area events back to handlers
 * here, and then enables controls according to Version and UserLevel. After that, each selection
 * change on either side re-runs currentDocument_SelectedObjectChanged to refresh the edit
 * commands. Flipping swaps which editor is visible and which document CurrentDocument names.
 * Closing prompts to save when anything is dirty, disposes both editors, clears the shared state
 * and disables the controls again.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using JalviVan.Controls;
using JalviVan.Data;
using JalviVan.Objects;
using JalviVan.Printing;
using MRUSample;
using TwainLib;
using DevComponents.DotNetBar;

namespace JalviVan.Controls
{
	public partial class DocumentSpace : UserControl, IMRUClient
    {
        #region IMRU methods
		
	    /// <summary>
	    /// Handler attached to both the front and back documents' SelectedObjectChanged, and also
	    /// raised on purpose after a flip. It rebuilds command and button states from the current
	    /// selection count, design mode, whether a file is open and Version. With no selection, the
	    /// edit commands and alignment strip are disabled. With a selection, they are enabled only
	    /// when enableDisableProperties is set and the document is in design mode. In any other
	    /// case they keep whatever state they had before.
	    /// </summary>
	    private void currentDocument_SelectedObjectChanged(object sender, EventArgs e)
        {
            if (CurrentDocument.Items.SelectionCount == 0)
            {
                this.Commands["Delete"].Disable();
                this.Commands["Copy"].Disable();
                this.Commands["Cut"].Disable();
                this.Commands["BringToFront"].Disable();
                this.Commands["SendToBack"].Disable();
                this.btnEdit_Delete.Enabled = false;
                this.btnEdit_Copy.Enabled = false;
                this.btnEdit_Cut.Enabled = false;
                this.btnHome_BringToFront.Enabled = false;
                this.btnHome_SendToBack.Enabled = false;
                this.btnEdit_objectPropetices.Enabled = false;
                this.btnEdit_Duplicate.Enabled = false;

                mObjectProperties.Enabled = false;
                this.toolStripMenuItem_Duplicate.Enabled=false;
                EnableDisableAlignmentToolStrip(false);
            }
            else
            {
                if(enableDisableProperties)
                {
                    if (CurrentDocument.DesignMode)
                    {
                        // Alignment needs at least two objects, so a single selection leaves the
                        // alignment strip as it was.
                        if (CurrentDocument.Items.SelectionCount>1)
                            EnableDisableAlignmentToolStrip(true);

                        this.toolStripMenuItem_Duplicate.Enabled = true;
                        mObjectProperties.Enabled = true;
                        this.Commands["Delete"].Enable();
                        this.Commands["Copy"].Enable();
                        this.Commands["Cut"].Enable();
                        this.Commands["BringToFront"].Enable();
                        this.Commands["SendToBack"].Enable();
                        this.btnEdit_Delete.Enabled = true;
                        this.btnEdit_Copy.Enabled = true;
                        this.btnEdit_Cut.Enabled = true;
                        this.btnEdit_objectPropetices.Enabled = true;
                        this.btnEdit_Duplicate.Enabled = true;
                        this.btnHome_BringToFront.Enabled = true;
                        this.btnHome_SendToBack.Enabled = true;
                    }
                }
            }

            // documentFileName is "" only while no document is open, because DoCloseDocument
            // resets it to that value. So this branch separates an open card from an empty
            // workspace.
            if (documentFileName != "")
            {
                showRulerToolStripMenuItem.Enabled = true;
                showGridToolStripMenuItem.Enabled = true;  
                this.btnView_Ruler.Enabled=true;
                this.btnView_Grid.Enabled = true;  

                // Only the side that is not showing can be flipped to. With the front editor
                // visible, Back is enabled and Front is disabled, and the reverse when the back is
                // showing.
                if (editor.Visible)
                {
                    this.Commands["FlipCard_Front"].Disable();
                    this.Commands["FlipCard_Back"].Enable();
                    this.btnView_CardFront.Enabled = false;
                    this.btnView_CardBack.Enabled = true;
                }
                else
                {
                    this.Commands["FlipCard_Front"].Enable();
                    this.Commands["FlipCard_Back"].Disable();
                    this.btnView_CardFront.Enabled = true;
                    this.btnView_CardBack.Enabled = false;
                }

                // Magnetic encoding is re-enabled here only for Versions 0, 1 and 2. For any other
                // Version this leaves MagEncode as DoOpenDocument set it.
                if (Version == 2 || Version == 1 || Version == 0)
                {
                    this.Commands["MagEncode"].Enable();
                    this.btnMagEncoding.Enabled = true;
                }
             }
            else
            {
                showGridToolStripMenuItem.Enabled = false;
                showRulerToolStripMenuItem.Enabled = false;
                 
                this.Commands["FlipCard_Front"].Disable();
                this.Commands["FlipCard_Back"].Disable();
                this.btnView_Grid.Enabled = false;
                this.btnView_Ruler.Enabled = false;
                this.btnView_CardFront.Enabled = false;
                this.btnView_CardBack.Enabled = false;

                this.Commands["MagEncode"].Disable();
                this.btnMagEncoding.Enabled = false;
            }

            // SelectAll is enabled only when there are items and the document is in design mode.
            // The check after this block disables it again in data mode, even when items exist.
            if (CurrentDocument.Items.Count > 0)
            {
                if (CurrentDocument.DesignMode)
                {
                    this.Commands["SelectAll"].Enable();
                    this.btnEdit_SelectAll.Enabled = true;
                }
            }
            else
            {
                this.Commands["SelectAll"].Disable();
                this.btnEdit_SelectAll.Enabled = false;
            }
            if (CurrentDocument.DesignMode == false)
            {
                this.Commands["SelectAll"].Disable();
                this.btnEdit_SelectAll.Enabled = false;
            }
        }
		/// <summary>
		/// Forwards text raised by either editor's draw area to MyTextEvent_temp. DoOpenDocument
		/// subscribes both editors to this handler.
		/// </summary>
		public void  documentSpace1_TextEvent(string textToSet)
	    {
            this.MyTextEvent_temp(textToSet);
	    }

        /// <summary>
        /// Forwards the selected-object text from either draw area to MyTextEvent_SelectedObject.
        /// </summary>
        public void documentSpace1_SelectObjectEvent(string textToSet)
        {
            this.MyTextEvent_SelectedObject(textToSet);
        }

        #endregion
        #region Methods
      
        /// <summary>
        /// Opens the query editor modally for the current data source, but only when FieldsList is
        /// not null. When the dialog ends with OK, it either runs a custom query or reloads the
        /// list view if the data source is dirty. In every case the filter combo's query list is
        /// then reloaded. With Cancel, queryName stays "" when it reaches LoadQueryList. Any
        /// exception is shown in an error box, and the finally block puts the cursor back.
        /// </summary>
        private void ShowQueryEditor()
        {
            string queryName="";
            FrmQueryEditor queryEditor = new FrmQueryEditor();
            
            try
            {
                // The Tools drop-down is closed and the control repainted first, so the menu does
                // not stay drawn behind the modal dialog.
                toolsToolStripMenuItem.HideDropDown();
                this.Show();
                this.Refresh();

                if (DataSource.FieldsList != null)
                {
                    queryEditor.StartPosition = FormStartPosition.CenterParent;
                    queryEditor.DataSource = this.DataSource;
                    queryEditor.Document = this.CurrentDocument;

                    if (queryEditor.ShowDialog(this) == DialogResult.OK)
                    {
                        queryEditor.Hide();
                        this.Show();
                        this.Refresh();
                        // Changes made in the query editor count as unsaved document changes, so
                        // CloseDocument will later offer to save them.
                        if (queryEditor.Dirty == true)
                        {
                            if (this.CurrentDocument != null)
                                this.CurrentDocument.SetDirtyFlag(true);
                        }
                        if (DataSource.UseCustomQuery == true)
                        {
                            queryName = RunCustomQuery(queryEditor.useInputForm, queryEditor.argList, queryEditor.QueryName);
                        }
                        else
                        {
                            // When no custom query is used, the list view and container table are
                            // rebuilt only if the data source reports changes. IsDirty is then
                            // cleared so the next call does not reload again.
                            if (DataSource.IsDirty == true)
                            {
                                this.Cursor = Cursors.WaitCursor;
                                DataSource.list_DataView(ref lstv_Employee, DataSource.TableName);
                                DataSource.FillContainerTable();
                                DataSource.IsDirty = false;
                            }
                        }
                    }
                    DataSource.LoadQueryList(tCombo_Filter, queryName);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs DataSource.CustomQuery into lstv_Employee and the container table, and returns the
        /// query name to select in the filter combo. With useInputForm, it first asks the user for
        /// up to three values. Each occurrence of "&lt;User Input&gt;" is then replaced in turn by
        /// Arg1, Arg2 and Arg3. If the user cancels, custom querying is switched off, the filter
        /// combo goes back to its first entry, and "" is returned without running anything.
        /// </summary>
        private string RunCustomQuery(bool useInputForm, string[] argList, string queryName)
        {
            if (useInputForm == true)
            {
                frmUserInput userInput = new frmUserInput(argList);
                userInput.StartPosition = FormStartPosition.CenterParent;
                if (userInput.ShowDialog() == DialogResult.OK)
                {
                    // Each block replaces only the first remaining placeholder. The count of 12 is
                    // the length of "<User Input>". For example, "a='<User Input>' and b='<User
                    // Input>'" with Arg1 "O'Neil" becomes "a='O''Neil' and b='<User Input>'". The
                    // next block then fills b from Arg2. A fourth placeholder would stay in the
                    // query text.
                    int index = DataSource.CustomQuery.IndexOf("<User Input>");
                    if (index != -1)
                    {
                        DataSource.CustomQuery = DataSource.CustomQuery.Remove(index, 12);
                        // Each single quote in the typed value is doubled, as SQL string literals
                        // require, so a value such as O'Neil stays inside its quotes.
                        DataSource.CustomQuery = DataSource.CustomQuery.Insert(index, userInput.Arg1Value.Replace("'", "''"));
                    }
                    index = DataSource.CustomQuery.IndexOf("<User Input>");
                    if (index != -1)
                    {
                        DataSource.CustomQuery = DataSource.CustomQuery.Remove(index, 12);
                        DataSource.CustomQuery = DataSource.CustomQuery.Insert(index, userInput.Arg2Value.Replace("'", "''"));
                    }
                    index = DataSource.CustomQuery.IndexOf("<User Input>");
                    if (index != -1)
                    {
                        DataSource.CustomQuery = DataSource.CustomQuery.Remove(index, 12);
                        DataSource.CustomQuery = DataSource.CustomQuery.Insert(index, userInput.Arg3Value.Replace("'", "''"));
                    }
                }
                else
                {
                    queryName = "";
                    DataSource.UseCustomQuery = false;
                    this.tCombo_Filter.SelectedIndex = 0;
                    return queryName ;
                }
            }
            // The wait cursor set here is not reset in this method. ShowQueryEditor's finally
            // block restores it.
            this.Cursor = Cursors.WaitCursor;
            DataSource.list_DataView_CustomQuery(ref lstv_Employee, DataSource.TableName);
            DataSource.FillContainerTable();
            return queryName;
  
        }

        private void DoFlipCard_Front()
        {
            tFlipCard_Front.Enabled = false;
            btnView_CardFront.Enabled = false;
            this.toolStripButton_Back.Enabled = true;

            backEditor.Hide();
            editor.Show();
            CurrentDocument = currentDocument_Front;
            CurrentEditor = editor;
            CheckForUndoRedo();
            CheckForTextObjectFormatting();

            CurrentDocument.CallSelectedObjectChangedEvent();

            this.Refresh();
            this.SetFormCaption("- " + documentFileName + " (" + CurrentDocument.Name +")");
        }

        /// <summary>
        /// Builds a font from the font-name and size combos and the Italic, Bold and Underline
        /// toggles. The style flags are ORed together. For example, with Bold and Underline checked
        /// and Italic unchecked, Regular (0) becomes Bold | Underline.
        /// </summary>
        private void DoTextFormatting()
        {
            FontStyle fStyle = FontStyle.Regular;
            if (this.btn_Italics.Checked == true)
                fStyle = FontStyle.Italic;
            if (this.btnBold.Checked == true)
                fStyle = fStyle | FontStyle.Bold;
            if (this.btn_UndrLine.Checked == true)
                fStyle = fStyle | FontStyle.Underline;

            try
            {
                Font font = new Font(this.cmbFontName.Text, (float)Convert.ToDouble(cmbFontSize.Text), fStyle);
                // With nothing selected, the font becomes the draw areas' own Font on both sides.
                // With a selection, SetTextObjectFont is called on both documents, and only the
                // visible editor is invalidated to repaint.
                if (CurrentDocument.Items.SelectionCount == 0)
                {
                    editor.drawArea1.Font = font;
                    backEditor.drawArea1.Font = font;
                }
                else
                {
                    currentDocument_Front.SetTextObjectFont(font);
                    currentDocument_Back.SetTextObjectFont(font);
                    CurrentEditor.drawArea1.Invalidate();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mirror of DoFlipCard_Front for the back side. It shows the back editor, makes the back
        /// document and editor current, and allows flipping to the front again. It then refreshes
        /// undo/redo and the text toolbar, and raises SelectedObjectChanged for the back's
        /// selection.
        /// </summary>
        private void DoFlipCard_Back()
        {
            backEditor.Visible = true;
            editor.Visible = false;
            CurrentDocument = currentDocument_Back;
            CurrentEditor = backEditor;

            tFlipCard_Front.Enabled = true;
            btnView_CardFront.Enabled = true;
            this.toolStripButton_Back.Enabled = false;

            CheckForUndoRedo();
            CheckForTextObjectFormatting();

            CurrentDocument.CallSelectedObjectChangedEvent();

            this.Refresh();
            SetFormCaption.Invoke("- " + documentFileName + " (" + CurrentDocument.Name + ")");
        }

        /// <summary>
        /// Lets the active editor's draw area update the text-format controls for its own
        /// selection. The flip methods call it after CurrentEditor has been switched.
        /// </summary>
        private void CheckForTextObjectFormatting()
        {
            CurrentEditor.drawArea1.CheckForTextObjectFormatting();
        }

        /// <summary>
        /// Undo and Redo each depend on two histories: History and History_Document. Either one
        /// being able to undo or redo is enough to show the button. The non-short-circuit | means
        /// both properties are always read.
        /// </summary>
        private void CheckForUndoRedo()
        {
            if ((CurrentDocument.History.CanUndo) | (CurrentDocument.History_Document.CanUndo))  
                History_HideShowUndo(true);
            else
                History_HideShowUndo(false);

            if ((CurrentDocument.History.CanRedo) | (CurrentDocument.History_Document.CanRedo))
                History_HideShowRedo(true);
            else
                History_HideShowRedo(false);
        }

        /// <summary>
        /// Builds the two editors for the documents that PrepareFullCard has set up, and wires both
        /// the same way. Each editor forwards text and selection text, card settings, context menus
        /// and text attributes to handlers in this control. Both editors fill the same content
        /// panel, and only the visible one is seen. The method must run after
        /// currentDocument_Front, currentDocument_Back and documentFileName are set, because it
        /// reads all three. It then enables controls by UserLevel and Version, finally leaving the
        /// front editor active.
        /// </summary>
        private void DoOpenDocument()
        {
            this.currentDocument_Front.SelectedObjectChanged += new EventHandler(currentDocument_SelectedObjectChanged);
            this.currentDocument_Back.SelectedObjectChanged += new EventHandler(currentDocument_SelectedObjectChanged);

            editor = new DocumentArea();
            editor.Document = this.currentDocument_Front;
            editor.Location = new Point(0, 0);
            editor.Dock = DockStyle.Fill;
            editor.drawArea1.ShowGrid = ShowGrid;
            editor.ShowHideRulers(showRulerToolStripMenuItem.Checked);
            editor.ShowHideRulers(btnView_Ruler.Checked);
            editor.drawArea1.Font = drawAreaFont;
            editor.drawArea1.MyTextEvent += new DrawArea.MyDelegate(this.documentSpace1_TextEvent);
            editor.drawArea1.MyTextEvent_SelectedObject += new DrawArea.MyDelegate(this.documentSpace1_SelectObjectEvent);
            editor.drawArea1.ApplyCardSettings += new DrawArea.MyDelegateTemp(this.DoApplySameCardSettings);
            editor.drawArea1.ShowContextMenu += new DrawArea.showContextMenuDelegate( drawArea1_ShowContextMenu);
            editor.drawArea1.SetTextObjectAttribute += new DrawArea.SetTextObjectAttributeDelegate(drawArea1_SetTextObjectAttribute);
            editor.Visible = true;

            backEditor = new DocumentArea();
            backEditor.Document = this.currentDocument_Back;
            backEditor.Location = new Point(0, 0);
            backEditor.Dock = DockStyle.Fill;
            backEditor.drawArea1.Font = drawAreaFont;
            backEditor.drawArea1.ShowGrid = ShowGrid;
            backEditor.ShowHideRulers(showRulerToolStripMenuItem.Checked);
            backEditor.ShowHideRulers(btnView_Ruler.Checked);
            backEditor.drawArea1.MyTextEvent += new DrawArea.MyDelegate(this.documentSpace1_TextEvent);
            backEditor.drawArea1.MyTextEvent_SelectedObject += new DrawArea.MyDelegate(this.documentSpace1_SelectObjectEvent);
            backEditor.drawArea1.ApplyCardSettings += new DrawArea.MyDelegateTemp(this.DoApplySameCardSettings);
            backEditor.drawArea1.ShowContextMenu += new DrawArea.showContextMenuDelegate(drawArea1_ShowContextMenu);
            backEditor.drawArea1.SetTextObjectAttribute += new DrawArea.SetTextObjectAttributeDelegate(drawArea1_SetTextObjectAttribute);
            backEditor.Visible = true;

            this.toolStripContainer2.ContentPanel.Controls.Add(editor);
            this.toolStripContainer2.ContentPanel.Controls.Add(this.backEditor);
            
            // Applies the card settings to both editors once before the front is made current. The
            // arguments "" and 0 are passed as given to DoApplySameCardSettings.
            DoApplySameCardSettings("", 0);
            CurrentEditor = editor;
            fullCard.FrontDocument = currentDocument_Front;
            fullCard.BackDocument = currentDocument_Back;

            // At UserLevel 0, the defaults are applied and the properties option is enabled, which
            // the later Version blocks and SelectedObjectChanged depend on. At any other level,
            // only printing is enabled here.
            if (DataSource.UserLevel == 0)
            {
                SetDefault(true);
                enableDisableProperties = true;
                EnableDisableEmployeeAER();
            }
            else
            {
                Commands["Print"].Enable();
                this.btnPrint.Enabled = true; 
            }

            Commands["CloseDocument"].Enable();
            this.btnClose.Enabled = true;

            // Versions 0, 1, 2 and 5 open in design mode with the tools strip and text formatting
            // enabled. Version 5 additionally hides magnetic encoding and skips the data, query
            // and sheet-printing commands. A Version outside 0 to 5 matches neither branch, so
            // mode and DesignMode keep their previous values.
            if (Version == 2 || Version == 1 || Version == 0 || Version == 5)
            {
                DispalyModeName.Invoke("Design Mode");
                this.tTools.Enabled = true;
                if (Version == 5)
                    this.toolStripButton_MagEncoding.Visible = false;
                this.tZoom.Text = "100%";
                this.EnableDisableTextFormatControls(true);

                this.Commands["FlipCard_Front"].Disable();
                this.Commands["FlipCard_Back"].Enable();
                this.btnView_CardFront.Enabled = false;
                this.btnView_CardBack.Enabled = true;

                if (Version != 5)
                {
                    this.Commands["MagEncode"].Enable();
                    this.btnMagEncoding.Enabled = true;

                    this.Commands["RefreshData"].Enable();
                    this.Commands["QueryEditor"].Enable();
                    this.btnRefreshData.Enabled = true;
                    this.btnSheetPrinting.Enabled = true;
                }
                this.pageSetupToolStripMenuItem.Enabled = true;
                this.mAPrint.Enabled = true;
                this.btnPageSetup.Enabled = true;

                if (enableDisableProperties == true)
                {
                    Commands["Properties"].Enable();
                }

                this.toolSwitchMode.Visible = true;
                this.radioButton_Design.Checked = true;
                currentDocument_Front.DesignMode = true;
                currentDocument_Back.DesignMode = true;
                CurrentDocument.DesignMode = true;
            }
            else if (Version == 3 || Version == 4)
            {
                DispalyModeName.Invoke("Data Mode");
                this.tTools.Enabled = false;
                this.tZoom.Text = "100%";
                this.EnableDisableTextFormatControls(false);

                this.Commands["FlipCard_Front"].Disable();
                this.Commands["FlipCard_Back"].Enable();
                btnView_CardFront.Enabled = false;
                btnView_CardBack.Enabled = true;

                this.Commands["MagEncode"].Disable();
                this.btnMagEncoding.Enabled = false;

                this.Commands["RefreshData"].Enable();
                this.Commands["QueryEditor"].Enable();
                this.btnRefreshData.Enabled = true;
                this.pageSetupToolStripMenuItem.Enabled = true;
                this.mAPrint.Enabled = true;
                this.btnPageSetup.Enabled = true;
                this.btnSheetPrinting.Enabled = true;

                if (enableDisableProperties == true)
                {
                    Commands["Properties"].Disable();
                }

                this.toolSwitchMode.Visible = false;
                this.radioButton_Data.Checked = true;
                currentDocument_Front.DesignMode = false;
                currentDocument_Back.DesignMode = false;
                CurrentDocument.DesignMode = false;
            }

            showGridToolStripMenuItem.Enabled = true;
            showRulerToolStripMenuItem.Enabled = true;

            // A newly opened document has no selection, so Duplicate, SelectAll and object
            // properties start disabled. currentDocument_SelectedObjectChanged re-enables them
            // once the selection or item count allows.
            this.toolStripMenuItem_Duplicate.Enabled = false;

            this.Commands["SelectAll"].Disable();
            this.btnEdit_SelectAll.Enabled = false;

            mObjectProperties.Enabled = false;

            this.btnView_Grid.Enabled = true;
            this.btnView_Ruler.Enabled = true;

            tZoom.Enabled = true;
            tZoomIn.Enabled = true;
            tZoomOut.Enabled = true;
            zoomOutToolStripMenuItem1.Enabled = true;
            zoomInToolStripItem.Enabled = true;

            btnView_ZoomIn.Enabled=true;
            btnView_ZoomOut.Enabled = true;

            btnView_ZoomIn.Enabled = true;
            btnView_ZoomOut.Enabled = true;

            SetFormCaption.Invoke("- " + documentFileName + " (" + CurrentDocument.Name + ")");

            // The editors are told whether their draw areas may offer object properties. This uses
            // the enableDisableProperties value fixed by the UserLevel check above.
            editor.drawArea1.EnableShowPropertiesOption = this.enableDisableProperties;
            backEditor.drawArea1.EnableShowPropertiesOption = this.enableDisableProperties;
            editor.Visible = true;
        }

        /// <summary>
        /// Called by a draw area to reflect a text object's font and position on the toolbar.
        /// allowedToDoUndoRedo is false for the duration of the update and set back to true
        /// afterwards.
        /// </summary>
        private void drawArea1_SetTextObjectAttribute(Font f, DrawText2.TextPosition textDirection)
        {
            allowedToDoUndoRedo = false;
            ClearTextFormatAlignJustify();
            SetTextFormatingValues(f, textDirection);
            allowedToDoUndoRedo = true;
        }

        /// <summary>
        /// Unchecks all six horizontal-alignment and vertical-justification buttons. This clears
        /// any earlier state before SetTextFormatingValues checks the ones for the current text
        /// object.
        /// </summary>
        private void ClearTextFormatAlignJustify()
        {
            btn_TextALignLeft.Checked = false;
            btn_TextALignMiddle.Checked = false;
            btn_TextALignRight.Checked = false;
            btn_txtJustifyBottom.Checked = false;
            btn_txtJustifyCentre.Checked = false;
            btn_txtJustifyTop.Checked = false;
        }

        /// <summary>
        /// Chooses which context menu the right-clicked draw area shows. The object menu also
        /// mirrors the object's lock state in its Lock item, and any other case gets the document
        /// menu.
        /// </summary>
        private void drawArea1_ShowContextMenu(DrawArea drawArea,bool lockStatus,bool useObjectContexMenu)
        {
            if (useObjectContexMenu)
            {
                drawArea.ContextMenuStrip = contextMenuStrip_Objects;
                lockToolStripMenuItem.Checked = lockStatus;
            }
            else    drawArea.ContextMenuStrip = contextMenu_Document;
        }

        /// <summary>
        /// Lets the user pick a .sid file from the Documents folder under the application's startup
        /// path. If a document is already open, it is closed first with a save prompt, and
        /// cancelling that prompt aborts the open. Any database connection is dropped before the
        /// new card is loaded. Once the editors are built, the data container and data commands are
        /// enabled only if the document is data bound and its data loads.
        /// </summary>
        public void OpenDocument()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            try
            {
                ofd.Filter = "RenreRo (*.sid)|*.sid";
                 
                ofd.InitialDirectory = Application.StartupPath + "\\Documents";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    this.Refresh();
                    if ((documentFileName != ""))
                    {
                        if(CloseDocumentWithPrompt("Would you like to save the changes before opening new document(Y/N)?", "Open")!=true)
                            return;
                    }
                    
                    if (DataSource.IsDataBaseConnected())
                        DisconnectDatabase();

                    // If Load, PrepareFullCard or anything up to the end of the try throws, the
                    // catch removes the path from the MRU list, shows "Invalid Format" and clears
                    // the caption.
                    fullCard = JalviVan.IO.DocumentManager.Load(ofd.FileName);
                    PrepareFullCard(fullCard);

                    CurrentDocument = currentDocument_Front;
                    // The front document's design mode follows the radio button at first.
                    // DoOpenDocument then overwrites it for the Versions it handles.
                    if (this.radioButton_Design.Checked)
                        CurrentDocument.DesignMode = true;
                    else
                        CurrentDocument.DesignMode = false;

                    documentFileName = ofd.FileName;
                    
                    // The file is added to the recent list before the editors and data are built.
                    // A later failure is then undone by the Remove in the catch block.
                    mruManager.Add(this.documentFileName);
                    DoOpenDocument();
                    this.Cursor = Cursors.WaitCursor;
                    this.Refresh();
                    if (IsDocumentDataBound())
                    {
                        if (LoadDataToSplitPanelControl())
                        {
                            this.showDataToolStripMenuItem.Checked = true;
                            ShowHideDataContainer(showDataToolStripMenuItem.Checked);
                            this.Commands["RefreshData"].Enable();
                            this.Commands["QueryEditor"].Enable();
                            this.btnRefreshData.Enabled = true;

                            // The card-status command is offered only when the data loaded and the
                            // document has EnablePrintStatus set.
                            if (CurrentDocument.EnablePrintStatus == true)
                            {
                                this.Commands["ChangeCardStatus"].Enable();
                                this.btnChangeCardStatus.Enabled = true;
                            }
                        }
                        else
                        {
                            this.Commands["RefreshData"].Disable();
                            this.Commands["QueryEditor"].Disable();
                            this.btnRefreshData.Enabled = false;
                        }
                     }
                    else
                    {
                        this.Commands["RefreshData"].Disable();
                        this.Commands["QueryEditor"].Disable();
                        this.btnRefreshData.Enabled = false;
                    }
             
                   EnableDisableDataControls();

                   this.Cursor = Cursors.Default;

                }
            }
            catch (Exception)
            {
                mruManager.Remove(ofd.FileName);
                MessageBox.Show(this, "Invalid Format", "Error loading from file");
                SetFormCaption.Invoke(""); 
            }
            finally
            {
               this.Cursor = Cursors.Default; 
            }
        }

        private void StrartProgressBar() 
        { 

        }

		
		/// <summary>
		/// Opens a file chosen from the recent-files list, using the same sequence as OpenDocument
		/// but without a file dialog. Picking the file that is already open, compared against the
		/// trimmed current name, does nothing. Unlike OpenDocument, it does not disconnect an
		/// existing database first and does not call EnableDisableDataControls at the end.
		/// </summary>
		public void OpenMRUFile(string fileName)
        {
            try
            {
                if (fileName.Equals(documentFileName.Trim()))
                    return ;

                if ((documentFileName != ""))
                {
                    if (CloseDocumentWithPrompt("Would you like to save the changes before opening new document(Y/N)?", "Open") != true)
                        return ;
                }
                fullCard = JalviVan.IO.DocumentManager.Load(fileName);

                PrepareFullCard(fullCard);

                CurrentDocument = currentDocument_Front;
                if (this.radioButton_Design.Checked)
                    CurrentDocument.DesignMode = true;
                else
                    CurrentDocument.DesignMode = false;

                documentFileName = fileName;
                mruManager.Add(this.documentFileName);
                DoOpenDocument();


                this.Cursor = Cursors.WaitCursor;
                this.Refresh();
                if (IsDocumentDataBound())
                {
                    if (LoadDataToSplitPanelControl())
                    {
                        this.showDataToolStripMenuItem.Checked = true;
                        ShowHideDataContainer(showDataToolStripMenuItem.Checked);

                        this.btnRefreshData.Enabled = true;
                        this.Commands["RefreshData"].Enable();
                        this.Commands["QueryEditor"].Enable();

                        if (CurrentDocument.EnablePrintStatus == true)
                        {
                            this.Commands["ChangeCardStatus"].Enable();
                            this.btnChangeCardStatus.Enabled = true;
                        }
                    }
                    else
                    {
                        this.Commands["RefreshData"].Disable();
                        this.Commands["QueryEditor"].Disable();
                        this.btnRefreshData.Enabled = false;
                    }
                }
                else
                {
                    this.Commands["RefreshData"].Disable();
                    this.Commands["QueryEditor"].Disable();
                    this.btnRefreshData.Enabled = false;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                mruManager.Remove(fileName);
                MessageBox.Show(this, "Invalid Format", "Error loading from file");
                SetFormCaption.Invoke("");
                
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the open card and returns true if it was closed. If the front, back or data
        /// source is dirty, Versions 3 and 4 save without asking; other Versions ask Yes/No/Cancel.
        /// Cancel, or a save that returns false, leaves the document open and returns false. With
        /// nothing dirty, or no current document, it closes straight away and clears the caption.
        /// </summary>
        private bool CloseDocument()
        {
            bool documnetClosed = false;
            if (CurrentDocument != null)
            {
                if ((this.currentDocument_Front.IsDirty == true) | (this.currentDocument_Back.IsDirty == true)|(this.DataSource.IsDirty==true))
                {
                    if (Version != 3 && Version != 4)
                    {
                        dr = MessageBox.Show("Would you like to save the changes before closing (Y/N)?", "Close", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    }


                    // In Versions 3 and 4 the prompt is skipped and the dr field keeps its earlier
                    // value. The Version tests in this condition send those Versions to the save
                    // path whatever dr holds.
                    if (dr == DialogResult.Yes || Version == 3 || Version == 4)
                    {
                        this.Refresh();
                        if (SaveDocument() == false)
                            return false;
                        DoCloseDocument();
                        documnetClosed = true;
                    }
                    else if (dr == DialogResult.No)
                    {
                        DoCloseDocument();
                        documnetClosed = true;
                    }
                    else
                        return false;
                }
                else
                {
                    DoCloseDocument();
                    documnetClosed = true;
                }
            }
            else
            {
                DoCloseDocument();
                documnetClosed = true;
            }
            if (documnetClosed == true)
            {

                SetFormCaption.Invoke("");
            }

           
            return documnetClosed;
        }

        /// <summary>
        /// Same decision as CloseDocument, but with a caller-supplied message and caption, and
        /// without a repaint before saving. The open methods use it, and a false result stops them
        /// from loading the new file.
        /// </summary>
        private bool CloseDocumentWithPrompt(string messageToSHow, string caption)
        {
            bool documnetClosed = false;
            if (CurrentDocument != null)
            {
                if ((this.currentDocument_Front.IsDirty == true) | (this.currentDocument_Back.IsDirty == true)|(this.DataSource.IsDirty==true))
                {
                    if (Version != 3 && Version != 4)
                    {
                        dr = MessageBox.Show(messageToSHow, caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    }


                    if (dr == DialogResult.Yes || Version == 3 || Version == 4)
                    {
                        if (SaveDocument() == false)
                            return false;
                        DoCloseDocument();
                        documnetClosed = true;
                    }
                    else if (dr == DialogResult.No)
                    {
                        DoCloseDocument();
                        documnetClosed = true;
                    }
                    else
                        return false;
                }
                else
                {
                    DoCloseDocument();
                    documnetClosed = true;
                }
            }
            else
            {
                DoCloseDocument();
                documnetClosed = true;
            }
            if (documnetClosed == true)
                SetFormCaption.Invoke("");

            return documnetClosed;
        }

        /// <summary>
        /// Does nothing while no editor exists, so it can be called when no document is open.
        /// Otherwise it clears both selections, disposes and removes both editors, and blanks the
        /// status texts. It then resets the file name, current document and clipboard, disconnects
        /// the database if the document was bound, and disables every document-dependent command
        /// and button.
        /// </summary>
        private void DoCloseDocument()
        {
            if (CurrentEditor == null)
                return;
            // Both sides are unselected before the editors are disposed, so no selection from the
            // closed card remains on its documents.
            this.currentDocument_Back.Items.UnselectAll();
            this.currentDocument_Front.Items.UnselectAll();
            editor.Dispose();
            backEditor.Dispose();

            this.toolStripContainer2.ContentPanel.Controls.Remove(editor);
            this.toolStripContainer2.ContentPanel.Controls.Remove(backEditor);



            MyTextEvent_temp("");
            MyTextEvent_SelectedObject("");

            CurrentEditor = null;
            documentFileName = "";
            CurrentDocument = null;

            // A fresh empty list replaces the clipboard, so objects copied from the closed card
            // cannot be pasted into the next one. Paste is disabled to match.
            clipBoard = new List<DrawObject>();

            if (IsDocumentDataBound())
            {
                DisconnectDatabase();

                this.btnRefreshData.Enabled = false;
                this.Commands["RefreshData"].Disable();
                this.Commands["QueryEditor"].Disable();

                EnableDisableDataControls();
            }
            Commands["ChangeCardStatus"].Disable();
            DispalyModeName.Invoke("Design Mode");

            this.Commands["Paste"].Disable();
            this.btnEdit_Paste.Enabled = false;

            this.EnableDisableTextFormatControls(false);

            this.tZoom.Text = "100%";
            this.tTools.Enabled = false;

            this.Commands["SaveDocument"].Disable();
            this.Commands["SaveDocumentAs"].Disable();
            this.Commands["CloseDocument"].Disable();
            this.Commands["Print"].Disable();
            this.Commands["FlipCard_Front"].Disable();
            this.Commands["FlipCard_Back"].Disable();
            this.Commands["MagEncode"].Disable();
            this.Commands["Properties"].Disable();
            this.Commands["Undo"].Disable();
            this.Commands["Redo"].Disable();

            this.btnChangeCardStatus.Enabled = false;
            this.btnSave.Enabled = false;
            this.btnSaveAs.Enabled = false;
            this.btnClose.Enabled = false;
            this.btnPrint.Enabled = false;
            this.btnProperties.Enabled = false;
            this.btnPrint.Enabled = false;
            this.btnView_CardFront.Enabled = false;
            this.btnView_CardBack.Enabled = false;
            this.btnMagEncoding.Enabled = false;
            this.showRulerToolStripMenuItem.Enabled = false;
            this.pageSetupToolStripMenuItem.Enabled = false;
            this.mAPrint.Enabled = false;
            this.btnPageSetup.Enabled = false;
            this.btnSheetPrinting.Enabled = false;
            this.showGridToolStripMenuItem.Enabled = false;
            this.toolStripMenuItem_Duplicate.Enabled=false;

            this.Commands["SelectAll"].Disable();
            this.btnView_Grid.Enabled = false;
            this.btnView_Ruler.Enabled = false;
            this.btnEdit_SelectAll.Enabled = false;


            tZoom.Enabled = false;
            tZoomIn.Enabled = false;
            tZoomOut.Enabled = false;
            zoomOutToolStripMenuItem1.Enabled = false;
            zoomInToolStripItem.Enabled = false;

            this.btnView_ZoomIn.Enabled = false;
            this.btnView_ZoomOut.Enabled = false;
        }

        /// <summary>
        /// Gives both sides of fullCard a new DataSource and marks both as not data bound, which
        /// detaches the card from any earlier data.
        /// </summary>
        private void ResetCardDataSource()
        {
            fullCard.FrontDocument.DataSource = new DataSource();
            fullCard.FrontDocument.Databound = false;

            fullCard.BackDocument.DataSource = new DataSource();
            fullCard.BackDocument.Databound = false;
            return;
        }

        /// <summary>
        /// Opens the printer/encoder association dialog modally over this control for the current
        /// document.
        /// </summary>
        private void PrinterEncoderSetup()
        {
            frmPrinterEncAssoctn prnForm = new frmPrinterEncAssoctn();
            prnForm.StartPosition = FormStartPosition.CenterParent;
            prnForm.Document = CurrentDocument;
            prnForm.ShowDialog(this);
        }

        /// <summary>
        /// The database toolbar is enabled exactly when the data source reports a live connection.
        /// The open and close paths call this after connecting or disconnecting.
        /// </summary>
        private void EnableDisableDataControls()
        {
            if (DataSource.IsDataBaseConnected())
            {
                this.toolStrip_Database.Enabled = true;
            }
            else
                this.toolStrip_Database.Enabled=false;
        }
        #endregion
    }
}
