/*
 * Implements the commands behind the document editor's menus, ribbon buttons and toolbars: saving
 * and Save As, printing, undo and redo, the clipboard, alignment, the About dialog, licence
 * upgrade and the first load of the control. The card has a front and a back document, and these
 * methods act on whichever is CurrentDocument through CurrentEditor. After a size or layout
 * change, DoApplySameCardSettings copies the front's geometry onto the back. Which controls are
 * enabled depends on the Version field, the user's level and permissions in DataSource, and the
 * Login flag in DBConfig.ini next to the executable. View and text-format defaults are read from
 * the current user's registry. DocumentSpace_Load must register the commands before any code looks
 * up Commands by name.
 */
using Ini;
using MRUSample;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using JalviVan.Core;
using JalviVan.Data;
using JalviVan.IO;
using JalviVan.Objects;
using DevComponents.DotNetBar;
using gTrackBar;
using MaterialSkin;
using MaterialSkin.Controls;
using AxSIGPLUSLib;

namespace JalviVan.Controls
{
    public partial class DocumentSpace : UserControl, IMRUClient
    {
        #region Save

        /// <summary>
        /// Writes the card to its current file, or goes through SaveDocumentAs when the card has no
        /// real name yet. Returns true when the card was saved or the request was otherwise
        /// handled. When Version is 0 it only shows the demo warning and still returns true, so
        /// callers waiting on a save go on without retrying.
        /// </summary>
        private bool SaveDocument()
        {
            bool tmp = false;
            if (Version != 0)
            {
                // The card data source is reset only when neither side is data-bound, and this
                // happens before either save path writes fullCard.
                if (!IsDocumentDataBound()) ResetCardDataSource();
                // The placeholder name "Untitled document" counts as no name, so a new card always
                // goes through the file dialog on its first save.
                if (documentFileName == null || documentFileName == "" || documentFileName == "Untitled document")
                {
                    tmp = SaveDocumentAs();
                }
                else
                {
                    DocumentManager.Save(fullCard, documentFileName);
                    // Only this direct path clears DataSource.IsDirty. SaveDocumentAs clears the
                    // dirty flags of the two sides instead.
                    DataSource.IsDirty = false;
                    tmp = true;
                }
                // This runs after both paths, including a cancelled or failed Save As. Settings
                // and the caption are refreshed even when nothing was written, and the caption
                // then shows whatever name documentFileName still holds.
                ApplySettingsFromDataSource();
                SetFormCaption("- " + documentFileName + " (" + CurrentDocument.Name + ")");
            }
            else if (Version == 0)
            {
                MessageBox.Show("Not Available in Demo Version", "RenreRo (Demo Version)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tmp = true;
            }
            else
            {
                MessageBox.Show("Invalid License", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tmp = true;
            }
            return tmp;
        }

        /// <summary>
        /// Asks for a .sid path, starting in the Documents folder under the application's startup
        /// path, and writes fullCard there. Returns false when the dialog is cancelled or the write
        /// throws, and true on success. When Version is 0 it only warns and returns true, like
        /// SaveDocument.
        /// </summary>
        private bool SaveDocumentAs()
        {
            if (this.Version != 0)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "RenreRo Files (*.sid)|*.sid";
                dialog.InitialDirectory = Application.StartupPath + @"\Documents";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The dirty flags, the stored file name, the MRU entry and the caption are
                        // updated only after Save returns. If Save throws, control jumps to the
                        // catch and none of them change.
                        DocumentManager.Save(fullCard, dialog.FileName);
                        currentDocument_Back.SetDirtyFlag(false);
                        currentDocument_Front.SetDirtyFlag(false);
                        documentFileName = dialog.FileName;
                        this.mruManager.Add(dialog.FileName);
                        SetFormCaption("- " + documentFileName + " (" + CurrentDocument.Name + ")");
                        dialog.Dispose();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // After a failed write the chosen path is removed from the recent-files
                        // list, so a file that could not be written is not offered for reopening.
                        mruManager.Remove(dialog.FileName);
                        return false;
                    }
                }
                else return false;
            }
            else if (Version == 0)
            {
                MessageBox.Show("Not Available in Demo Version", "RenreRo (Demo Version)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else
            {
                MessageBox.Show("Invalid License", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
        }

        /// <summary>
        /// Base64-decodes the input, decrypts it in ECB mode with a key hashed from the converted
        /// taskPro value, and reads the result as ASCII. Any exception, such as invalid Base64, bad
        /// padding or a wrong key, is swallowed. In that case the empty initial string is returned,
        /// so callers cannot tell a failure from an empty plaintext.
        /// </summary>
        public string Decrypt_Secure_Keylock(string testo)
        {
            string testoDecriptato = "";


            try
            {
                // The key and mode are set again on every call, so the shared des and hashmd5
                // objects are reconfigured each time before the decryptor is created.
                des.Key = hashmd5.ComputeHash(Encoding.ASCII.GetBytes(AnotherConversion(taskPro)));
                des.Mode = CipherMode.ECB;

                ICryptoTransform desdencrypt = des.CreateDecryptor();

                byte[] Buffer = Convert.FromBase64String(testo);
                byte[] dummyBuffer = desdencrypt.TransformFinalBlock(Buffer, 0, Buffer.Length);
                testoDecriptato = Encoding.ASCII.GetString(dummyBuffer);
            }
            catch (Exception)
            {

            }

            return testoDecriptato;
        }

        /// <summary>
        /// Reads s as two-character hexadecimal pairs, starting at index 0 and stepping by two. For
        /// each pair it appends the character with that byte value; for example, the pair "4F"
        /// becomes the character with code 79. The builder's capacity is half the input length
        /// because each pair yields one character. A pair that is not valid hex throws
        /// FormatException, which Decrypt_Secure_Keylock turns into an empty result.
        /// </summary>
        private string AnotherConversion(String s)
        {
            int i;
            StringBuilder output =
            new StringBuilder(s.Length / 2);

            for (i = 0; i < (s.Length) - 2; i += 2)
                output.Append(Convert.ToChar(
                Convert.ToByte(s.Substring(i, 2), 16)));
            return output.ToString();
        }

        #endregion

        /// <summary>
        /// Hands both card sides, this control and the current editor to printEngine, then opens
        /// its dialog modally over this control. When Version is 0 the user is asked first and can
        /// cancel. Any exception is shown as a plain message box.
        /// </summary>
        private void Print()
        {
            try
            {
                if (Version == 0)
                {
                    if (MessageBox.Show("Do you want to continue printing in Demo mode (Y/N)?", "RenreRo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }
                // Only the front side is unselected. The back side keeps whatever selection it has
                // when it is handed to printEngine.
                currentDocument_Front.Items.UnselectAll();
                printEngine.CurrentDocument_Back = this.currentDocument_Back;
                printEngine.CurrentDocument_Front = this.currentDocument_Front;
                // The print engine's Document is always the front side, whichever side is
                // CurrentDocument at the time.
                printEngine.Document = this.currentDocument_Front;
                printEngine.MyParent = this;
                printEngine.Editor = this.CurrentEditor;
                printEngine.ShowDialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the front card's width, height, layout mode and combo index onto the back, then
        /// gives the back editor's draw area the front draw area's size. The front is always the
        /// source, so both sides end up with the same geometry. The textToSet argument is not read.
        /// </summary>
        private void DoApplySameCardSettings(string textToSet, int doAction)
        {
            // Equals 96 / 25.4, the number of pixels per millimetre at 96 dots per inch. The
            // resize below treats the document's width and height as millimetres.
            double mmtopixel = 3.779527559055118;
            this.currentDocument_Back.Width = currentDocument_Front.Width;
            this.currentDocument_Back.Height = currentDocument_Front.Height;
            this.currentDocument_Back.LayoutMode = currentDocument_Front.LayoutMode;
            this.currentDocument_Back.ComboIndex = currentDocument_Front.ComboIndex;
            // Runs only when doAction is 1, and it resizes this.editor rather than CurrentEditor.
            // Example: a width of 85.6 at zoom 1.5 gives 85.6 × 3.7795 × 1.5 ≈ 485.3, and
            // Convert.ToInt32 rounds that to 485 pixels. The back draw area below then copies the
            // new front size.
            if (doAction == 1) this.editor.Size = new Size(Convert.ToInt32((mmtopixel * (double)this.editor.Document.Width) * this.editor.Zoom), Convert.ToInt32((mmtopixel * (double)this.editor.Document.Height) * this.editor.Zoom));
            this.backEditor.drawArea1.Width = this.editor.drawArea1.Width;
            this.backEditor.drawArea1.Height = this.editor.drawArea1.Height;
            this.backEditor.drawArea1.Size = this.editor.drawArea1.Size;
        }

        #region Event to objects & document
        /// <summary>
        /// Opens the document properties dialog modally for CurrentDocument. LoadingFromCard is
        /// true only while the dialog is open. Afterwards the editor is sized to the document's
        /// width and height rounded to whole numbers (for example 85.6 becomes 86). The back is
        /// then synced with doAction 0 so that size is not recomputed, and the draw area's ruler
        /// bitmap reset is called after the size change.
        /// </summary>
        private void ShowDocumentProperties()
        {
            FrmDocumentPropertiesEditor frmDocProp = new FrmDocumentPropertiesEditor();
            frmDocProp.Document = CurrentDocument;
            frmDocProp.Document.LoadingFromCard = true;
            frmDocProp.StartPosition = FormStartPosition.CenterParent;
            frmDocProp.ShowDialog();
            this.CurrentEditor.Size = new Size((int)Math.Round(CurrentDocument.Width), (int)Math.Round(CurrentDocument.Height));
            DoApplySameCardSettings("", 0);
            CurrentEditor.drawArea1.CallSetRulerBitmapNull();
            frmDocProp.Document.LoadingFromCard = false;
        }

        /// <summary>
        /// Edits only the first selected object (index 0), and only when it is not locked and
        /// returns an editor. The editor is cast to Form, so every object editor reached here must
        /// be a Form. When the dialog returns OK, the document is marked dirty and the editor
        /// redrawn; any other result changes nothing here.
        /// </summary>
        private void ShowObjectProperties()
        {
            if (CurrentDocument != null)
            {
                DrawObject obj = CurrentDocument.Items.GetSelectedObject(0);
                if (obj != null && !obj.IsLocked())
                {
                    Objects.Editors.IDrawObjectEditor objectEditor = obj.GetEditor();
                    if (objectEditor != null)
                    {
                        objectEditor.DrawSource = obj;
                        objectEditor.Document = CurrentDocument;
                        ((Form)objectEditor).StartPosition = FormStartPosition.CenterScreen;
                        if (((Form)objectEditor).ShowDialog() == DialogResult.OK)
                        {
                            objectEditor.Document.SetDirtyFlag(true);
                            // The check compares the exact runtime type name, so a subclass with
                            // another name skips this step. The cast then assumes the editor is
                            // FrmTextEditor, and its font and position are passed to
                            // drawArea1_SetTextObjectAttribute.
                            if (obj.GetType().Name == "DrawText2")
                            {
                                Objects.Editors.FrmTextEditor tmp = (Objects.Editors.FrmTextEditor)objectEditor;
                                drawArea1_SetTextObjectAttribute(tmp.Font, tmp.Position);
                            }
                            CurrentEditor.Refresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works only in design mode. The selection is cleared and the selection-changed event
        /// raised before any step is undone, so listeners see an empty selection first. One step of
        /// the object history is undone if possible. If History then reports undoFromDocument, one
        /// document-level step is also undone and the back side is resynced with doAction 1, which
        /// resizes the editor from the restored document size. Exceptions are swallowed, so a
        /// failed undo shows nothing.
        /// </summary>
        private void UndoAction()
        {
            try
            {
                if (CurrentDocument.DesignMode)
                {
                    CurrentDocument.Items.UnselectAll();
                    CurrentDocument.CallSelectedObjectChangedEvent();
                    if (CurrentDocument.History.CanUndo)
                    {
                        CurrentDocument.History.Undo();
                        CurrentEditor.Refresh();
                    }
                    // The flag is read after the object undo, so the state that step leaves behind
                    // decides whether History_Document is rolled back too.
                    if (CurrentDocument.History.undoFromDocument)
                    {
                        if (CurrentDocument.History_Document.CanUndo)
                        {
                            CurrentDocument.History_Document.Undo();
                            DoApplySameCardSettings("", 1);
                            CurrentEditor.Refresh();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mirrors UndoAction, using the redo checks, the redo calls and the redoFromDocument flag.
        /// It runs the same unselect, editor resync and swallowed-exception steps.
        /// </summary>
        private void RedoAction()
        {
            try
            {
                if (CurrentDocument.DesignMode)
                {
                    CurrentDocument.Items.UnselectAll();
                    CurrentDocument.CallSelectedObjectChangedEvent();
                    if (CurrentDocument.History.CanRedo)
                    {
                        CurrentDocument.History.Redo();
                        CurrentEditor.Refresh();
                    }
                    if (CurrentDocument.History.redoFromDocument)
                    {
                        if (CurrentDocument.History_Document.CanRedo)
                        {
                            CurrentDocument.History_Document.Redo();
                            DoApplySameCardSettings("", 1);
                            CurrentEditor.Refresh();
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Each copy replaces clipBoard with a new list, so only the latest copied or cut selection
        /// can be pasted. The Paste command and the Paste button are both enabled because they are
        /// separate controls.
        /// </summary>
        private void CopySelection()
        {
            if (CurrentDocument != null)
            {
                clipBoard = new List<DrawObject>();
                CurrentDocument.CopySelection(clipBoard);
                this.Commands["Paste"].Enable();
                this.btnEdit_Paste.Enabled = true;

            }
        }

        /// <summary>
        /// Same as CopySelection except that CutSelection removes the objects from the document, so
        /// the editor is redrawn.
        /// </summary>
        private void CutSelection()
        {
            if (CurrentDocument != null)
            {
                clipBoard = new List<DrawObject>();
                CurrentDocument.CutSelection(clipBoard);
                this.Commands["Paste"].Enable();
                this.CurrentEditor.Refresh();
                this.btnEdit_Paste.Enabled = true;
            }
        }

        /// <summary>
        /// Pasting needs a current document in design mode. The draw area's OriginalArea is passed
        /// to the document's Paste along with the clipboard list; clipBoard is not cleared, so the
        /// same list can be pasted again.
        /// </summary>
        private void PasteSelection()
        {
            if (CurrentDocument != null)
            {
                if (CurrentDocument.DesignMode)
                {
                    CurrentDocument.Paste(clipBoard, CurrentEditor.DrawArea.OriginalArea);
                    CurrentEditor.Refresh();
                }
            }
        }

        //Align Selected  objects
        private void AlignLeft()
        {
            // This and the following alignment and sizing wrappers assume CurrentDocument is not
            // null, unlike the clipboard methods. They also do not redraw the editor themselves.
            CurrentDocument.AlignObjectsToLeft();
        }
        private void AlignBottom()
        {
            CurrentDocument.AlignObjectsToBottom();
        }

        private void ToWidest()
        {
            CurrentDocument.ToWidest();
        }
        private void ToNarrowest()
        {
            CurrentDocument.ToNarrowest();
        }
        private void ToShortest()
        {
            CurrentDocument.ToShortest();
        }
        private void ToTallest()
        {
            CurrentDocument.ToTallest();
        }

        //Same Height
        private void ToSameHeight()
        {
            CurrentDocument.SameHeignt();
        }

        //Same Width
        private void ToSameWidth()
        {
            CurrentDocument.SameWidth();
        }

        //Same Size
        private void ToSameSize()
        {
            CurrentDocument.SamesizeBoth();
        }

        private void AlignTop()
        {
            CurrentDocument.AlignObjectsToTop();
        }
        private void AlignRight()
        {
            CurrentDocument.AlignObjectsToRight();
        }

        /// <summary>
        /// Unlike the alignment wrappers, these three methods redraw the editor right after
        /// changing the document.
        /// </summary>
        private void DeleteSelection()
        {
            CurrentDocument.DeleteSelection();
            CurrentEditor.Refresh();
        }

        private void BringSelectionToFront()
        {
            CurrentDocument.MoveSelectionToFront();
            CurrentEditor.Refresh();
        }

        private void SendSelectionToBack()
        {
            CurrentDocument.MoveSelectionToBack();
            CurrentEditor.Refresh();
        }

        #endregion

        /// <summary>
        /// Shows the About dialog modally. Any exception while creating or showing it is reported
        /// in a message box.
        /// </summary>
        private void apProposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FrmAbout about = new FrmAbout();
                about.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Switches ten alignment and sizing commands and nine Home-tab buttons on or off together.
        /// The same-height, same-width and same-size buttons have no command entry here, so only
        /// the buttons change for them. The named commands must already be registered, because they
        /// are looked up by name.
        /// </summary>
        private void EnableDisableAlignmentToolStrip(bool status)
        {

            if (status)
            {
                this.Commands["AlignLeft"].Enable();
                this.Commands["AlignRight"].Enable();
                this.Commands["AlignTop"].Enable();
                this.Commands["AlignBottom"].Enable();
                this.Commands["AlignHCentre"].Enable();
                this.Commands["AlignVCentre"].Enable();
                this.Commands["ToTallest"].Enable();
                this.Commands["ToShortest"].Enable();
                this.Commands["ToWidest"].Enable();
                this.Commands["ToNarrowest"].Enable();

                this.btnHome_AlignLefts.Enabled = true;
                this.btnHome_AlignRights.Enabled = true;
                this.btnHome_AlignTops.Enabled = true;
                this.btnHome_AlignBottom.Enabled = true;
                this.btnHome_AlignCenters.Enabled = true;
                this.btnHome_AlignMiddles.Enabled = true;
                this.btnHome_SameHeight.Enabled = true;
                this.btnHome_SameWidth.Enabled = true;
                this.btnHome_SameSize.Enabled = true;
            }
            else
            {
                this.Commands["AlignLeft"].Disable();
                this.Commands["AlignRight"].Disable();
                this.Commands["AlignTop"].Disable();
                this.Commands["AlignBottom"].Disable();
                this.Commands["AlignHCentre"].Disable();
                this.Commands["AlignVCentre"].Disable();
                this.Commands["ToTallest"].Disable();
                this.Commands["ToShortest"].Disable();
                this.Commands["ToWidest"].Disable();
                this.Commands["ToNarrowest"].Disable();

                this.btnHome_AlignLefts.Enabled = false;
                this.btnHome_AlignRights.Enabled = false;
                this.btnHome_AlignTops.Enabled = false;
                this.btnHome_AlignBottom.Enabled = false;
                this.btnHome_AlignCenters.Enabled = false;
                this.btnHome_AlignMiddles.Enabled = false;
                this.btnHome_SameHeight.Enabled = false;
                this.btnHome_SameWidth.Enabled = false;
                this.btnHome_SameSize.Enabled = false;
            }
        }

        private void EnableDisableEditObjectsMenu()
        {
            if (enableDisableProperties)
            {
            }
            else
            {
            }
        }

        /// <summary>
        /// Can only enable the logout menu item and button, never disable them. It relies on
        /// SetDefault(false) having switched them off first. It reads Login in the Info section of
        /// DBConfig.ini next to the executable, and any value other than "1" leaves the controls as
        /// they are.
        /// </summary>
        private void ShowHideLogoutbutton()
        {
            MyAppPath = Path.GetDirectoryName(Application.ExecutablePath);
            IniFile key = new IniFile(MyAppPath + "\\DBConfig.ini");
            if (key.IniReadValue("Info", "Login") == "1")
            {
                this.logoutToolStripMenuItem.Enabled = true;
                this.btnLogOut.Enabled = true;
            }
        }

        /// <summary>
        /// Recomputes which controls the current user may use. With no permission list nothing is
        /// touched beyond clearing enableDisableProperties. Otherwise everything is first switched
        /// off by SetDefault(false). A user level of 0 then gets the admin defaults and may edit
        /// properties. Any other level gets the logout button according to the ini file and one
        /// control group for each permission code, so the order of these two calls matters.
        /// </summary>
        public void SetControlViewONRole()
        {
            MyAppPath = Path.GetDirectoryName(Application.ExecutablePath);
            IniFile key = new IniFile(MyAppPath + "\\DBConfig.ini");
            enableDisableProperties = false;
            if (DataSource.Permissions != null)
            {
                SetDefault(false);
                if (DataSource.UserLevel == 0)
                {
                    SetDefault_Admin(true);
                    enableDisableProperties = true;
                }
                else
                {
                    ShowHideLogoutbutton();
                    foreach (string permission in DataSource.Permissions) EnableDisableControl(permission);
                }
            }
        }

        /// <summary>
        /// Applies admin defaults according to Version. Versions 0, 1, 2 and 5 set the listed
        /// controls to data, except that version 5 never touches user management. Versions 3 and 4
        /// switch the same controls off whatever data is. Any other Version value changes nothing.
        /// </summary>
        private void SetDefault_Admin(bool data)
        {
            MyAppPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            IniFile key = new IniFile(MyAppPath + "\\DBConfig.ini");
            if (Version == 2 || Version == 1 || Version == 0 || Version == 5)
            {
                if (!(Version == 5))
                {
                    this.userManagementToolStripMenuItem.Enabled = data;
                    this.btnUserManagement.Enabled = data;
                }
                if (key.IniReadValue("Info", "Login") == "1")
                {
                    this.logoutToolStripMenuItem.Enabled = data;
                    this.btnLogOut.Enabled = data;
                }
                this.tNew.Enabled = data;
                this.mNewDocument1.Enabled = data;
                this.btnNewDocument.Enabled = data;
                // The database toolbar is set only while a database is connected; otherwise it
                // keeps its current state.
                if (DataSource.IsDataBaseConnected())
                {
                    this.toolStrip_Database.Enabled = data;
                }
                this.optionsToolStripMenuItem.Enabled = data;

            }
            else if (Version == 3 || Version == 4)
            {
                // Versions 3 and 4 ignore data for these controls: user management, logout, New
                // and Options are forced off, and the database toolbar is forced on when
                // connected.
                this.userManagementToolStripMenuItem.Enabled = false;
                this.btnUserManagement.Enabled = false;
                if (key.IniReadValue("Info", "Login") == "1")
                {
                    this.logoutToolStripMenuItem.Enabled = false;
                    this.btnLogOut.Enabled = false;
                }
                this.tNew.Enabled = false;
                this.mNewDocument1.Enabled = false;
                this.btnNewDocument.Enabled = false;
                if (DataSource.IsDataBaseConnected())
                {
                    this.toolStrip_Database.Enabled = true;
                }
                this.optionsToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the default enabled state of the common controls from data and Version.
        /// SetControlViewONRole calls it with false to reset everything before permissions are
        /// applied.
        /// </summary>
        private void SetDefault(bool data)
        {
            MyAppPath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            IniFile key = new IniFile(MyAppPath + "\\DBConfig.ini");
            // Switching on gives the logout controls only when the ini Login flag is "1".
            // Switching off always disables them, whatever the ini file says.
            if (data)
            {
                if (key.IniReadValue("Info", "Login") == "1")
                {
                    this.logoutToolStripMenuItem.Enabled = data;
                    this.btnLogOut.Enabled = data;
                }
            }
            else
            {
                this.logoutToolStripMenuItem.Enabled = data;
                this.btnLogOut.Enabled = data;
            }

            if (Version == 2 || Version == 1 || Version == 0 || Version == 5)
            {
                if (!(Version == 5))
                {
                    this.userManagementToolStripMenuItem.Enabled = data;
                    this.btnUserManagement.Enabled = data;
                }
                this.tProperties.Enabled = data;
                this.mProperties.Enabled = data;
                this.btnProperties.Enabled = data;

                this.tNew.Enabled = data;
                this.mNewDocument1.Enabled = data;
                this.btnNewDocument.Enabled = data;


                this.tPrint.Enabled = data;
                this.mPrint.Enabled = data;
                this.btnPrint.Enabled = data;
                this.optionsToolStripMenuItem.Enabled = data;

                this.tSave.Enabled = data;
                this.tSaveAs.Enabled = data;
                this.btnSave.Enabled = data;
                this.mSave.Enabled = data;
                this.mSaveAs.Enabled = data;
                this.btnSaveAs.Enabled = data;
                this.toolStripButton_add.Enabled = data;
                this.toolStripButton_Edit.Enabled = data;
                this.toolStripButton2.Enabled = data;

            }
            else if (Version == 3 || Version == 4)
            {
                this.userManagementToolStripMenuItem.Enabled = false;
                this.tProperties.Enabled = false;
                this.mProperties.Enabled = false;
                this.btnProperties.Enabled = false;

                this.tNew.Enabled = false;
                this.mNewDocument1.Enabled = false;
                this.btnNewDocument.Enabled = false;
                // In versions 3 and 4 only the print controls follow data. Properties, New,
                // Options, Save, Save As and the user toolbar buttons are forced off.
                this.tPrint.Enabled = data;
                this.mPrint.Enabled = data;
                this.btnPrint.Enabled = data;

                this.optionsToolStripMenuItem.Enabled = false;

                this.tSave.Enabled = false;
                this.tSaveAs.Enabled = false;
                this.btnSave.Enabled = false;
                this.mSave.Enabled = false;
                this.mSaveAs.Enabled = false;
                this.btnSaveAs.Enabled = false;
                this.toolStripButton_add.Enabled = false;
                this.toolStripButton_Edit.Enabled = false;
                this.toolStripButton2.Enabled = false;
            }
        }

        /// <summary>
        /// Enables or disables the font name, size, style and text alignment controls as one group.
        /// </summary>
        private void EnableDisableTextFormatControls(bool status)
        {
            this.cmbFontName.Enabled = status;
            this.cmbFontSize.Enabled = status;
            this.btn_Italics.Enabled = status;
            this.btnBold.Enabled = status;
            this.btn_UndrLine.Enabled = status;
            this.btn_TextALignLeft.Enabled = status;
            this.btn_TextALignMiddle.Enabled = status;
            this.btn_TextALignRight.Enabled = status;
        }

        /// <summary>
        /// Delegates to TrialMaker, which displays the licence information itself.
        /// </summary>
        private void GetLicenceIfno()
        {
            SoftwareLocker.TrialMaker key = new SoftwareLocker.TrialMaker();
            key.ShowLicenseInformation();
        }

        /// <summary>
        /// When Version is 2 it refuses with a warning. Otherwise it asks TrialMaker to upgrade. On
        /// success the new version is stored, the executable in the startup folder is relaunched
        /// and this process ends.
        /// </summary>
        private void UpgradeLicence()
        {
            SoftwareLocker.TrialMaker key = new SoftwareLocker.TrialMaker();
            if (Version == 2)
            {
                MessageBox.Show("Upgrade not available for RenreRo Professional Version", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (key.UpgradeLicense())
                {
                    Version = key.Version;
                    SetVersion(Version.ToString());
                    // Kill ends this process at once without raising the form-closing events, so
                    // nothing after it runs and unsaved changes are not offered for saving here.
                    Process.Start(Application.StartupPath + "\\RenreRo.exe");
                    Process.GetCurrentProcess().Kill();
                }
            }
        }

        /// <summary>
        /// Maps one permission code to the controls it unlocks. "2" unlocks user management, "3"
        /// unlocks New and also allows property editing, "4" unlocks print, and "5" unlocks
        /// Options. A null code clears property editing, and unknown codes are ignored. It only
        /// ever enables controls, so the earlier SetDefault(false) is what keeps unlisted ones off.
        /// </summary>
        private void EnableDisableControl(string value)
        {
            switch (value)
            {
                case null:
                    enableDisableProperties = false;
                    break;
                case "2":
                    this.userManagementToolStripMenuItem.Enabled = true;
                    this.btnUserManagement.Enabled = true;
                    break;
                case "3":
                    this.tNew.Enabled = true;
                    this.btnNewDocument.Enabled = true;
                    this.mNewDocument1.Enabled = true;
                    enableDisableProperties = true;
                    break;
                case "4":
                    this.tPrint.Enabled = true;
                    this.mPrint.Enabled = true;
                    break;
                case "5":
                    this.optionsToolStripMenuItem.Enabled = true;
                    break;
                default:
                    break;
            }
        }

        private void DocumentSpace_Load(object sender, EventArgs e)
        {
            try
            {
                // Commands must be registered first, because the later steps index Commands by
                // name and would fail on a missing entry.
                RegisterCommands();
                // The font list is filled before LoadTextFormatSettingsFromRegistry sets
                // cmbFontName.Text from the registry.
                LoadFontNames();

                SetControlViewONRole();
                tCombo_Filter.SelectedIndex = -1;
                this.pageSetupToolStripMenuItem.Enabled = false;
                this.mAPrint.Enabled = false;
                this.btnPageSetup.Enabled = false;
                this.btnSheetPrinting.Enabled = false;

                // The alignment and text-format controls start disabled regardless of the stored
                // settings.
                EnableDisableAlignmentToolStrip(false);
                EnableDisableTextFormatControls(false);
                LoadViewMenuSettingsFromRegistery();
                LoadTextFormatSettingsFromRegistry();
                LoadMRUSettingsFromRegistry();



                // Reads the stored show-data flag again and applies it at once to the data panel,
                // then applies the status bar state restored earlier.
                this.showDataToolStripMenuItem.Checked = ReadSettingFromRegistery_Data();
                ShowHideDataContainer(showDataToolStripMenuItem.Checked);
                ShowHideStatusbar(statusBarToolStripMenuItem.Checked);
                // Loading happens only when documentFileName was set before Load runs. The loaded
                // card is prepared, its front becomes the current side, and design mode follows
                // the Design radio button.
                if (!String.IsNullOrEmpty(documentFileName))
                {
                    fullCard = DocumentManager.Load(documentFileName);
                    PrepareFullCard(fullCard);
                    CurrentDocument = currentDocument_Front;
                    if (radioButton_Design.Checked) CurrentDocument.DesignMode = true;
                    else CurrentDocument.DesignMode = false;
                    mruManager.Add(documentFileName);
                    DoOpenDocument();

                    if (IsDocumentDataBound())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Only when the data loads successfully is the data panel forced visible.
                        // The card-status command and button are enabled only when the document
                        // also allows print status.
                        if (LoadDataToSplitPanelControl())
                        {
                            showDataToolStripMenuItem.Checked = true;

                            ShowHideDataContainer(showDataToolStripMenuItem.Checked);
                            if (CurrentDocument.EnablePrintStatus)
                            {
                                this.Commands["ChangeCardStatus"].Enable();
                                this.btnChangeCardStatus.Enabled = true;
                            }
                        }
                    }
                }
                EnableDisableDataControls();

                if (DataSource.IsDataBaseConnected())
                {
                    this.Commands["RefreshData"].Enable();
                    this.Commands["QueryEditor"].Enable();
                    this.btnRefreshData.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Resets the cursor on every path, including an exception thrown after the wait
                // cursor was set.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the font combo's items with the names of the installed font families, then
        /// disposes the collection. Any exception is swallowed, which can leave the list partly
        /// filled or empty.
        /// </summary>
        private void LoadFontNames()
        {
            try
            {
                System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
                cmbFontName.Items.Clear();
                foreach (FontFamily family in fonts.Families)
                {
                    cmbFontName.Items.Add(family.Name);
                }
                fonts.Dispose();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Registers an ODBC data source by calling SQLConfigDataSource with request code 1, which
        /// the ODBC installer API defines as adding a data source. Errors are shown in a message
        /// box.
        /// </summary>
        private void LoadDefaultDSN()
        {
            try
            {
                string tmpDbFilePath = @"C:\\";
                // Each key=value attribute ends with a null character, as the ODBC attribute
                // string format requires. The user id and password are left empty.
                string s = "DSN=ValviLio Access Data Source\0"
                                    + "Uid=\0"
                                    + "pwd=\0";

                SQLConfigDataSource(0, 1, "Microsoft Access Driver (*.MDB)\0", s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads toolbar images from resources embedded in this assembly. If a resource name is
        /// missing, the stream is null and Image.FromStream throws. The catch then swallows it, so
        /// that image and every one after it stay unset.
        /// </summary>
        private void LoadIconImageToControls()
        {
            try
            {
                Assembly executingAssembly = Assembly.GetAssembly(this.GetType());
                Stream stm = executingAssembly.GetManifestResourceStream("JalviVan.Resources.magEncode.png");
                toolStripButton_MagEncoding.Image = Image.FromStream(stm);

                stm = executingAssembly.GetManifestResourceStream("JalviVan.Resources.user_male_add.png");
                toolStripButton_add.Image = Image.FromStream(stm);

                stm = executingAssembly.GetManifestResourceStream("JalviVan.Resources.user_male_delete.png");
                toolStripButton2.Image = Image.FromStream(stm);

                stm = executingAssembly.GetManifestResourceStream("JalviVan.Resources.user_male_edit.png");
                toolStripButton_Edit.Image = Image.FromStream(stm);

                stm = executingAssembly.GetManifestResourceStream("JalviVan.Resources.swichMode3.png");
                tRefreshData.Image = Image.FromStream(stm);

                stm = executingAssembly.GetManifestResourceStream("JalviVan.Resources.switchMode.png");
                tSwitchMode.Image = Image.FromStream(stm);

                stm = executingAssembly.GetManifestResourceStream("JalviVan.Resources.edit-sql-query-1.png");
                tQueryEditor.Image = Image.FromStream(stm);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The single | evaluates IsDataBound on both sides, and the card counts as bound when
        /// either side is.
        /// </summary>
        private bool IsDocumentDataBound()
        {
            if (this.currentDocument_Front.IsDataBound() | this.currentDocument_Back.IsDataBound()) return true;
            else return false;
        }

        #region Methods to load settings

        /// <summary>
        /// Restores the text toolbar from the registry, falling back to Arial at size 12 when a
        /// value is empty, and builds drawAreaFont from the result. Any failure is swallowed and
        /// leaves the controls as far as they got.
        /// </summary>
        private void LoadTextFormatSettingsFromRegistry()
        {
            string tmp = "";
            try
            {
                tmp = ReadSettingFromRegistery_TextFormat_FontName();
                if (tmp != "") cmbFontName.Text = tmp;
                else cmbFontName.Text = "Arial";

                tmp = ReadSettingFromRegistery_TextFormat_FontSize();
                if (tmp != "") cmbFontSize.Text = tmp;
                else cmbFontSize.Text = "12";

                // The returned string is ignored, because the method applies the justification
                // itself through LoadSettingsForJustifyAlign.
                ReadSettingFromRegistery_TextFormat_AlignJustify();

                btn_Italics.Checked = ReadSettingFromRegistery_TextFormat_FontStyle("Italic");
                btnBold.Checked = ReadSettingFromRegistery_TextFormat_FontStyle("Bold");
                btn_UndrLine.Checked = ReadSettingFromRegistery_TextFormat_FontStyle("Underline");

                // The flags combine; for example, italic plus bold gives Italic | Bold. Starting
                // from Regular, which is zero, the first assignment acts the same as an OR.
                FontStyle style = FontStyle.Regular;
                if (btn_Italics.Checked) style = FontStyle.Italic;
                if (btnBold.Checked) style |= FontStyle.Bold;
                if (btn_UndrLine.Checked) style |= FontStyle.Underline;

                Font f = new Font(cmbFontName.Text, (float)Convert.ToDouble(cmbFontSize.Text), style);
                drawAreaFont = new Font(cmbFontName.Text, (float)Convert.ToDouble(cmbFontSize.Text), style);

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Restores the ruler, grid, data and status bar check states from the registry. The ruler
        /// and grid menu items and buttons are left disabled.
        /// </summary>
        private void LoadViewMenuSettingsFromRegistery()
        {
            try
            {
                showRulerToolStripMenuItem.Enabled = false;
                showRulerToolStripMenuItem.Checked = ReadSettingFromRegistery_Ruler();
                this.btnView_Ruler.Enabled = false;

                btnView_Ruler.Checked = ReadSettingFromRegistery_Ruler();


                this.showGridToolStripMenuItem.Enabled = false;
                showGridToolStripMenuItem.Checked = ReadSettingFromRegistery_Grid();
                // ShowGrid is set from the menu item and again from the button. Both come from the
                // same registry read, so it ends with the same value.
                ShowGrid = showGridToolStripMenuItem.Checked;

                this.btnView_Grid.Enabled = false;
                btnView_Grid.Checked = ReadSettingFromRegistery_Grid();
                ShowGrid = btnView_Grid.Checked;

                showDataToolStripMenuItem.Checked = ReadSettingFromRegistery_Data();
                statusBarToolStripMenuItem.Checked = ReadSettingFromRegistery_StatusBar();
            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region Methods to read/write settings from/to registry

        /// <summary>
        /// CreateSubKey opens the View key under the current user, or creates it if missing, so a
        /// first run reads the defaults instead of failing. The status bar defaults to hidden.
        /// </summary>
        private bool ReadSettingFromRegistery_StatusBar()
        {
            RegistryKey getKey = Registry.CurrentUser.CreateSubKey(@"Software\WELLADEX Solutions\RenreRo\Settings\View");
            return Convert.ToBoolean(getKey.GetValue("ShowStatusBar", false));
        }

        /// <summary>
        /// The data panel defaults to hidden when no value is stored.
        /// </summary>
        private bool ReadSettingFromRegistery_Data()
        {
            RegistryKey getKey = Registry.CurrentUser.CreateSubKey(@"Software\WELLADEX Solutions\RenreRo\Settings\View");
            return Convert.ToBoolean(getKey.GetValue("ShowData", false));
        }

        /// <summary>
        /// The grid defaults to shown when no value is stored.
        /// </summary>
        private bool ReadSettingFromRegistery_Grid()
        {
            RegistryKey getKey = Registry.CurrentUser.CreateSubKey(@"Software\WELLADEX Solutions\RenreRo\Settings\View");
            return Convert.ToBoolean(getKey.GetValue("ShowGrid", true));
        }

        /// <summary>
        /// The ruler defaults to shown when no value is stored.
        /// </summary>
        private bool ReadSettingFromRegistery_Ruler()
        {
            RegistryKey getKey = Registry.CurrentUser.CreateSubKey(@"Software\WELLADEX Solutions\RenreRo\Settings\View");
            return Convert.ToBoolean(getKey.GetValue("ShowRuler", true));
        }

        /// <summary>
        /// Returns an empty string when no value is stored, and the caller then falls back to
        /// Arial.
        /// </summary>
        private string ReadSettingFromRegistery_TextFormat_FontName()
        {
            RegistryKey getKey = Registry.CurrentUser.CreateSubKey(@"Software\WELLADEX Solutions\RenreRo\Settings\ToolbarDefaults");
            return getKey.GetValue("FontName", "").ToString();
        }

        /// <summary>
        /// Returns an empty string when no value is stored, and the caller then falls back to size
        /// 12.
        /// </summary>
        private string ReadSettingFromRegistery_TextFormat_FontSize()
        {
            RegistryKey getKey = Registry.CurrentUser.CreateSubKey(@"Software\WELLADEX Solutions\RenreRo\Settings\ToolbarDefaults");
            return getKey.GetValue("FontSize", "").ToString();
        }

        /// <summary>
        /// Reads the stored justification number, which defaults to 0, and applies it through
        /// LoadSettingsForJustifyAlign before returning it as text. A stored value that is not a
        /// whole number makes Convert.ToInt32 throw.
        /// </summary>
        private string ReadSettingFromRegistery_TextFormat_AlignJustify()
        {
            string tmp;
            RegistryKey getKey = Registry.CurrentUser.CreateSubKey(@"Software\WELLADEX Solutions\RenreRo\Settings\ToolbarDefaults");
            tmp = getKey.GetValue("TextJustificationAlign", 0).ToString();
            LoadSettingsForJustifyAlign(Convert.ToInt32(tmp));
            return tmp;
        }

        /// <summary>
        /// The style name, such as Italic, Bold or Underline, is the registry value name, and the
        /// style defaults to off.
        /// </summary>
        private bool ReadSettingFromRegistery_TextFormat_FontStyle(string styleName)
        {
            RegistryKey getKey = Registry.CurrentUser.CreateSubKey(@"Software\WELLADEX Solutions\RenreRo\Settings\ToolbarDefaults");
            return Convert.ToBoolean(getKey.GetValue(styleName, false));
        }
        #endregion
    }
}
