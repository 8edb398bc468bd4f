/*
 * These tests drive the main window the way a user does, by clicking ribbon buttons, menu and
 * tool-strip items and answering the dialogs they open, and then check DocumentSpace, its editors
 * and FrmMain's title and status bar. Each dialog answer (CardProperties, Ui.FileDialog, Ui.Press,
 * Ui.OnNextDialog) has to be queued before the click that opens the dialog. The constructor
 * snapshots every value under CompanyKey into savedSettings, and Dispose writes that snapshot
 * back, so view settings and toolbar defaults written during one test cannot reach the next. Image
 * and card files go to a per-instance temp folder that Dispose removes. Private state, such as the
 * card's back side, is read through reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JalviVan.Controls;
using JalviVan.Core;
using JalviVan.Objects;
using Microsoft.Win32;
using ValviLio;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>
    /// The main window's jobs through DocumentSpace as FrmMain hosts it: ribbon buttons, menu and
    /// tool-strip items, the dialogs they open and what reaches FrmMain's title and status bar.
    /// The HKCU settings DocumentSpace reads and writes are put back after each test.
    /// </summary>
    public class DocumentSpaceTests : IDisposable
    {
        /// <summary>
        /// Root of the registry subtree that is snapshotted and restored. ViewKey and DefaultsKey
        /// sit inside it and are what the tests preset and read back.
        /// </summary>
        const string CompanyKey = @"Software\WELLADEX Solutions";
        const string ViewKey = CompanyKey + @"\RenreRo\Settings\View";
        const string DefaultsKey = CompanyKey + @"\RenreRo\Settings\ToolbarDefaults";

        /// <summary>
        /// Maps each full key path to its value names and values as they were at construction. A
        /// path missing from this map means the key did not exist then, so Restore deletes it.
        /// </summary>
        readonly Dictionary<string, Dictionary<string, object>> savedSettings = new Dictionary<string, Dictionary<string, object>>();
        /// <summary>
        /// The GUID suffix gives each test instance its own folder, so files from different tests
        /// never collide.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "docspace-" + Guid.NewGuid().ToString("N"));
        FrmMain main;
        DocumentSpace space;

        public DocumentSpaceTests()
        {
            // On a machine with no such key nothing is saved, and Dispose then removes whatever
            // the test created.
            using (var key = Registry.CurrentUser.OpenSubKey(CompanyKey))
                if (key != null)
                    Save(key, CompanyKey);
            Directory.CreateDirectory(temp);
        }

        public void Dispose()
        {
            // main stays null when a test fails before Start.
            if (main != null)
                main.Dispose();
            // Restoring after the form is disposed also rolls back anything written while it
            // closes.
            Restore(CompanyKey);
            // Recursive delete, because the folder holds the png and the .sid files the tests
            // write.
            Directory.Delete(temp, true);
        }

        /// <summary>Puts the saved values back through the open keys (Mono keeps keys cached), drops added keys.</summary>
        void Restore(string path)
        {
            // saved is left null when this path had no snapshot.
            Dictionary<string, object> saved;
            savedSettings.TryGetValue(path, out saved);
            // The key is opened writable because values are deleted and set through it.
            using (var key = Registry.CurrentUser.OpenSubKey(path, true))
            {
                // No key now means nothing was created here, so there is nothing to undo.
                if (key == null)
                    return;
                // Values added during the test are removed. Values that existed are overwritten
                // below with their snapshot.
                foreach (string name in key.GetValueNames())
                    if (saved == null || !saved.ContainsKey(name))
                        key.DeleteValue(name);
                if (saved != null)
                    foreach (var value in saved)
                        key.SetValue(value.Key, value.Value);
                // Recurses into every current subkey, including ones added by the test. Those have
                // no snapshot, so their values are cleared and their tree is deleted.
                foreach (string sub in key.GetSubKeyNames())
                    Restore(path + "\\" + sub);
            }
            // The delete runs after the using block has closed the key, and passing false keeps it
            // from throwing if the tree is already gone.
            if (saved == null)
                Registry.CurrentUser.DeleteSubKeyTree(path, false);
        }

        void Save(RegistryKey key, string path)
        {
            // Recursive snapshot: each key's values are stored under its full path, and subkeys
            // are visited with the path extended by a backslash.
            savedSettings[path] = key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
            foreach (string sub in key.GetSubKeyNames())
                using (var subKey = key.OpenSubKey(sub))
                    Save(subKey, path + "\\" + sub);
        }

        /// <summary>
        /// CreateSubKey makes the View key if it is missing. Tests call this before Start so the
        /// window reads the value when it opens. A bool is stored as its string form, "True" or
        /// "False".
        /// </summary>
        static void SetView(string name, object value)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(ViewKey))
                key.SetValue(name, value);
        }

        /// <summary>
        /// Returns null when the key or the value is absent. Other values are turned into strings,
        /// so saved booleans compare against "True" and "False".
        /// </summary>
        static string Setting(string keyPath, string name)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(keyPath))
                return key == null ? null : key.GetValue(name)?.ToString();
        }

        /// <summary>Shows the main window as the program's start does, with the given edition.</summary>
        void Start(int version = 0)
        {
            // The edition is set before Show. DoEvents then lets the pending show and layout
            // messages run before the test goes on. The default edition, 0, produces the "(Demo
            // Version)" titles asserted below.
            main = new FrmMain();
            space = Ui.Find<DocumentSpace>(main, "documentSpace1");
            space.Version = version;
            main.Show();
            Application.DoEvents();
        }

        /// <summary>Clicks the ribbon button of this name, opening its side-bar panel first.</summary>
        void Ribbon(string name)
        {
            // Ribbon buttons live in side-bar panels, and only the expanded panel's buttons are
            // visible. Each panel is therefore expanded in turn until a visible button with this
            // name turns up.
            var bar = Ui.Find<SideBar>(main, "sideBar1");
            foreach (BaseItem panel in bar.Panels)
            {
                bar.ExpandedPanel = (SideBarPanelItem)panel;
                // The search covers all child controls and can also find hidden buttons of the
                // same name, hence the Visible filter.
                var button = main.Controls.Find(name, true).OfType<Button>().FirstOrDefault(b => b.Visible);
                if (button != null)
                {
                    // Asserting Enabled first gives a clear failure, because PerformClick on a
                    // disabled button does nothing and the test would otherwise fail later on an
                    // unrelated check.
                    Assert.True(button.Enabled, name + " is disabled");
                    button.PerformClick();
                    return;
                }
            }
            // Reached only when no panel shows a button with this name.
            throw new InvalidOperationException("no ribbon button " + name);
        }

        ToolStripItem Item(string name)
        {
            return Ui.Item(main, name);
        }

        void Menu(string name)
        {
            Item(name).PerformClick();
        }

        T Field<T>(string name)
        {
            // Reads a private instance field of the current DocumentSpace by name. A wrong name
            // makes GetField return null and the call throw.
            return (T)typeof(DocumentSpace).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(space);
        }

        StatusBar StatusBar
        {
            get { return Ui.Find<StatusBar>(main, "statusBar1"); }
        }

        /// <summary>Answers the card-properties dialog: card size (index in its list), layout, colour.</summary>
        static Ui.Asked CardProperties(int size, bool landscape, Color? color = null, Action<Form> more = null)
        {
            // Queues the answer for the next dialog and returns its Ui.Asked, so a test can check
            // the caption. radioButton2 selects landscape and radioButton1 portrait. The optional
            // callback runs before OK so that extra fields are set before the dialog is accepted.
            return Ui.OnNextDialog(f =>
            {
                Ui.Find<ComboBox>(f, "comboBox2").SelectedIndex = size;
                Ui.Find<RadioButton>(f, landscape ? "radioButton2" : "radioButton1").Checked = true;
                if (color != null)
                    Ui.Find<JalviVan.Objects.Editors.ColorEditor>(f, "colorEditor1").Color = color.Value;
                more?.Invoke(f);
                Ui.Find<Button>(f, "btOk").PerformClick();
            });
        }

        /// <summary>A new card through the ribbon: CR-80 Flush Cut (index 2), portrait.</summary>
        void NewCard()
        {
            // The answer is queued first, because the click opens the dialog straight away.
            CardProperties(2, false);
            Ribbon("btnNewDocument");
        }

        /// <summary>A text object on the current side, selected with a click as the user does.</summary>
        DrawText2 SelectedText()
        {
            // The object spans x 10 to 110 and y 10 to 40, so the click at 40, 20 lands inside it
            // and selects it through the normal mouse path.
            var text = new DrawText2(10, 10, 100, 30);
            space.CurrentDocument.Items.Add(text);
            Ui.Click(space.CurrentEditor.drawArea1, 40, 20);
            Assert.True(text.Selected);
            return text;
        }

        static void Raise(object target, Type declaring, string method, EventArgs e)
        {
            // Resolves the protected On... method on the given declaring type and invokes it.
            // Invoke still dispatches to any override in the control's own class.
            declaring.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e });
        }

        /// <summary>A right click on the current side at x, y.</summary>
        void RightClick(int x, int y)
        {
            // Raises the mouse-down directly as a right click (one click, no wheel delta), which
            // switches the draw area's context menu, as the context-menu test shows.
            Raise(space.CurrentEditor.drawArea1, typeof(Control), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, x, y, 0));
        }

        Document Back
        {
            // The back side is held only in a private field of DocumentSpace.
            get { return Field<Document>("currentDocument_Back"); }
        }

        [Fact]
        public void NewCardTakesTheSizeAndLayoutChosenInTheCardPropertiesDialog()
        {
            Start();
            // Size index 7 in landscape is expected to give the 82.5 by 59 card asserted below.
            var asked = CardProperties(7, true);
            Ribbon("btnNewDocument");
            Assert.Equal("Card Properties", asked.Caption);
            Assert.Equal("Front", space.CurrentDocument.Name);
            Assert.Equal(82.5M, space.CurrentDocument.Width);
            Assert.Equal(59M, space.CurrentDocument.Height);
            Assert.Equal("Landscape", space.CurrentDocument.LayoutMode);
            Assert.Equal("RenreRo (Demo Version)- Untitled document (Front)", main.Text);
            // Panel 4 of the status bar shows the current mode.
            Assert.Equal("Design Mode", StatusBar.Panels[4].Text);
            Assert.True(Item("tClose").Enabled);
        }

        [Fact]
        public void CardPropertiesChangeColourSizeAndBackgroundImageAndUndoPutsThemBack()
        {
            // A 20 by 20 image for the dialog's path box and its browse button.
            string png = Path.Combine(temp, "back.png");
            using (var bmp = new Bitmap(20, 20))
                bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            Start();
            NewCard();
            Color before = space.CurrentDocument.BackgroundColor2;
            // A typed path with no image loaded leaves the card without one.
            CardProperties(2, false, null, f => Ui.Find<TextBox>(f, "tbPath").Text = png);
            Ribbon("btnProperties");
            Assert.Null(space.CurrentDocument.BackImage);
            // A change of transparency replaces the preview and disposes the one it replaces.
            Bitmap replaced = null;
            // Browse loads the image through the queued file dialog. workingImg is read right
            // after, before the brightness change replaces it.
            CardProperties(7, true, Color.Red, f =>
            {
                Ui.FileDialog(png);
                Ui.Find<Button>(f, "btBrowse").PerformClick();
                replaced = (Bitmap)f.GetType().GetField("workingImg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Ui.Find<gTrackBar.gTrackBar>(f, "brightnessTrackBar").Value = 50;
            });
            Ribbon("btnProperties");
            // Width on a disposed Bitmap throws ArgumentException, which is how the disposal is
            // detected.
            Assert.Throws<ArgumentException>(() => replaced.Width);
            Assert.Equal(20, space.CurrentDocument.BackImage_Dummy.Width);
            Assert.Equal(Color.Red.ToArgb(), space.CurrentDocument.BackgroundColor2.ToArgb());
            // The new size reaches both sides: 82.5 comes from index 7, replacing the 54 from
            // NewCard's index 2.
            Assert.Equal(82.5M, space.CurrentDocument.Width);
            Assert.Equal(82.5M, Back.Width);
            Assert.Equal(png, space.CurrentDocument.BackImagePath);
            Assert.NotNull(space.CurrentDocument.BackImage);

            // One undo reverts colour and size on the front and the back together.
            Ribbon("btnEdit_Undo");
            Assert.Equal(before.ToArgb(), space.CurrentDocument.BackgroundColor2.ToArgb());
            Assert.Equal(54M, space.CurrentDocument.Width);
            Assert.Equal(54M, Back.Width);
        }

        [Fact]
        public void FlipShowsTheBackAndTheFrontAndTheTitleNamesTheSide()
        {
            Start();
            NewCard();
            var front = space.CurrentEditor;
            Ribbon("btnView_CardBack");
            Assert.Same(Back, space.CurrentDocument);
            // Flipping hides the front editor and shows a separate editor for the back. Flipping
            // back reuses the same front editor instance.
            Assert.False(front.Visible);
            Assert.True(space.CurrentEditor.Visible);
            Assert.Equal("RenreRo (Demo Version)- Untitled document (Back)", main.Text);
            Assert.True(Item("tFlipCard_Front").Enabled);
            Menu("tFlipCard_Front");
            Assert.Equal("Front", space.CurrentDocument.Name);
            Assert.Same(front, space.CurrentEditor);
            Assert.EndsWith("(Front)", main.Text);
        }

        [Fact]
        public void ZoomStepsStayBetween100And400AndATypedZoomAppliesOnEnter()
        {
            Start();
            NewCard();
            var zoom = (ToolStripComboBox)Item("tZoom");
            // Each zoom-in adds 0.25 starting at 1, so 12 steps reach 4. The 13th shows that the
            // value stops at 400%.
            for (int i = 0; i < 13; i++)
                Ribbon("btnView_ZoomIn");
            Assert.Equal(4F, space.CurrentEditor.Zoom);
            Assert.Equal("400%", zoom.Text);
            Menu("tZoomOut");
            // One zoom-out from 4 gives 3.75.
            Assert.Equal(3.75F, space.CurrentEditor.Zoom);

            zoom.Text = "150%";
            Raise(zoom, typeof(ToolStripControlHost), "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal(1.5F, space.CurrentEditor.Zoom);
            // 50% is below the lower bound, so the typed value is ignored and the zoom stays at
            // 1.5.
            zoom.Text = "50%";
            Raise(zoom, typeof(ToolStripControlHost), "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal(1.5F, space.CurrentEditor.Zoom);

            // Two zoom-outs from 1.5 give 1. The back side then opens at 1 as well.
            Ribbon("btnView_ZoomOut");
            Ribbon("btnView_ZoomOut");
            Assert.Equal(1F, space.CurrentEditor.Zoom);
            Ribbon("btnView_CardBack");
            Assert.Equal(1F, space.CurrentEditor.Zoom);
        }

        [Fact]
        public void ViewTogglesSwitchGridRulerStatusBarAndRecordsPanelAndSaveThem()
        {
            // Presets that are read when the window opens and are then flipped by each toggle.
            SetView("ShowGrid", true);
            SetView("ShowRuler", true);
            SetView("ShowStatusBar", false);
            SetView("ShowData", false);
            Start();
            NewCard();
            var panel = Ui.Find<SplitContainer>(main, "splitContainer2");
            Assert.True(space.CurrentEditor.drawArea1.ShowGrid);
            // With ShowData false, the records panel is Panel2 of splitContainer2, and it is
            // collapsed.
            Assert.True(panel.Panel2Collapsed);
            Assert.False(StatusBar.Visible);

            // The menu item and the ribbon button toggle the same state, and each change is
            // written to ViewKey at once.
            Menu("showGridToolStripMenuItem");
            Assert.False(space.CurrentEditor.drawArea1.ShowGrid);
            Assert.Equal("False", Setting(ViewKey, "ShowGrid"));
            Ribbon("btnView_Grid");
            Assert.True(space.CurrentEditor.drawArea1.ShowGrid);
            Assert.True(((ToolStripMenuItem)Item("showGridToolStripMenuItem")).Checked);

            Menu("showRulerToolStripMenuItem");
            Assert.False(Ui.Find<HRuler>(space.CurrentEditor, "hRuler1").Visible);
            Assert.Equal("False", Setting(ViewKey, "ShowRuler"));
            Ribbon("btnView_Ruler");
            Assert.True(Ui.Find<HRuler>(space.CurrentEditor, "hRuler1").Visible);

            Menu("statusBarToolStripMenuItem");
            Assert.True(StatusBar.Visible);
            Assert.Equal("True", Setting(ViewKey, "ShowStatusBar"));

            Menu("showDataToolStripMenuItem");
            Assert.False(panel.Panel2Collapsed);
            Assert.Equal("True", Setting(ViewKey, "ShowData"));
        }

        [Fact]
        public void SavedViewSettingsAreShownAtStart()
        {
            SetView("ShowGrid", false);
            SetView("ShowRuler", false);
            SetView("ShowStatusBar", true);
            SetView("ShowData", true);
            Start();
            Assert.False(Ui.Find<SplitContainer>(main, "splitContainer2").Panel2Collapsed);
            Assert.True(((ToolStripMenuItem)Item("showDataToolStripMenuItem")).Checked);
            Assert.True(StatusBar.Visible);
            NewCard();
            Assert.False(space.CurrentEditor.drawArea1.ShowGrid);
            Assert.False(Ui.Find<HRuler>(space.CurrentEditor, "hRuler1").Visible);
        }

        [Fact]
        public void ModeSwitchTurnsDesignModeOffAndOnAndFrmMainShowsTheMode()
        {
            Start();
            NewCard();
            Menu("toolSwitchMode");
            Assert.Equal("Data Mode", StatusBar.Panels[4].Text);
            Assert.False(space.CurrentDocument.DesignMode);
            Menu("toolSwitchMode");
            Assert.Equal("Design Mode", StatusBar.Panels[4].Text);
            Assert.True(space.CurrentDocument.DesignMode);
        }

        [Fact]
        public void TextToolbarFormatsTheSelectedTextInAllNinePositions()
        {
            SetView("ShowData", false);    // the card area as wide as the window
            Start();
            NewCard();
            var text = SelectedText();
            // A fixed 1280 by 800 normal window, so the check below does not depend on the screen
            // size.
            main.WindowState = FormWindowState.Normal;
            main.Size = new Size(1280, 800);
            Application.DoEvents();
            var strip = Item("btnBold").Owner;
            var top = strip.Parent.RectangleToScreen(strip.Parent.ClientRectangle);
            // Every item of the text tool strip must sit inside its parent's visible area and not
            // in the overflow menu.
            Assert.All(strip.Items.Cast<ToolStripItem>(), i => Assert.True(!i.IsOnOverflow && top.Contains(strip.RectangleToScreen(i.Bounds)), i.Name));
            Menu("btnBold");
            Menu("btn_Italics");
            Menu("btn_UndrLine");
            Assert.True(text.Font.Bold && text.Font.Italic && text.Font.Underline);
            var size = (ToolStripComboBox)Item("cmbFontSize");
            size.SelectedItem = "20";
            Assert.Equal(20F, text.Font.Size);
            var name = (ToolStripComboBox)Item("cmbFontName");
            // Any listed font other than the current one. The expected name goes through
            // FontFamily so that family names are compared.
            string other = name.Items.Cast<string>().First(n => n != text.Font.Name);
            name.SelectedItem = other;
            Assert.Equal(new FontFamily(other).Name, text.Font.Name);
            // Changing the family keeps the bold style set earlier.
            Assert.True(text.Font.Bold);

            // Row buttons set the vertical placement and column buttons the horizontal one.
            // Pressing row r and then column c must give expected[r, c]; for example, the top row
            // with the left column gives TopLeft.
            var rows = new[] { "btn_txtJustifyBottom", "btn_txtJustifyCentre", "btn_txtJustifyTop" };
            var columns = new[] { "btn_TextALignLeft", "btn_TextALignMiddle", "btn_TextALignRight" };
            var expected = new[,]
            {
                { DrawText2.TextPosition.BottomLeft, DrawText2.TextPosition.BottomCenter, DrawText2.TextPosition.BottomRight },
                { DrawText2.TextPosition.CenterLeft, DrawText2.TextPosition.CenterCentre, DrawText2.TextPosition.CenterRight },
                { DrawText2.TextPosition.TopLeft, DrawText2.TextPosition.TopCenter, DrawText2.TextPosition.TopRight },
            };
            for (int r = 0; r < 3; r++)
                for (int c = 0; c < 3; c++)
                {
                    Menu(rows[r]);
                    Menu(columns[c]);
                    Assert.Equal(expected[r, c], text.Position);
                }
        }

        [Fact]
        public void TextToolbarWithNothingSelectedSetsTheDefaultsKeptForTheNextStart()
        {
            Start();
            NewCard();
            // With nothing selected, formatting goes to the draw area's defaults rather than to an
            // object.
            Menu("btnBold");
            Assert.True(space.CurrentEditor.drawArea1.Font.Bold);
            ((ToolStripComboBox)Item("cmbFontSize")).SelectedItem = "20";
            Assert.Equal(20F, space.CurrentEditor.drawArea1.Font.Size);
            Menu("btn_txtJustifyTop");
            Menu("btn_TextALignLeft");
            Assert.Equal(DrawText2.TextPosition.TopLeft, space.CurrentEditor.drawArea1.Position);
            Ribbon("btnView_CardBack");
            // The back side's editor gets the same defaults.
            Assert.Equal(DrawText2.TextPosition.TopLeft, space.CurrentEditor.drawArea1.Position);
            Assert.True(space.CurrentEditor.drawArea1.Font.Bold);
            Assert.Equal("7", Setting(DefaultsKey, "TextJustificationAlign"));
            // The window is closed and opened again inside the same test. The registry is restored
            // only at Dispose, so the saved defaults carry over to the second start.
            main.Dispose();

            Start();
            // The toolbar shows the saved defaults before any card exists. A new card then takes
            // them up.
            Assert.True(((ToolStripButton)Item("btnBold")).Checked);
            Assert.True(((ToolStripButton)Item("btn_txtJustifyTop")).Checked);
            Assert.True(((ToolStripButton)Item("btn_TextALignLeft")).Checked);
            Assert.Equal("20", Item("cmbFontSize").Text);
            NewCard();
            Assert.True(space.CurrentEditor.drawArea1.Font.Bold);
            Assert.Equal(20F, space.CurrentEditor.drawArea1.Font.Size);
        }

        [Fact]
        public void ObjectAndCardContextMenusRunTheirCommands()
        {
            Start();
            NewCard();
            var text = SelectedText();
            // A right click on the text object brings up the object menu. A right click on empty
            // card area, at 150, 250, brings up the document menu.
            RightClick(40, 20);
            var objectMenu = space.CurrentEditor.drawArea1.ContextMenuStrip;
            Assert.Equal("contextMenuStrip_Objects", objectMenu.Name);
            objectMenu.Items["lockToolStripMenuItem"].PerformClick();
            Assert.True(text.IsLocked());
            objectMenu.Items["lockToolStripMenuItem"].PerformClick();
            Assert.False(text.IsLocked());
            // The copied object is pasted from the card menu, giving two items.
            objectMenu.Items["copyToolStripMenuItem"].PerformClick();

            RightClick(150, 250);
            var cardMenu = space.CurrentEditor.drawArea1.ContextMenuStrip;
            Assert.Equal("contextMenu_Document", cardMenu.Name);
            cardMenu.Items["pasteToolStripMenuItem"].PerformClick();
            Assert.Equal(2, space.CurrentDocument.Items.Count);
            cardMenu.Items["zoomInToolStripMenuItem"].PerformClick();
            // The context-menu zoom-in adds one 0.25 step to 1.
            Assert.Equal(1.25F, space.CurrentEditor.Zoom);
            // The properties dialog is cancelled. Only its caption is checked.
            var asked = Ui.OnNextDialog(f => Ui.Find<Button>(f, "btCancel").PerformClick());
            cardMenu.Items["btn_Properties"].PerformClick();
            Assert.Equal("Card Properties", asked.Caption);
        }

        [Fact]
        public void CloseAsksToSaveAChangedCardAndTheDemoEditionDoesNotSave()
        {
            Start();
            NewCard();
            // The dirty flag is set directly so that closing asks the save question.
            space.CurrentDocument.SetDirtyFlag(true);
            // Queues a Cancel answer for the next message box. Cancelling keeps the card open.
            var asked = Ui.Press("Cancel");
            Ribbon("btnClose");
            Assert.Equal("Would you like to save the changes before closing (Y/N)?", asked.Text);
            Assert.NotNull(space.CurrentDocument);

            Ui.Asked demo = null;
            // The answer Yes to the save question is followed by the demo notice, so its OK answer
            // is queued inside the first handler. The card then closes without being saved, and
            // the title and the Save and Close items go back to their no-card state.
            Ui.OnNextDialog(f =>
            {
                demo = Ui.Press("OK");
                Ui.Answer(f, "Yes");
            });
            Ribbon("btnClose");
            Assert.Equal("Not Available in Demo Version", demo.Text);
            Assert.Null(space.CurrentDocument);
            Assert.Equal("RenreRo (Demo Version)", main.Text);
            Assert.False(Item("tSave").Enabled);
            Assert.False(Item("tClose").Enabled);
        }

        [Fact]
        public void SaveAsSaveOpenAndRecentFilesWorkOnACardFile()
        {
            string first = Path.Combine(temp, "first.sid"), second = Path.Combine(temp, "second.sid");
            // Edition 1 is not the demo, so saving works and the title carries main.VersionName.
            Start(1);
            CardProperties(7, true);
            Ribbon("btnNewDocument");
            // The file dialog's answer is queued before Save As opens it.
            Ui.FileDialog(first);
            Ribbon("btnSaveAs");
            Assert.True(File.Exists(first));
            Assert.Equal("RenreRo " + main.VersionName + "- " + first + " (Front)", main.Text);
            space.CurrentDocument.Items.Add(new DrawText2(10, 10, 100, 30));
            space.CurrentDocument.Items.Add(new DrawImage(10, 50, 40, 40));
            space.CurrentDocument.Items.Add(new Draw2DBarcode(60, 50, 40, 40));
            // The three objects added after Save As are written by this plain save to first.sid.
            Ribbon("btnSave");
            // A file that cannot be written is reported.
            string unwritable = Path.Combine(temp, "missing", "third.sid");
            Ui.Asked failed = null;
            // The dialog returns a path in a folder that does not exist. The callback queues OK
            // for the error box that follows.
            Ui.FileDialog(unwritable, () => failed = Ui.Press("OK"));
            Menu("mSaveAs");
            Assert.Equal("RenreRo", failed.Caption);
            Ui.FileDialog(second);
            // A second Save As writes the same three-object card to second.sid.
            Menu("mSaveAs");
            Ribbon("btnClose");
            Assert.Null(space.CurrentDocument);

            Ui.FileDialog(first);
            Ribbon("btnOpen");
            // Reopening first.sid brings back the width from index 7 and the three objects saved
            // to it.
            Assert.Equal(82.5M, space.CurrentDocument.Width);
            Assert.Equal(3, space.CurrentDocument.Items.Count);
            Assert.EndsWith(first + " (Front)", main.Text);

            // The recent-files items carry each file's full path in their tooltip, and clicking
            // one opens that file.
            var recent = ((ToolStripMenuItem)Item("mnuFileMRU")).DropDownItems.Cast<ToolStripItem>().ToList();
            Assert.Contains(first, recent.Select(i => i.ToolTipText));
            Assert.Contains(second, recent.Select(i => i.ToolTipText));
            recent.First(i => i.ToolTipText == second).PerformClick();
            Assert.EndsWith(second + " (Front)", main.Text);
            Assert.Equal(3, space.CurrentDocument.Items.Count);
        }

        [Fact]
        public void ExitAsksAboutAChangedCardAndCancelKeepsTheProgramOpen()
        {
            Start();
            NewCard();
            space.CurrentDocument.SetDirtyFlag(true);
            // Cancel on the exit question, whose caption is "Close", leaves both the window and
            // the card open.
            var asked = Ui.Press("Cancel");
            Ribbon("btnExit");
            Assert.Equal("Close", asked.Caption);
            Assert.True(main.Visible);
            Assert.NotNull(space.CurrentDocument);
        }

        [Fact]
        public void ExitWithNoCardEndsTheProgram()
        {
            Start();
            // With no card open nothing is asked, and the window closes.
            Menu("mExit");
            Assert.DoesNotContain(main, Application.OpenForms.Cast<Form>());
            Assert.False(main.Visible);
        }

        [Fact]
        public void NewCardInTheBasicEditionTakesItsOwnSizeListAndHidesTheMagEncodingTool()
        {
            // Edition 5 is both set before the window is shown and passed to ApplyLoginSettings.
            Start(5);
            space.ApplyLoginSettings(null, 0, false, 5);
            NewCard();
            Assert.Equal("Front", space.CurrentDocument.Name);
            // The third of the basic edition's three sizes is CR-80 Lip Seal.
            Assert.Equal(48M, space.CurrentDocument.Width);
            Assert.Equal(80M, space.CurrentDocument.Height);
            // The second size, CR-80 Extended, is shown again when the dialog is opened anew.
            CardProperties(1, false);
            Ribbon("btnProperties");
            // OK with nothing changed keeps the size chosen before, width 56, which is CR-80
            // Extended.
            Ui.OnNextDialog(f => Ui.Find<Button>(f, "btOk").PerformClick());
            Ribbon("btnProperties");
            Assert.Equal(56M, space.CurrentDocument.Width);
            // In this edition the mag-encoding button is hidden while the mode switch stays
            // visible.
            Assert.False(Item("toolStripButton_MagEncoding").Visible);
            Assert.True(Item("toolSwitchMode").Visible);
        }

        [Fact]
        public void AboutShowsTheAboutBox()
        {
            Start();
            // The About box is closed with its OK button. Only the form's type is checked.
            var asked = Ui.OnNextDialog(f => Ui.Find<Button>(f, "btOk").PerformClick());
            Menu("apProposToolStripMenuItem");
            Assert.IsType<FrmAbout>(asked.Form);
        }
    }
}
