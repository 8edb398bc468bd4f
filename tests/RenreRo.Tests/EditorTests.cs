/*
 * Drives the real main window through simulated clicks, drags and dialog answers, then checks the
 * card's objects and the pixels of the drawing area rendered to a bitmap. Each test starts from a
 * fresh FrmMain with a new card made in the constructor. Each test also gets its own temp folder
 * for the files the image tests load. The helpers chain: Draw picks a tool and drags on the area,
 * and Edit queues a handler for the next dialog before the double click or menu command that opens
 * the editor. Drawn and Pixels then turn the result into colours that Reddish and Dark classify.
 * After Undo the tests read Card.Items again rather than the object they drew.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalviVan.Controls;
using JalviVan.Core;
using JalviVan.Objects;
using JalviVan.Objects.Editors;
using ValviLio;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>
    /// The tool box and the object editors in the main window as FrmMain hosts DocumentSpace: a
    /// tool is picked with a mouse click on the tool strip, an object is drawn with a drag on the
    /// card, and its editor opens from a double click (pointer tool) or Object Properties.
    /// </summary>
    public class EditorTests : IDisposable
    {
        readonly FrmMain main;
        readonly DocumentSpace space;
        /// <summary>
        /// The folder name carries a new GUID, so each test instance gets its own folder.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "editors-" + Guid.NewGuid().ToString("N"));

        public EditorTests()
        {
            main = new FrmMain();
            space = Ui.Find<DocumentSpace>(main, "documentSpace1");
            main.Show();
            Application.DoEvents();
            // The answer is queued before tNew because the card-properties dialog opens inside
            // that click.
            Ui.OnNextDialog(f => Ui.Find<Button>(f, "btOk").PerformClick());
            Ui.Item(main, "tNew").PerformClick();
            Directory.CreateDirectory(temp);
        }

        public void Dispose()
        {
            main.Dispose();
            // The recursive delete also removes the photo the image test writes into the folder.
            Directory.Delete(temp, true);
        }

        /// <summary>
        /// Both properties read CurrentEditor and CurrentDocument on every call, so they follow
        /// whatever the space currently shows.
        /// </summary>
        DrawArea Area { get { return space.CurrentEditor.drawArea1; } }
        Document Card { get { return space.CurrentDocument; } }

        void Pick(string tool)
        {
            // Tool strip items are keyed by "tool" plus the name, so Pick("ToolText") clicks the
            // item "toolToolText".
            Ui.Click(Ui.Find<ToolBox>(main, "tTools").Items["tool" + tool]);
        }

        DrawObject Draw(string tool, Rectangle r)
        {
            Pick(tool);
            // The drag runs from the rectangle's top left to its bottom right corner; for (20, 20,
            // 120, 60) that is (20, 20) to (140, 80).
            Ui.Drag(Area, r.Location, new Point(r.Right, r.Bottom));
            // This relies on the newest object sitting at index 0, which the tool-box test checks
            // after each of its five draws.
            return Card.Items[0];
        }

        /// <summary>Opens the object's editor as the user does, lets edit fill it in and presses OK (or Cancel).</summary>
        void Edit(DrawObject obj, Action<Form> edit, bool viaMenu = false, string button = "btOk")
        {
            // The handler is queued first, since the editor opens inside the click or menu command
            // below. It runs edit, then presses the named button, so a cancel path passes
            // "btCancel".
            Ui.OnNextDialog(f => { edit(f); Ui.Find<Button>(f, button).PerformClick(); });
            if (viaMenu)
            {
                // Only this object is left selected, so Object Properties acts on it and not on
                // objects drawn earlier.
                Card.Items.UnselectAll();
                obj.SetSelectedState(true);
                Ui.Item(main, "mObjectProperties").PerformClick();
            }
            else
            {
                Pick("ToolPointer");
                Rectangle r = Bounds(obj);
                // The click lands on the centre of the object's bounds.
                Ui.Click(Area, r.X + r.Width / 2, r.Y + r.Height / 2, true);
            }
            // Pending messages are pumped so the repaint after the editor closes reaches the area
            // before the caller reads pixels.
            Application.DoEvents();
        }

        static Rectangle Bounds(DrawObject obj)
        {
            return new Rectangle(new Point(obj.GetObjectLeftTop()), obj.GetObjectSize());
        }

        void Undo()
        {
            Ui.Item(main, "tUndo").PerformClick();
        }

        Bitmap Drawn()
        {
            var picture = new Bitmap(Area.Width, Area.Height);
            // Each call returns a fresh snapshot of the whole area, so before and after images can
            // be compared.
            Area.DrawToBitmap(picture, new Rectangle(Point.Empty, Area.Size));
            return picture;
        }

        /// <summary>
        /// Color.Red (255, 0, 0) passes. The (195, 0, 0) that the dark tune produces does not,
        /// since R must exceed 200.
        /// </summary>
        static bool Reddish(Color c) { return c.R > 200 && c.G < 60 && c.B < 60; }

        [Fact]
        public void EachToolOfTheToolBoxDrawsItsObject()
        {
            var tools = Ui.Find<ToolBox>(main, "tTools");
            // backEditor is private, so reflection reads it; the picked tool must also reach that
            // editor's draw area.
            var back = (DocumentArea)typeof(DocumentSpace).GetField("backEditor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(space);
            var drawn = new[] {
                Tuple.Create("ToolRectangle", "DrawRectangle"),
                Tuple.Create("ToolRoundCornerRectangle", "DrawRoundedRectangle"),
                Tuple.Create("ToolText", "DrawText2"),
                Tuple.Create("ToolImage", "DrawImage"),
                Tuple.Create("Tool2DBarcode", "Draw2DBarcode") };
            int i = 0;
            foreach (var tool in drawn)
            {
                var before = Drawn();
                // The boxes go in two columns 150 px apart and rows 50 px apart: i = 0 gives (10,
                // 10), i = 1 (160, 10), i = 2 (10, 60) and i = 4 (10, 110). No two 100 by 40 boxes
                // overlap.
                var r = new Rectangle(10 + i % 2 * 150, 10 + i / 2 * 50, 100, 40);
                DrawObject obj = Draw(tool.Item1, r);
                Assert.Equal(tool.Item2, obj.GetType().Name);
                // The picked tool must be the active tool of both editors and show as checked on
                // the strip.
                Assert.Same(tools.SelectedTool, Area.ActiveTool);
                Assert.Same(tools.SelectedTool, back.drawArea1.ActiveTool);
                Assert.True(((ToolStripButton)tools.Items["tool" + tool.Item1]).Checked);
                // A barcode takes the size of its symbol; the drag places its corner.
                Assert.Equal(r.Location, Bounds(obj).Location);
                if (tool.Item1 != "Tool2DBarcode")
                    Assert.Equal(r.Size, Bounds(obj).Size);
                Assert.True(obj.Selected);
                // Unselected, so that the selection handles are not taken for the object.
                Card.Items.UnselectAll();
                // The pixels inside r must differ from the snapshot taken before the drag, which
                // shows the object was actually painted.
                Assert.NotEqual(Pixels(before, r), Pixels(Drawn(), r));
                i++;
            }
            // Five draws with none removed leave five objects.
            Assert.Equal(5, Card.Items.Count);
        }

        static Color Center(Bitmap picture, DrawObject obj)
        {
            Rectangle r = Bounds(obj);
            return picture.GetPixel(r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        [Fact]
        public void RoundedRectangleEditorFillIsDrawnAndUndone()
        {
            DrawObject shape = Draw("ToolRoundCornerRectangle", new Rectangle(20, 20, 120, 60));
            Edit(shape, f =>
            {
                Ui.Find<ColorEditor>(f, "colorEditor_Fill").Color = Color.Red;
                // Clearing transparency lets the red fill show at the centre.
                Ui.Find<CheckBox>(f, "checkBox_Transparent").Checked = false;
                Ui.Find<NumericUpDown>(f, "numericUpDown_Radius").Value = 30;
            });
            Assert.True(Reddish(Center(Drawn(), shape)));
            // Undo of Bring to Front restores a serialized copy of the card's objects.
            Ui.Item(main, "tBringToFront").PerformClick();
            // The first undo only reverts Bring to Front, so the radius from the edit survives;
            // Card.Items[0] is read anew because of the copy.
            Undo();
            Assert.Equal(30, Card.Items[0].ArcRadius);
            // The second undo reverts the editor's changes, so the centre is no longer red.
            Undo();
            Assert.False(Reddish(Center(Drawn(), Card.Items[0])));
        }

        [Fact]
        public void TextEditorFromObjectPropertiesChangesTheDrawnTextAndIsUndone()
        {
            var text = (DrawText2)Draw("ToolText", new Rectangle(20, 20, 200, 60));
            Edit(text, f =>
            {
                Ui.Find<TextBox>(f, "textBox_Text").Text = "WWWW";
                Ui.Find<ColorEditor>(f, "colorEditor_Text").Color = Color.Red;
            }, viaMenu: true);
            Assert.Equal("WWWW", text.Text);
            Rectangle r = Bounds(text);
            Assert.Contains(Pixels(Drawn(), r), Reddish);
            Undo();
            var undone = (DrawText2)Card.Items[0];
            Assert.NotEqual("WWWW", undone.Text);
            // The undone text and colour leave no red pixel in the old bounds.
            Assert.DoesNotContain(Pixels(Drawn(), r), Reddish);
        }

        static string Decode(Bitmap picture, DrawObject obj)
        {
            Rectangle r = Bounds(obj);
            // Ten pixels of margin on each side keep a quiet zone around the symbol in the crop.
            r.Inflate(10, 10);
            using (var symbol = picture.Clone(r, picture.PixelFormat))
            {
                var result = new ZXing.BarcodeReader().Decode(symbol);
                // This is null when ZXing finds no symbol, which still satisfies the NotEqual
                // check after undo.
                return result == null ? null : result.Text;
            }
        }

        [Fact]
        public void BarcodeEditorMakesAQRCodeThatZXingReadsBackAndUndoRestoresIt()
        {
            // The 10 by 10 drag fixes only the corner; the object takes its symbol's size.
            DrawObject barcode = Draw("Tool2DBarcode", new Rectangle(40, 40, 10, 10));
            Edit(barcode, f =>
            {
                Ui.Find<ComboBox>(f, "comboBox_Type").SelectedItem = Draw2DBarcode.BarcodeStyle.QRCODE;
                Ui.Find<TextBox>(f, "textBox_Value").Text = "RenreRo card 42";
            });
            Assert.Equal("RenreRo card 42", Decode(Drawn(), barcode));
            Undo();
            // Undo brings back PDF417, the type the barcode had before the edit.
            Assert.Equal(Draw2DBarcode.BarcodeStyle.PDF417, ((Draw2DBarcode)Card.Items[0]).BarcodeType_2D);
            Assert.NotEqual("RenreRo card 42", Decode(Drawn(), Card.Items[0]));
        }

        /// <summary>Answers the next file dialog with this file.</summary>
        static void OpenFile(string file)
        {
            Ui.OnNextDialog(open =>
            {
                // The file name box is taken to be the first editable (DropDown) combo box in the
                // dialog's control tree.
                var boxes = Descendants(open).OfType<ComboBox>().Where(c => c.DropDownStyle == ComboBoxStyle.DropDown).ToList();
                boxes[0].Text = file;
                // Button texts carry & mnemonics, so "&Open" is compared as "Open".
                Descendants(open).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            });
        }

        /// <summary>
        /// The walk is depth-first and yields each parent before its children.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendants(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                    yield return d;
            }
        }

        static void WaitFor(Func<bool> condition)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            // WaitFor gives up after 10 seconds without failing. The caller then goes on, and its
            // own asserts expose the timeout.
            while (!condition() && watch.Elapsed.TotalSeconds < 10)
                Application.DoEvents();
        }

        static System.Collections.Generic.IEnumerable<Color> Pixels(Bitmap picture, Rectangle r)
        {
            // Pixels are visited column by column: every y of x = r.X, then every y of r.X + 1.
            // The sequence is lazy, so pixels are read only when enumerated.
            return Enumerable.Range(r.X, r.Width).SelectMany(x => Enumerable.Range(r.Y, r.Height).Select(y => picture.GetPixel(x, y)));
        }

        static bool Dark(Color c) { return c.R < 80 && c.G < 80 && c.B < 80; }

        [Fact]
        public void ImageEditorLoadsAFileTunesItAndEnhancesAndCropsIt()
        {
            // The 40 by 20 photo has a red left square of 20 by 20 and a blue right half, so pixel
            // (5, 10) is red and (0, 0) is a corner.
            string file = Path.Combine(temp, "photo.png");
            using (var photo = new Bitmap(40, 20))
            {
                using (var g = Graphics.FromImage(photo))
                {
                    g.Clear(Color.Blue);
                    g.FillRectangle(Brushes.Red, 0, 0, 20, 20);
                }
                photo.Save(file);
            }
            DrawObject image = Draw("ToolImage", new Rectangle(20, 20, 120, 60));
            Color tuned = Color.Empty, dark = Color.Empty, corner = Color.Empty;
            Edit(image, f =>
            {
                var preview = Ui.Find<PictureBox>(f, "pictureBox_Preview");
                // The file dialog's answer is queued before Browse opens the dialog, inside the
                // editor's own handler.
                OpenFile(file);
                Ui.Find<Button>(f, "btn_Browse").PerformClick();
                Assert.Equal(file, Ui.Find<TextBox>(f, "textBox_Path").Text);
                Ui.OnNextDialog(tune =>
                {
                    // The test expects a brightness of -60 to turn red (255, 0, 0) into (195, 0,
                    // 0), as asserted after the edit.
                    Ui.Find<TrackBar>(tune, "trackBar_brightness").Value = -60;
                    Ui.Find<Button>(tune, "btn_OK").PerformClick();
                });
                Ui.Find<Button>(f, "btn_Tune").PerformClick();
                // The pixel is read from the preview right after this tune, before the next dialog
                // changes it.
                dark = ((Bitmap)preview.Image).GetPixel(5, 10);
                Ui.OnNextDialog(tune =>
                {
                    // Greyscale should make R, G and B equal, and the round corner should clear
                    // pixel (0, 0) to alpha 0.
                    Ui.Find<CheckBox>(tune, "check_Greyscale").Checked = true;
                    Ui.Find<CheckBox>(tune, "checkBox_RoundCorner").Checked = true;
                    Ui.Find<Button>(tune, "btn_OK").PerformClick();
                });
                Ui.Find<Button>(f, "btn_Tune").PerformClick();
                tuned = ((Bitmap)preview.Image).GetPixel(5, 10);
                corner = ((Bitmap)preview.Image).GetPixel(0, 0);
                Ui.OnNextDialog(enhance =>
                {
                    Ui.Find<CheckBox>(enhance, "check_Crop").Checked = true;
                    var box = Ui.Find<extendedPictureBox.Belratra.EnhancedPictureBox>(enhance, "enhancedPictureBox1");
                    // box.Rectangle is where the photo is shown inside the control, and the drag
                    // is inset from its edges.
                    Rectangle shown = box.Rectangle;
                    // The left (red) half of the photo as shown.
                    Ui.Drag(box, new Point(shown.X + 2, shown.Y + 2), new Point(shown.X + shown.Width / 2 - 4, shown.Bottom - 2));
                    Ui.Find<Button>(enhance, "btn_OK").PerformClick();
                });
                Ui.Find<Button>(f, "btn_Enhance").PerformClick();
            });
            // A dark tune keeps a pure red pixel red.
            Assert.Equal(Color.FromArgb(195, 0, 0).ToArgb(), dark.ToArgb());
            Assert.True(tuned.R == tuned.G && tuned.G == tuned.B && tuned.R > 0, "tuned " + tuned);
            Assert.Equal(0, corner.A);
            Assert.Equal(file, ((DrawImage)image).PicturePath);
            Rectangle r = Bounds(image);
            // The bounds shrink by 3 pixels on each side so edge pixels are not counted.
            r.Inflate(-3, -3);
            // The crop left the red half only; the photo keeps its proportions in the box.
            var drawn = Pixels(Drawn(), r).ToList();
            Assert.Contains(drawn, Reddish);
            // No strong blue pixel may remain, so the crop must have removed the blue half.
            Assert.DoesNotContain(drawn, c => c.B > 200 && c.R < 60);
            Undo();
            // Undo takes the edited image away, so nothing red is drawn.
            Assert.Null(((DrawImage)Card.Items[0]).ResultImage);
            Assert.DoesNotContain(Pixels(Drawn(), r), Reddish);
        }

        [Fact]
        public void ImageEditorCapturesAFingerprintAndASignatureFromTheDevices()
        {
            var image = (DrawImage)Draw("ToolImage", new Rectangle(20, 20, 120, 60));
            Edit(image, f =>
            {
                Ui.OnNextDialog(reader =>
                {
                    var ok = Ui.Find<Button>(reader, "btn_OK");
                    // OK is polled for up to 10 seconds before it is pressed, since the reader
                    // dialog may enable it late.
                    WaitFor(() => ok.Enabled);
                    ok.PerformClick();
                });
                Ui.Find<Button>(f, "btn_Fingerprint").PerformClick();
            });
            Assert.True(image.Fingerprint);
            // A captured fingerprint must draw at least one dark pixel in the object's bounds.
            Assert.Contains(Pixels(Drawn(), Bounds(image)), Dark);

            Edit(image, f =>
            {
                Ui.OnNextDialog(pad =>
                {
                    // The settings handler is queued inside the pad handler, just before
                    // button_Settings opens that dialog.
                    Ui.OnNextDialog(settings =>
                    {
                        Ui.Find<ColorEditor>(settings, "colorEditor_LineColor").Color = Color.Red;
                        Ui.Find<NumericUpDown>(settings, "numericUpDown_LineWidth").Value = 9;
                        Ui.Find<Button>(settings, "btn_OK").PerformClick();
                    });
                    Ui.Find<Button>(pad, "button_Settings").PerformClick();
                    Ui.Find<Button>(pad, "btn_ApplySettings").PerformClick();
                    var tablet = Ui.Find<Control>(pad, "axSigPlus1");
                    // The drag draws a diagonal stroke across the pad control, 10 pixels in from
                    // its corners.
                    Ui.Drag(tablet, new Point(10, 10), new Point(tablet.Width - 10, tablet.Height - 10));
                    Ui.Find<Button>(pad, "btn_OK").PerformClick();
                });
                Ui.Find<Button>(f, "btn_Signature").PerformClick();
            }, viaMenu: true);
            Assert.True(image.Signature);
            // Taking a signature clears the fingerprint flag.
            Assert.False(image.Fingerprint);
            // The result is 500 by 150 whatever the object's 120 by 60 bounds, and it holds the
            // red line.
            Assert.Equal(new Size(500, 150), image.ResultImage.Size);
            Assert.Contains(Pixels(image.ResultImage, new Rectangle(0, 0, 500, 150)), Reddish);
            Undo();
            // One undo returns to the state after the fingerprint edit.
            Assert.True(((DrawImage)Card.Items[0]).Fingerprint);
            // The undo copy keeps its own settings.
            Assert.Equal(Color.Black, ((DrawImage)Card.Items[0]).SignatureDetailsObj.LineColor);
        }

        [Fact]
        public void ABoundTextWithoutAColumnIsRefusedAndCancelChangesNothing()
        {
            var text = (DrawText2)Draw("ToolText", new Rectangle(20, 20, 200, 60));
            string oldText = text.Text;
            Ui.Asked warning = null;
            bool stillOpen = false;
            Edit(text, f =>
            {
                Ui.Find<TextBox>(f, "textBox_Text").Text = "changed";
                Ui.Find<CheckBox>(f, "checkBox_DataBound").Checked = true;
                // Ui.Press queues OK for the message box the next OK press raises, and keeps what
                // that box asked in warning.
                warning = Ui.Press("OK");
                Ui.Find<Button>(f, "btOk").PerformClick();
                // A visible form with no DialogResult means the refusal kept the editor open, so
                // Edit's own btCancel press closes it.
                stillOpen = f.Visible && f.DialogResult == DialogResult.None;
            }, button: "btCancel");
            Assert.Equal("Please select a column", warning.Text);
            Assert.True(stillOpen);
            Assert.False(text.DataBound);
            Assert.Equal(oldText, text.Text);
            // The last undo step is still the drawing of the text.
            Undo();
            // This undo removes the text itself, which shows the refused and cancelled edit
            // recorded no undo step.
            Assert.Equal(0, Card.Items.Count);
        }

        [Fact]
        public void ALockedObjectOpensNoEditor()
        {
            DrawObject shape = Draw("ToolRoundCornerRectangle", new Rectangle(20, 20, 120, 60));
            Edit(shape, f => Ui.Find<CheckBox>(f, "checkBox_Lock").Checked = true);
            Assert.True(shape.IsLocked());
            int opened = 0;
            // The timer closes and counts any visible editor. Its ticks also run inside a modal
            // dialog's message loop, so an editor that did open would be counted.
            using (var watch = new Timer { Interval = 50 })
            {
                watch.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f is IDrawObjectEditor && f.Visible) { opened++; f.Close(); }
                };
                watch.Start();
                Pick("ToolPointer");
                Rectangle r = Bounds(shape);
                // Both ways in are tried: the double click and then Object Properties.
                Ui.Click(Area, r.X + r.Width / 2, r.Y + r.Height / 2, true);
                Ui.Item(main, "mObjectProperties").PerformClick();
                Application.DoEvents();
            }
            Assert.Equal(0, opened);
        }

        [Fact]
        public void ATemplateTextBindsTheColumnsItNamesAndAPhotoOnlyABinaryColumn()
        {
            // Each entry splits at the space into a column name and a .NET type name, as in "dob
            // System.DateTime".
            Card.DataSource.FieldsList = new[] { "first_name System.String", "dob System.DateTime", "photo System.Byte[]" }
                .Select(f => new JalviVan.Data.DataSource.fieledStructure { Name = f.Split(' ')[0], Type = f.Split(' ')[1] }).ToList();
            var text = (DrawText2)Draw("ToolText", new Rectangle(20, 20, 200, 40));
            object[] textColumns = null;
            Edit(text, f =>
            {
                var template = Ui.Find<TextBox>(f, "textBox_Text");
                var column = Ui.Find<ComboBox>(f, "comboBox_Column");
                textColumns = column.Items.Cast<object>().ToArray();
                Ui.Find<CheckBox>(f, "checkBox_Compound").Checked = true;
                template.Text = "Born: ";
                // With the caret at the end of "Born: ", Insert Field appends "[dob]" there.
                template.SelectionStart = template.Text.Length;
                column.Text = "dob";
                Ui.Find<Button>(f, "btn_InsertField").PerformClick();
            });
            // The text editor lists first_name and dob but not the Byte[] column.
            Assert.Equal(new object[] { "first_name", "dob" }, textColumns);
            Assert.True(text.CompoundDataBound);
            Assert.Equal("Born: [dob]", text.Text);
            var field = Assert.Single(text.CompoundFieldList);
            Assert.Equal("dob", field.Name);
            Assert.True(field.IsDateTimeType);

            var image = (DrawImage)Draw("ToolImage", new Rectangle(20, 80, 60, 60));
            object[] photoColumns = null;
            Edit(image, f =>
            {
                photoColumns = Ui.Find<ComboBox>(f, "comboBox_Column").Items.Cast<object>().ToArray();
                Ui.Find<CheckBox>(f, "checkBox_DataBound").Checked = true;
                Ui.Find<ComboBox>(f, "comboBox_Column").Text = "photo";
            });
            // The image editor lists only the Byte[] column.
            Assert.Equal(new object[] { "photo" }, photoColumns);
            Assert.True(image.DataBound);
            Assert.Equal("photo", image.ColumnName);
        }
    }
}
