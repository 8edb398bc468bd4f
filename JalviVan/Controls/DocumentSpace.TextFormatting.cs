/*
 * Handles the editor's toolbar and menu events: text formatting, print-status settings from the
 * database dialog, record selection, object locking, mode switching, help, and the print, import
 * and file buttons. The formatting handlers all work the same way. Each builds a Font from the
 * font-name box, the size box and the bold, italic and underline buttons. With nothing selected,
 * that font becomes the default on both the front and back editors' draw areas, and the changed
 * value is saved under ToolbarDefaults; with a selection, the value goes to CurrentDocument
 * together with allowedToDoUndoRedo and the active draw area is repainted. Alignment pairs a
 * vertical group (top, centre, bottom) with a horizontal group (left, middle, right) as one code
 * from 1 to 9, and PerformTextFormatForAlignment, GetJustificationCode and
 * LoadSettingsForJustifyAlign share that mapping. Print-status settings travel from the
 * configuration dialog into DataSource and then into both the front and back documents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using JalviVan.Data;
using JalviVan.Objects;
using JalviVan.Printing;
using JalviVan.UndoRedo;

using Size = System.Drawing.Size;
using Button = System.Windows.Forms.Button;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;

namespace JalviVan.Controls
{
    public partial class DocumentSpace : UserControl, MRUSample.IMRUClient
    {
        #region DataSource

        /// <summary>
        /// Enable Disable Print Reprint Status
        /// </summary>
        /// <param name="frmDB"></param>
        private void EnableDisablePrintStatus_DS(frmDBConfiguration frmDB)
        {
            // The dialog's flag picks the path: when it is on, every print-status setting is
            // copied over; when it is off, only the enable flag is cleared.
            if (frmDB.EnablePrintStatus)
            {
                EnableDocumentPrintStatus_DS(frmDB);
            }
            else
            {
                DisableDocumentPrintStatus_DS();
            }
        }

        /// <summary>
        /// Copies the dialog's date-time field, text field and mark-all and unmark-all flags into
        /// DataSource and, when a document is open, into both the back and front documents, so both
        /// sides hold the same settings. It then enables the change-card-status command and the
        /// toolbar button together, so the menu and toolbar agree.
        /// </summary>
        private void EnableDocumentPrintStatus_DS(frmDBConfiguration frmDB)
        {
            DataSource.EnablePrintStatus = true;
            DataSource.DateTimeField_PStatus = frmDB.DateTimeField;
            DataSource.TextField_PStatus = frmDB.TextField;
            DataSource.MarkAllStatus = frmDB.MarkAllStatus;
            DataSource.UnMarkAllStatus = frmDB.UnMarkAllStatus;

            // The per-side copies are written only while a document is open; DataSource is updated
            // either way, and EnableDisableDocumentPrintStatus can push its values to the
            // documents later.
            if (CurrentDocument != null)
            {
                currentDocument_Back.EnablePrintStatus = true;
                currentDocument_Back.DateTimeField_PStatus = frmDB.DateTimeField;
                currentDocument_Back.TextField_PStatus = frmDB.TextField;
                currentDocument_Back.MarkAllStatus = frmDB.MarkAllStatus;
                currentDocument_Back.UnMarkAllStatus = frmDB.UnMarkAllStatus;

                currentDocument_Front.EnablePrintStatus = true;
                currentDocument_Front.DateTimeField_PStatus = frmDB.DateTimeField;
                currentDocument_Front.TextField_PStatus = frmDB.TextField;
                currentDocument_Front.MarkAllStatus = frmDB.MarkAllStatus;
                currentDocument_Front.UnMarkAllStatus = frmDB.UnMarkAllStatus;
            }
            Commands["ChangeCardStatus"].Enable();
            btnChangeCardStatus.Enabled = true;
        }

        /// <summary>
        /// Clears only the enable flag. The field names and mark flags stay in DataSource and in
        /// the documents, and the change-card-status command and button are disabled together.
        /// </summary>
        private void DisableDocumentPrintStatus_DS()
        {
            DataSource.EnablePrintStatus = false;
            DataSource.EnablePrintStatus = false;
            if (CurrentDocument != null)
            {
                currentDocument_Back.EnablePrintStatus = false;
                currentDocument_Front.EnablePrintStatus = false;
            }
            Commands["ChangeCardStatus"].Disable();
            btnChangeCardStatus.Enabled = false;
        }

        /// <summary>
        /// Enable and Disable the Print and Reprint Status
        /// </summary>
        private void EnableDisableDocumentPrintStatus()
        {
            // Pushes DataSource's current print-status settings into both sides. There is no null
            // check here, so currentDocument_Back and currentDocument_Front must both be set
            // before this is called.
            currentDocument_Back.EnablePrintStatus = DataSource.EnablePrintStatus;
            currentDocument_Back.DateTimeField_PStatus = DataSource.DateTimeField_PStatus;
            currentDocument_Back.TextField_PStatus = DataSource.TextField_PStatus;
            currentDocument_Back.MarkAllStatus = DataSource.MarkAllStatus;
            currentDocument_Back.UnMarkAllStatus = DataSource.UnMarkAllStatus;

            currentDocument_Front.EnablePrintStatus = DataSource.EnablePrintStatus;
            currentDocument_Front.DateTimeField_PStatus = DataSource.DateTimeField_PStatus;
            currentDocument_Front.TextField_PStatus = DataSource.TextField_PStatus;
            currentDocument_Front.MarkAllStatus = DataSource.MarkAllStatus;
            currentDocument_Front.UnMarkAllStatus = DataSource.UnMarkAllStatus;
        }

        private void lstv_Employee_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection only clears MultiRowSelect; the current record and ListRowIndexes
            // are left as they were.
            if (lstv_Employee.SelectedItems.Count > 0)
            {
                // When the open document has its own data source, the record index is set there
                // and the editor is repainted so the page shows that record; otherwise the
                // control's DataSource receives the index.
                if (CurrentDocument != null && CurrentDocument.DataSource != null)
                {
                    // The first selected index becomes the current record; with rows 2 and 5
                    // selected, record 2 is current.
                    CurrentDocument.DataSource.currentRecord = lstv_Employee.SelectedIndices[0];
                    CurrentEditor.Refresh();
                }
                else
                    DataSource.currentRecord = lstv_Employee.SelectedIndices[0];
                // ListRowIndexes is rebuilt on every change, holding each selected index as a
                // string, so rows 2 and 5 give "2" and "5". MultiRowSelect is true whenever at
                // least one row is selected, even a single one.
                DataSource.ListRowIndexes = new ArrayList();
                for (int i = 0; i < lstv_Employee.SelectedItems.Count; i++)
                    DataSource.ListRowIndexes.Add(lstv_Employee.SelectedIndices[i].ToString());
                DataSource.MultiRowSelect = true;
            }
            else
                DataSource.MultiRowSelect = false;
        }

        private void showFieldsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally; nothing is read back from the dialog after it closes.
            frmDBFields frmDBFields = new frmDBFields();
            frmDBFields.StartPosition = FormStartPosition.CenterScreen;
            frmDBFields.ShowDialog();
        }

        private void userManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the modal dialog closes, the logout menu item is disabled if the dialog
            // reports logoutEnable as false; this handler never turns it back on.
            Jalvivan.UserManagement.frmUserManagement objfrmUserManagement = new Jalvivan.UserManagement.frmUserManagement();
            objfrmUserManagement.ShowDialog();
            if (objfrmUserManagement.logoutEnable == false)
                logoutToolStripMenuItem.Enabled = false;
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs anError)
        {
        }

        private void lstv_Employee_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a row hands over to EditData for the selected record.
            EditData();
        }

        private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Raise a logout event

            if (!CloseDocumentWithPrompt("Would you like to save the changes before closing (Y/N)?", "Close"))
                return;

            // Reached only when CloseDocumentWithPrompt returns true; a false return leaves the
            // session and the document as they are.
            LogoutEvent();
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowObjectProperties();
        }

        /// <summary>
        /// Lock and Unlock Selected objects
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every selected object is changed inside one compound history entry, so a single undo
            // reverts the whole lock or unlock.
            List<DrawObject> myObjects = CurrentDocument.GetSelectedObjects();
            CurrentDocument.History.BeginCompoundDo();

            foreach (DrawObject drawObject in myObjects)
            {
                // The clone is taken before the change and serves as the saved state for undo.
                DrawObject undoObject = (DrawObject)drawObject.Clone();

                // The menu item's Checked state, read at click time, applies the same lock value
                // to every selected object.
                if (lockToolStripMenuItem.Checked)
                {
                    drawObject.DoLockObject(true);
                }
                else
                {
                    drawObject.DoLockObject(false);
                }

                // History records an object only when DoLockObject reports a change, so an object
                // already in the requested state adds nothing to the compound entry.
                if (drawObject.objectPropertyChanged)
                {
                    // The memento gets the object's position in Items, found with Equals, together
                    // with the clone taken before the change.
                    int itemIndex = CurrentDocument.Items.FindIndex(draw => draw.Equals(drawObject));
                    CurrentDocument.History.Do(new EditDrawObjectMemento(itemIndex, undoObject));
                }
            }

            // group everything as one entry
            CurrentDocument.History.EndCompoundDo();
        }

        #endregion

        #region Form Events

        private void tCombo_Filter_TextChanged(object sender, EventArgs e)
        {

        }

        private void tCombo_Filter_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void tZoom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key that is not a numeric character is swallowed. Backspace is not exempted
            // here, unlike in TrapKey.
            if (!Char.IsNumber(e.KeyChar))
            {
                e.Handled = true;

            }
        }

        private void tZoom_TextChanged(object sender, EventArgs e)
        {

        }

        private void tSwitchMode_Click(object sender, EventArgs e)
        {
            try
            {
                // Flips the pair of radio buttons and sets ModeName to match. ModeName must be set
                // first, because both DispalyModeName and the popup read it.
                if (radioButton_Design.Checked)
                {
                    radioButton_Design.Checked = false;
                    radioButton_Data.Checked = true;
                    ModeName = "Data Mode";
                }
                else
                {
                    radioButton_Design.Checked = true;
                    radioButton_Data.Checked = false;
                    ModeName = "Design Mode";
                }
                DispalyModeName(ModeName);
                DisplayMode();
            }
            catch (Exception ex)
            {
            }
        }

        private void DisplayMode()
        {
            // A background thread calls ShowModeNameScreen, which posts the real work back to the
            // UI thread with BeginInvoke. This thread waits half a second and then aborts the
            // worker, which by then has normally finished posting.
            Thread th = new Thread(ShowModeNameScreen);
            th.IsBackground = true;
            th.Start();
            // The sleep blocks the UI thread, so the posted popup is created only after this
            // handler returns.
            Thread.Sleep(500);
            th.Abort();
        }

        public void ShowModeNameScreen()
        {
            // Off the UI thread, the method re-posts itself through BeginInvoke and returns. On
            // the UI thread, it shows a modeless form with the current ModeName.
            if (InvokeRequired)
            {
                BeginInvoke(new ShowModeNameDelegate(ShowModeNameScreen));
            }
            else
            {
                frmModeDisplay frmModeDisplay = new frmModeDisplay(ModeName);
                frmModeDisplay.StartPosition = FormStartPosition.CenterParent;
                frmModeDisplay.Show();
            }
        }

        /// <summary>
        /// Loads the Online Help
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The help document is looked up next to the executable and opened with the
                // shell's default handler. A missing file or a missing viewer throws, and the
                // catch reports it.
                string mStrHelpFilePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\ValviLio.pdf";
                Process.Start(mStrHelpFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to load help file", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void zoomInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoZoomIn();
        }

        private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoZoomOut();
        }

        private void duplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calls DoDulplicate, which handles duplication of the selection.
            DoDulplicate();
        }

        /// <summary>
        /// Make the selected text is Bold or change the Backend Default Text Bold Mode
        ///    No Text is Selected                  ----Changes the Editor Tools
        /// Single and Multiple Text Selection      ----Changes the Lib FOnt Bold
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBold_Click(object sender, EventArgs e)
        {
            try
            {
                // The style is rebuilt from all three toggle buttons, not just this one, so the
                // other styles are kept; for example, italic and bold checked with underline off
                // gives Italic | Bold.
                FontStyle fs = FontStyle.Regular;
                if (btn_Italics.Checked)
                    fs = FontStyle.Italic;
                if (btnBold.Checked)
                    fs = fs | FontStyle.Bold;
                if (btn_UndrLine.Checked)
                    fs = fs | FontStyle.Underline;

                Font newFont = new Font(cmbFontName.Text, (float)Convert.ToDouble(cmbFontSize.Text), fs);
                // With nothing selected, the font becomes the default for new text on both the
                // front and back editors, and only the bold flag is saved.
                if (CurrentDocument.Items.SelectionCount == 0)
                {
                    editor.drawArea1.Font = newFont;
                    backEditor.drawArea1.Font = newFont;
                    WriteSettingsToRegistery("Bold", newFont.Bold, "\\ToolbarDefaults");
                }
                else
                {
                    // first check for undo/redo and set the operating mode
                    CurrentDocument.SetTextObjectFontBold(btnBold.Checked, allowedToDoUndoRedo);
                    // Invalidating the active draw area repaints it with the new formatting.
                    CurrentEditor.drawArea1.Invalidate();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Make the selected text is Italic or change the Backend Default Text Italic Mode
        /// No Text is Selected                  ----Changes the Editor Tools
        /// Single and Multiple Text Selection      ----Changes the Lib Font Italic
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Italics_Click(object sender, EventArgs e)
        {
            try
            {
                // The combined style comes from all three buttons, as in btnBold_Click, so
                // clicking italic keeps the bold and underline states.
                FontStyle fs = FontStyle.Regular;
                if (btn_Italics.Checked)
                    fs = FontStyle.Italic;
                if (btnBold.Checked)
                    fs = fs | FontStyle.Bold;
                if (btn_UndrLine.Checked)
                    fs = fs | FontStyle.Underline;
                // The name and size come from the combo boxes; an unparsable size ends in the
                // catch and nothing changes.
                Font newFont = new Font(cmbFontName.Text, (float)Convert.ToDouble(cmbFontSize.Text), fs);
                // No selection updates both editors' default font and saves just the italic flag
                // under ToolbarDefaults.
                if (CurrentDocument.Items.SelectionCount == 0)
                {
                    editor.drawArea1.Font = newFont;
                    backEditor.drawArea1.Font = newFont;
                    WriteSettingsToRegistery("Italic", newFont.Italic, "\\ToolbarDefaults");
                }
                else
                {
                    // first check for undo/redo and set the operating mode
                    CurrentDocument.SetTextObjectFontItalic(btn_Italics.Checked, allowedToDoUndoRedo);
                    CurrentEditor.drawArea1.Invalidate();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Make the selected text is Underline or change the Backend Default Text Underline Mode
        /// No Text is Selected                  ----Changes the Editor Tools
        /// Single and Multiple Text Selection      ----Changes the Lib Font underline
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_UndrLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Same combining rule: for example, only underline checked gives
                // FontStyle.Underline, and adding bold gives Underline | Bold.
                FontStyle fs = FontStyle.Regular;
                if (btn_Italics.Checked)
                    fs = FontStyle.Italic;
                if (btnBold.Checked)
                    fs = fs | FontStyle.Bold;
                if (btn_UndrLine.Checked)
                    fs = fs | FontStyle.Underline;
                // A font built this way throws for an invalid size, and that stops the whole
                // handler.
                Font newFont = new Font(cmbFontName.Text, (float)Convert.ToDouble(cmbFontSize.Text), fs);
                // The no-selection branch sets the default for both editors and saves only the
                // underline flag.
                if (CurrentDocument.Items.SelectionCount == 0)
                {
                    editor.drawArea1.Font = newFont;
                    backEditor.drawArea1.Font = newFont;
                    WriteSettingsToRegistery("Underline", newFont.Underline, "\\ToolbarDefaults");
                }
                else
                {
                    // first check for undo/redo and set the operating mode
                    CurrentDocument.SetTextObjectFontUnderLine(btn_UndrLine.Checked, allowedToDoUndoRedo);
                    CurrentEditor.drawArea1.Invalidate();
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void cmbFontName_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads a text object's font and position into the toolbar, the reverse of what the click
        /// handlers do.
        /// </summary>
        private void SetTextFormatingValues(Font Font, DrawText2.TextPosition textDirection)
        {
            try
            {

                // These are common to single and multiple selection
                string mstrfontname = Font.Name;
                string mstrFsize = Font.Size.ToString();
                bool mstrFBold = Font.Bold;
                bool mstrFItalic = Font.Italic;
                bool mstrFUnderLine = Font.Underline;

                // Setting Checked from code does not raise Click, so the formatting Click handlers
                // do not run here.
                btnBold.Checked = mstrFBold;
                btn_Italics.Checked = mstrFItalic;
                btn_UndrLine.Checked = mstrFUnderLine;
                // Changing SelectedIndex raises cmbFontName_SelectedIndexChanged, which builds a
                // font from the toolbar and applies it. The style buttons are set above so that
                // handler sees them, but at that moment the size box still holds its old value. If
                // the name is not in the list, FindString gives -1 and the handler returns at
                // once.
                cmbFontName.SelectedIndex = cmbFontName.FindString(mstrfontname);
                cmbFontSize.Text = mstrFsize;
                // Each position checks one vertical and one horizontal button; the other buttons
                // in each group are not cleared here.
                switch (textDirection)
                {
                    case DrawText2.TextPosition.BottomCenter:
                        btn_txtJustifyBottom.Checked = true;
                        btn_TextALignMiddle.Checked = true;
                        break;
                    case DrawText2.TextPosition.BottomLeft:
                        btn_txtJustifyBottom.Checked = true;
                        btn_TextALignLeft.Checked = true;
                        break;
                    case DrawText2.TextPosition.BottomRight:
                        btn_txtJustifyBottom.Checked = true;
                        btn_TextALignRight.Checked = true;
                        break;
                    case DrawText2.TextPosition.CenterCentre:
                        btn_txtJustifyCentre.Checked = true;
                        btn_TextALignMiddle.Checked = true;
                        break;
                    case DrawText2.TextPosition.CenterLeft:
                        btn_txtJustifyCentre.Checked = true;
                        btn_TextALignLeft.Checked = true;
                        break;
                    case DrawText2.TextPosition.CenterRight:
                        btn_txtJustifyCentre.Checked = true;
                        btn_TextALignRight.Checked = true;
                        break;
                    case DrawText2.TextPosition.TopCenter:
                        btn_txtJustifyTop.Checked = true;
                        btn_TextALignMiddle.Checked = true;
                        break;
                    case DrawText2.TextPosition.TopLeft:
                        btn_txtJustifyTop.Checked = true;
                        btn_TextALignLeft.Checked = true;
                        break;
                    case DrawText2.TextPosition.TopRight:
                        btn_txtJustifyTop.Checked = true;
                        btn_TextALignRight.Checked = true;
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void LoadSettingsForJustifyAlign(int textDirection)
        {
            // The reverse of GetJustificationCode. The code picks the vertical group by range (1–3
            // bottom, 4–6 centre, 7–9 top) and the horizontal button by its place within that
            // range (left, middle, right). For example, 8 checks top and middle. Any other value,
            // including 0, changes nothing, and no button is cleared.
            switch (textDirection)
            {
                case 1:
                    btn_txtJustifyBottom.Checked = true;
                    btn_TextALignLeft.Checked = true;
                    break;
                case 2:
                    btn_txtJustifyBottom.Checked = true;
                    btn_TextALignMiddle.Checked = true;
                    break;
                case 3:
                    btn_txtJustifyBottom.Checked = true;
                    btn_TextALignRight.Checked = true;
                    break;
                case 4:
                    btn_txtJustifyCentre.Checked = true;
                    btn_TextALignLeft.Checked = true;
                    break;
                case 5:
                    btn_txtJustifyCentre.Checked = true;
                    btn_TextALignMiddle.Checked = true;
                    break;
                case 6:
                    btn_txtJustifyCentre.Checked = true;
                    btn_TextALignRight.Checked = true;
                    break;
                case 7:
                    btn_txtJustifyTop.Checked = true;
                    btn_TextALignLeft.Checked = true;
                    break;
                case 8:
                    btn_txtJustifyTop.Checked = true;
                    btn_TextALignMiddle.Checked = true;
                    break;
                case 9:
                    btn_txtJustifyTop.Checked = true;
                    btn_TextALignRight.Checked = true;
                    break;
            }
        }

        private void cmbFontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // No font name is chosen, so there is nothing to apply.
                if (cmbFontName.SelectedIndex < 0)
                    return;
                // The style flags are gathered the same way as in the style buttons, so changing
                // the font name keeps bold, italic and underline as shown.
                FontStyle fs = FontStyle.Regular;
                if (btn_Italics.Checked)
                    fs = FontStyle.Italic;
                if (btnBold.Checked)
                    fs = fs | FontStyle.Bold;
                if (btn_UndrLine.Checked)
                    fs = fs | FontStyle.Underline;

                // The size comes from cmbFontSize, so an invalid size there also blocks a change
                // of font name.
                Font newFont = new Font(cmbFontName.Text, (float)Convert.ToDouble(cmbFontSize.Text), fs);
                if (CurrentDocument.Items.SelectionCount == 0)
                {
                    // With nothing selected, both editors get the new default font, but only the
                    // name is saved.
                    editor.drawArea1.Font = newFont;
                    backEditor.drawArea1.Font = newFont;
                    WriteSettingsToRegistery("FontName", newFont.Name, "\\ToolbarDefaults");
                }
                else
                {
                    // first check for undo/redo and set the operating mode
                    CurrentDocument.SetTextObjectFontName(newFont.Name, allowedToDoUndoRedo);
                    CurrentEditor.drawArea1.Invalidate();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void cmbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FontStyle fs = FontStyle.Regular;
                if (btn_Italics.Checked)
                    fs = FontStyle.Italic;
                if (btnBold.Checked)
                    fs = fs | FontStyle.Bold;
                if (btn_UndrLine.Checked)
                    fs = fs | FontStyle.Underline;
                // For example, "12" in the size box with only bold checked gives a 12-point bold
                // font in the chosen face.
                Font newFont = new Font(cmbFontName.Text, (float)Convert.ToDouble(cmbFontSize.Text), fs);
                // No selection: both editors take the font, and its Size is saved as text, so 12
                // is stored as "12".
                if (CurrentDocument.Items.SelectionCount == 0)
                {
                    editor.drawArea1.Font = newFont;
                    backEditor.drawArea1.Font = newFont;
                    WriteSettingsToRegistery("FontSize", newFont.Size.ToString(), "\\ToolbarDefaults");
                }
                else
                {
                    // first check for undo/redo and set the operating mode
                    CurrentDocument.SetTextObjectFontSize(newFont.Size, allowedToDoUndoRedo);
                    CurrentEditor.drawArea1.Invalidate();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void cmbFontSize_TextChanged(object sender, EventArgs e)
        {

        }


        #endregion

        #region Methods

        /// <summary>
        /// Turns the checked alignment buttons into a position. With nothing selected, it sets that
        /// position on both editors and saves its code, 1 to 9, as TextJustificationAlign, the same
        /// codes LoadSettingsForJustifyAlign reads back. With a selection, it passes the code from
        /// GetJustificationCode to the document.
        /// </summary>
        private void PerformTextFormatForAlignment()
        {
            int status = 0;
            try
            {
                if (CurrentDocument.Items.SelectionCount == 0)
                {
                    // The vertical group is checked in the order bottom, then centre, else top;
                    // within it the order is left, then middle, else right. If no button in a
                    // group is checked, the last branch wins, so a toolbar with nothing checked
                    // gives TopRight, code 9.
                    if (btn_txtJustifyBottom.Checked)
                    {
                        if (btn_TextALignLeft.Checked)
                        {
                            editor.drawArea1.Position = DrawText2.TextPosition.BottomLeft;
                            backEditor.drawArea1.Position = DrawText2.TextPosition.BottomLeft;
                            WriteSettingsToRegistery("TextJustificationAlign", "1", "\\ToolbarDefaults");
                        }
                        else if (btn_TextALignMiddle.Checked)
                        {
                            editor.drawArea1.Position = DrawText2.TextPosition.BottomCenter;
                            backEditor.drawArea1.Position = DrawText2.TextPosition.BottomCenter;
                            WriteSettingsToRegistery("TextJustificationAlign", "2", "\\ToolbarDefaults");
                        }
                        else
                        {
                            editor.drawArea1.Position = DrawText2.TextPosition.BottomRight;
                            backEditor.drawArea1.Position = DrawText2.TextPosition.BottomRight;
                            WriteSettingsToRegistery("TextJustificationAlign", "3", "\\ToolbarDefaults");
                        }
                    }
                    else if (btn_txtJustifyCentre.Checked)
                    {
                        if (btn_TextALignLeft.Checked)
                        {
                            editor.drawArea1.Position = DrawText2.TextPosition.CenterLeft;
                            backEditor.drawArea1.Position = DrawText2.TextPosition.CenterLeft;
                            WriteSettingsToRegistery("TextJustificationAlign", "4", "\\ToolbarDefaults");
                        }
                        else if (btn_TextALignMiddle.Checked)
                        {
                            editor.drawArea1.Position = DrawText2.TextPosition.CenterCentre;
                            backEditor.drawArea1.Position = DrawText2.TextPosition.CenterCentre;
                            WriteSettingsToRegistery("TextJustificationAlign", "5", "\\ToolbarDefaults");
                        }
                        else
                        {
                            editor.drawArea1.Position = DrawText2.TextPosition.CenterRight;
                            backEditor.drawArea1.Position = DrawText2.TextPosition.CenterRight;
                            WriteSettingsToRegistery("TextJustificationAlign", "6", "\\ToolbarDefaults");
                        }
                    }
                    else
                    {
                        if (btn_TextALignLeft.Checked)
                        {
                            editor.drawArea1.Position = DrawText2.TextPosition.TopLeft;
                            backEditor.drawArea1.Position = DrawText2.TextPosition.TopLeft;
                            WriteSettingsToRegistery("TextJustificationAlign", "7", "\\ToolbarDefaults");
                        }
                        else if (btn_TextALignMiddle.Checked)
                        {
                            editor.drawArea1.Position = DrawText2.TextPosition.TopCenter;
                            backEditor.drawArea1.Position = DrawText2.TextPosition.TopCenter;
                            WriteSettingsToRegistery("TextJustificationAlign", "8", "\\ToolbarDefaults");
                        }
                        else
                        {
                            editor.drawArea1.Position = DrawText2.TextPosition.TopRight;
                            backEditor.drawArea1.Position = DrawText2.TextPosition.TopRight;
                            WriteSettingsToRegistery("TextJustificationAlign", "9", "\\ToolbarDefaults");
                        }
                    }
                    // This runs only on the no-selection path and leaves at most one checked
                    // button in each group.
                    UncheckOtherAlignmentButtons();
                }
                else
                {
                    // On this path status always ends up between 1 and 9, since
                    // GetJustificationCode has no case that returns 0.
                    status = GetJustificationCode();
                    CurrentDocument.SetTextObjectJustification(status, allowedToDoUndoRedo);
                    CurrentEditor.drawArea1.Invalidate();
                }
            }
            catch (Exception ex)
            {
            }
        }
        private int GetJustificationCode()
        {
            // The code equals 3 × row + column + 1, with rows bottom 0, centre 1, top 2 and
            // columns left 0, middle 1, right 2. For example, centre and right give 3 × 1 + 2 + 1
            // = 6, and top and middle give 8.
            int status = 0;
            if (btn_txtJustifyBottom.Checked)
            {
                if (btn_TextALignLeft.Checked)
                {
                    status = 1;
                }
                else if (btn_TextALignMiddle.Checked)
                {
                    status = 2;
                }
                else
                {
                    status = 3;
                }
            }
            else if (btn_txtJustifyCentre.Checked)
            {
                if (btn_TextALignLeft.Checked)
                {
                    status = 4;
                }
                else if (btn_TextALignMiddle.Checked)
                {
                    status = 5;
                }
                else
                {
                    status = 6;
                }
            }
            else
            {
                if (btn_TextALignLeft.Checked)
                {
                    status = 7;
                }
                else if (btn_TextALignMiddle.Checked)
                {
                    status = 8;
                }
                else
                {
                    status = 9;
                }
            }
            return status;
        }

        private void btn_TextALignLeft_Click(object sender, EventArgs e)
        {
            // Each horizontal handler checks its own button and clears the other two before
            // applying, so the group behaves like radio buttons.
            btn_TextALignLeft.Checked = true;
            btn_TextALignMiddle.Checked = false;
            btn_TextALignRight.Checked = false;
            PerformTextFormatForAlignment();
        }

        private void UncheckOtherAlignmentButtons()
        {
            // Keeps the first checked button of each group, in the order left, middle, right and
            // then top, centre, bottom, and clears the rest. With no horizontal button checked,
            // that group is left alone.
            if (btn_TextALignLeft.Checked)
            {
                btn_TextALignMiddle.Checked = false;
                btn_TextALignRight.Checked = false;
            }
            else if (btn_TextALignMiddle.Checked)
            {
                btn_TextALignLeft.Checked = false;
                btn_TextALignRight.Checked = false;
            }
            else if (btn_TextALignRight.Checked)
            {
                btn_TextALignMiddle.Checked = false;
                btn_TextALignLeft.Checked = false;
            }
            if (btn_txtJustifyTop.Checked)
            {
                btn_txtJustifyCentre.Checked = false;
                btn_txtJustifyBottom.Checked = false;
            }
            else if (btn_txtJustifyCentre.Checked)
            {
                btn_txtJustifyTop.Checked = false;
                btn_txtJustifyBottom.Checked = false;
            }
            else
            {
                // With neither top nor centre checked, this branch clears those two and leaves
                // bottom as it was, checked or not.
                btn_txtJustifyTop.Checked = false;
                btn_txtJustifyCentre.Checked = false;
            }
        }
        private void btn_TextALignMiddle_Click(object sender, EventArgs e)
        {
            // Checks middle, clears left and right, then applies the position.
            btn_TextALignMiddle.Checked = true;
            btn_TextALignLeft.Checked = false;
            btn_TextALignRight.Checked = false;
            PerformTextFormatForAlignment();
        }

        private void btn_TextALignRight_Click(object sender, EventArgs e)
        {
            // Checks right, clears left and middle, then applies the position.
            btn_TextALignRight.Checked = true;
            btn_TextALignMiddle.Checked = false;
            btn_TextALignLeft.Checked = false;
            PerformTextFormatForAlignment();
        }

        private void btn_txtJustifyBottom_Click(object sender, EventArgs e)
        {
            // The vertical handlers follow the same pattern: check their own button, clear the
            // other two, then apply.
            btn_txtJustifyBottom.Checked = true;
            btn_txtJustifyTop.Checked = false;
            btn_txtJustifyCentre.Checked = false;
            PerformTextFormatForAlignment();
        }


        private void btn_txtJustifyCentre_Click(object sender, EventArgs e)
        {
            // Checks centre, clears top and bottom, then applies.
            btn_txtJustifyCentre.Checked = true;
            btn_txtJustifyTop.Checked = false;
            btn_txtJustifyBottom.Checked = false;
            PerformTextFormatForAlignment();
        }

        private void btn_txtJustifyTop_Click(object sender, EventArgs e)
        {
            // Checks top, clears centre and bottom, then applies.
            btn_txtJustifyTop.Checked = true;
            btn_txtJustifyCentre.Checked = false;
            btn_txtJustifyBottom.Checked = false;
            PerformTextFormatForAlignment();
        }

        private void btn_TextALignLeft_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click, so both groups are tidied before the click handler
            // sets the new state.
            UncheckOtherAlignmentButtons();
        }

        private void cmbFontSize_Enter(object sender, EventArgs e)
        {

        }

        private void cmbFontSize_Click(object sender, EventArgs e)
        {

        }

        private void cmbFontSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys that TrapKey rejects are marked handled, so they never reach the size box.
            e.Handled = TrapKey(e.KeyChar);
        }

        private bool TrapKey(char p)
        {
            bool blnTrap = false;
            // Returns true, which swallows the key, for anything other than a numeric character or
            // Backspace (code 8). For example, '1' and '4' pass, while '.' and ',' are trapped, so
            // typed sizes are whole numbers.
            if (!Char.IsNumber(p) && p != 8)
            {
                blnTrap = true;
            }
            return blnTrap;
        }
        #endregion

        #region Print, import and file buttons

        /// <summary>
        /// Event Handler for ToolStripButton - Print
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mAPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The front document's selection is cleared first, so nothing is selected when the
                // print dialog opens.
                currentDocument_Front.Items.UnselectAll();

                // The engine gets both sides with the front as its main Document, the active
                // editor and this control as parent, all before ShowA4Dialog runs.
                printEngine.CurrentDocument_Back = currentDocument_Back;
                printEngine.CurrentDocument_Front = currentDocument_Front;
                printEngine.Document = currentDocument_Front;
                printEngine.MyParent = this;
                printEngine.Editor = CurrentEditor;
                printEngine.ShowA4Dialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Configuration of the Database - Connection settings ,tables and Fields ,Primary Fields,etc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                frmDBConfiguration objfrmDBConfiguration = new frmDBConfiguration();
                objfrmDBConfiguration.StartPosition = FormStartPosition.CenterScreen;
                // The dialog receives DataSource before it is shown, so it works from the
                // control's current connection settings.
                objfrmDBConfiguration.DataSource = DataSource;
                DataSource.fieledStructure objfieldStructure = new DataSource.fieledStructure();
                DataSource.PKField objPKField = new DataSource.PKField();
                // Nothing changes unless the dialog closes with OK.
                if (objfrmDBConfiguration.ShowDialog() == DialogResult.OK)
                {
                    // The list is cleared and the wait cursor shown first. Refresh repaints at
                    // once, because the reload that follows runs on the UI thread.
                    lstv_Employee.Items.Clear();
                    Cursor = Cursors.WaitCursor;

                    this.Refresh();

                    // Find searches nested containers by name. A missing name gives an empty
                    // array, so indexing [0] throws and the catch shows its message; as gives null
                    // when the control has a different type.
                    CheckBox checkBox_UniqueKey = objfrmDBConfiguration.Controls.Find("checkBox_UniqueKey", true)[0] as CheckBox;
                    ListView listView_Selected = objfrmDBConfiguration.Controls.Find("listView_Selected", true)[0] as ListView;
                    ListView listView_datasource = objfrmDBConfiguration.Controls.Find("listView_datasource", true)[0] as ListView;
                    ListView listViewtableViews = objfrmDBConfiguration.Controls.Find("listViewtableViews", true)[0] as ListView;
                    ListView listView_PTIColumns = objfrmDBConfiguration.Controls.Find("listView_PTIColumns", true)[0] as ListView;
                    ComboBox comboBox_FieldList = objfrmDBConfiguration.Controls.Find("comboBox_FieldList", true)[0] as ComboBox;
                    ComboBox cmbtable = objfrmDBConfiguration.Controls.Find("cmbtable", true)[0] as ComboBox;
                    objfieldStructure = objfrmDBConfiguration.PKFieldSelected;
                    // Print-status settings are applied before the field list is built, and the
                    // field list also receives the enable flag.
                    EnableDisablePrintStatus_DS(objfrmDBConfiguration);
                    FillCompleteFieldList(cmbtable, objfrmDBConfiguration.EnablePrintStatus, checkBox_UniqueKey,
                        listView_Selected, listView_datasource, objfieldStructure);

                    bool tempstatus;
                    // Mark-all wins if both flags are set. Either path runs MarkAllPrintStatus on
                    // the dialog's text field and then refills the container table before the list
                    // is rebuilt.
                    if (objfrmDBConfiguration.MarkAllStatus == true)
                    {
                        tempstatus = MarkAllPrintStatus(true, objfrmDBConfiguration.TextField);
                        DataSource.FillContainerTable();
                    }
                    else if (objfrmDBConfiguration.UnMarkAllStatus == true)
                    {
                        tempstatus = MarkAllPrintStatus(false, objfrmDBConfiguration.TextField);
                        DataSource.FillContainerTable();
                    }

                    // Rebuilds the list view from the table named by DataSource.TableName, after
                    // any mark or unmark pass.
                    DataSource.list_DataView(ref lstv_Employee, DataSource.TableName);

                    EnableDisableDataControls();
                    EnableDisableEmployeeAER();
                    Commands["RefreshData"].Enable();
                    Commands["QueryEditor"].Enable();
                    btnRefreshData.Enabled = true;
                    // The data panel is made visible by checking the menu item and passing its
                    // state on.
                    showDataToolStripMenuItem.Checked = true;
                    ShowHideDataContainer(showDataToolStripMenuItem.Checked);
                    if (CurrentDocument != null)
                        CurrentEditor.Refresh();

                    // This reset covers the success path; the finally block restores the cursor on
                    // failure as well.
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, "Configure Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void tCombo_Filter_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripComboBox cmbField = (System.Windows.Forms.ToolStripComboBox)sender;
            // Acts only while the combo has focus, so changes to its selection made from code are
            // ignored.
            if (cmbField.Focused == false)
                return;
            // Passes tCombo_Filterby, the chosen text and the current table name on to DataSource.
            DataSource.GetTableTextFieldsTOCombobox_SearchText(tCombo_Filterby, tCombo_Filter.Text, DataSource.TableName);
        }

        private void btnNewDocument_Click(object sender, EventArgs e)
        {
            NewDocument();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenDocument();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseDocument();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveDocument();
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            SaveDocumentAs();
        }

        private void btnProperties_Click(object sender, EventArgs e)
        {
            ShowDocumentProperties();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            try
            {
                frmPageSetup dlg = new frmPageSetup();
                // The dialog gets fullCard and the current document; its result is not used here.
                dlg.fullCardDocuments = fullCard;
                dlg.Document = CurrentDocument;
                dlg.StartPosition = FormStartPosition.CenterParent;
                DialogResult result = dlg.ShowDialog();
            }
            catch (Exception ex)
            {
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btnSheetPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The same steps as mAPrint_Click: clear the front selection, give the engine both
                // sides, the editor and this control, then open the A4 dialog.
                currentDocument_Front.Items.UnselectAll();

                printEngine.CurrentDocument_Back = currentDocument_Back;
                printEngine.CurrentDocument_Front = currentDocument_Front;
                printEngine.Document = currentDocument_Front;
                printEngine.MyParent = this;
                printEngine.Editor = CurrentEditor;
                printEngine.ShowA4Dialog(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnUserManagement_Click(object sender, EventArgs e)
        {
            // Matches the user-management menu item: after the modal dialog, logout is disabled if
            // the dialog reports logoutEnable as false.
            Jalvivan.UserManagement.frmUserManagement objfrmUserManagement = new Jalvivan.UserManagement.frmUserManagement();
            objfrmUserManagement.ShowDialog();
            if (objfrmUserManagement.logoutEnable == false)
                logoutToolStripMenuItem.Enabled = false;
        }

        #endregion
    }
}
