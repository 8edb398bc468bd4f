using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalviVan.Controls;
using JalviVan.Core;
using JalviVan.Objects;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>
    /// A DocumentSpace hosted as FrmMain hosts it (login off, administrator), with a new card made
    /// through the New command and the card properties dialog. Its drawing area is worked with the
    /// mouse events the control gets, in card units (the area's zoom is applied here).
    /// </summary>
    sealed class DrawingHost : IDisposable
    {
        public readonly Form Form = new Form { Size = new Size(1100, 800) };
        public readonly DocumentSpace Space = new DocumentSpace { Dock = DockStyle.Fill };

        public DrawingHost(int version, bool newCard = true)
        {
            Space.ShowHideStatusbar += s => { };
            Space.DispalyModeName += s => { };
            Space.SetFormCaption += s => { };
            Space.SetVersion += s => { };
            Space.MyTextEvent_temp += s => { };
            Space.MyTextEvent_SelectedObject += s => { };
            Space.LogoutEvent += () => { };
            Form.Controls.Add(Space);
            Space.ApplyLoginSettings(null, 0, true, version);
            Form.Show();
            if (newCard)
            {
                Ui.OnNextDialog(d => Ui.Find<Button>(d, "btOk").PerformClick());
                Run("tNew");
            }
        }

        public Document Doc { get { return Space.CurrentDocument; } }
        public DrawArea Area { get { return Space.CurrentEditor.DrawArea; } }
        public GraphicsList Items { get { return Doc.Items; } }

        public T Field<T>(string name)
        {
            return (T)typeof(DocumentSpace).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Space);
        }

        /// <summary>Clicks a menu or tool-strip item of the space; it must be enabled.</summary>
        public void Run(string item)
        {
            var i = Field<ToolStripItem>(item);
            Assert.True(i.Enabled, item + " is disabled");
            i.PerformClick();
        }

        /// <summary>Presses a ribbon button (shown as a button control named like the item).</summary>
        public void Press(string button)
        {
            var b = Ui.Find<Button>(Space, button);
            Assert.True(b.Enabled, button + " is disabled");
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
        }

        /// <summary>Picks a tool in the tool box as a click on its button does.</summary>
        public void Tool(string name)
        {
            var box = Ui.Find<ToolBox>(Space, "tTools");
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new ToolStripItemClickedEventArgs(box.Items["tool" + name]) });
        }

        void Mouse(string what, MouseButtons button, int x, int y)
        {
            var e = new MouseEventArgs(button, 1, (int)(x * Area.Zoom), (int)(y * Area.Zoom), 0);
            typeof(Control).GetMethod("On" + what, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Area, new object[] { e });
        }

        /// <summary>Presses at the first point, moves through the others and releases at the last.</summary>
        public void Drag(params int[] xy)
        {
            Mouse("MouseDown", MouseButtons.Left, xy[0], xy[1]);
            for (int i = 0; i < xy.Length; i += 2)
                Mouse("MouseMove", MouseButtons.Left, xy[i], xy[i + 1]);
            Mouse("MouseUp", MouseButtons.Left, xy[xy.Length - 2], xy[xy.Length - 1]);
        }

        public void Click(int x, int y)
        {
            Drag(x, y);
        }

        public void RightClick(int x, int y)
        {
            Mouse("MouseDown", MouseButtons.Right, x, y);
        }

        public void KeyUp(Keys key)
        {
            typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Area, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>Draws with the tool from one corner to the other and returns the new object.</summary>
        public DrawObject Draw(string tool, int x1, int y1, int x2, int y2)
        {
            Tool(tool);
            Drag(x1, y1, (x1 + x2) / 2, (y1 + y2) / 2, x2, y2);
            Tool("ToolPointer");
            return Items[0];
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }

    public class DrawingTests
    {
        /// <summary>The object's own rectangle, before normalizing.</summary>
        static Rectangle Raw(DrawObject o)
        {
            return (Rectangle)o.GetType().GetProperty("Rectangle").GetValue(o);
        }

        static Rectangle Bounds(DrawObject o)
        {
            return new Rectangle(new Point(o.GetObjectLeftTop()), o.GetObjectSize());
        }

        /// <summary>The rectangle tools add one selected, undoable object each, normalized on release.</summary>
        [Fact]
        public void RectangleAndRoundedRectangleToolsDrawTheirObjects()
        {
            using (var h = new DrawingHost(2))
            {
                h.Tool("ToolRectangle");
                h.Drag(20, 30, 70, 60, 120, 90);
                var rect = h.Items[0];
                Assert.IsType<DrawRectangle>(rect);
                Assert.Equal(new Rectangle(20, 30, 100, 60), Bounds(rect));
                Assert.True(rect.Selected);

                // Dragged up and left from the press point: the release normalizes it.
                h.Tool("ToolRoundCornerRectangle");
                h.Drag(200, 150, 170, 120, 150, 100);
                var rounded = h.Items[0];
                Assert.Equal("DrawRoundedRectangle", rounded.GetType().Name);
                Assert.Equal(new Rectangle(150, 100, 50, 50), Raw(rounded));
                Assert.True(rounded.Selected);
                Assert.False(rect.Selected);
                Assert.Equal(2, h.Items.Count);

                h.Run("tUndo");
                Assert.Same(rect, h.Items.Single());
            }
        }

        /// <summary>Pointer: click selects, a body drag moves, a handle drag resizes, the band selects what it touches.</summary>
        [Fact]
        public void PointerSelectsMovesResizesAndBandSelects()
        {
            using (var h = new DrawingHost(2))
            {
                var a = h.Draw("ToolRectangle", 20, 20, 80, 60);
                var b = h.Draw("ToolRoundCornerRectangle", 150, 100, 200, 150);

                h.Click(280, 190);
                Assert.Equal(0, h.Items.SelectionCount);
                h.Click(40, 30);
                Assert.Equal(new[] { a }, h.Doc.GetSelectedObjects());

                h.Drag(40, 30, 45, 40, 50, 45);
                Assert.Equal(new Rectangle(30, 35, 60, 40), Bounds(a));

                // Handle 5 (bottom-right) grows it; handle 1 dragged past the opposite corner flips it.
                h.Drag(90, 75, 100, 85, 110, 95);
                Assert.Equal(new Rectangle(30, 35, 80, 60), Bounds(a));
                h.Drag(30, 35, 130, 115);
                Assert.Equal(new Rectangle(110, 95, 20, 20), Raw(a));

                h.Drag(5, 5, 100, 100, 300, 190);
                Assert.Equal(2, h.Items.SelectionCount);
                h.Drag(300, 190, 140, 98);
                Assert.Equal(new[] { b }, h.Doc.GetSelectedObjects());
            }
        }

        /// <summary>Undo and redo walk back and forth over add, move, nudges, resize and delete, one step each.</summary>
        [Fact]
        public void UndoAndRedoOfAddMoveResizeDelete()
        {
            using (var h = new DrawingHost(2))
            {
                h.Draw("ToolRectangle", 20, 20, 80, 60);
                h.Click(40, 30);
                // The first move event has no delta (the press point itself): the drag is still one step.
                h.Drag(40, 30, 40, 30, 60, 50);
                h.KeyUp(Keys.Right);
                h.KeyUp(Keys.Right);
                h.Drag(60, 50, 70, 55);
                h.Drag(112, 85, 120, 100);
                var states = new List<Rectangle> { new Rectangle(20, 20, 60, 40), new Rectangle(40, 40, 60, 40), new Rectangle(41, 40, 60, 40),
                    new Rectangle(42, 40, 60, 40), new Rectangle(52, 45, 60, 40), new Rectangle(52, 45, 68, 55) };
                Assert.Equal(states.Last(), Bounds(h.Items[0]));
                h.Click(60, 50);
                h.Run("tDelete");
                Assert.Empty(h.Items);

                for (int i = states.Count - 1; i >= 0; i--)
                {
                    h.Run("tUndo");
                    Assert.Equal(states[i], Bounds(h.Items.Single()));
                }
                h.Run("tUndo");
                Assert.Empty(h.Items);
                Assert.False(h.Field<ToolStripItem>("tUndo").Enabled);

                foreach (var state in states)
                {
                    h.Run("tRedo");
                    Assert.Equal(state, Bounds(h.Items.Single()));
                }
                h.Run("tRedo");
                Assert.Empty(h.Items);
                Assert.False(h.Field<ToolStripItem>("tRedo").Enabled);
            }
        }

        /// <summary>Copy, paste, duplicate, cut, select all and delete through their commands.</summary>
        [Fact]
        public void ClipboardCommandsSelectAllAndDelete()
        {
            using (var h = new DrawingHost(2))
            {
                var a = h.Draw("ToolRectangle", 20, 20, 80, 60);
                var b = h.Draw("ToolRoundCornerRectangle", 150, 140, 200, 190);
                h.Click(40, 30);
                h.Run("tCopy");
                h.Run("tPaste");
                Assert.Equal(3, h.Items.Count);
                Assert.Equal(new Rectangle(40, 40, 60, 40), Bounds(h.Items[0]));
                Assert.Equal(new Rectangle(20, 20, 60, 40), Bounds(a));

                // A copy that would leave the card is put at (5, 5).
                h.Click(300, 195);
                h.Click(160, 150);
                h.Run("toolStripMenuItem_Duplicate");
                Assert.Equal(4, h.Items.Count);
                Assert.Equal("DrawRoundedRectangle", h.Items[0].GetType().Name);
                Assert.Equal(new Rectangle(5, 5, 50, 50), Bounds(h.Items[0]));
                Assert.Equal(new Rectangle(150, 140, 50, 50), Bounds(b));

                h.Click(300, 195);
                h.Click(70, 30);
                h.Run("tCut");
                Assert.DoesNotContain(a, h.Items);
                Assert.Equal(3, h.Items.Count);
                h.Run("tPaste");
                Assert.Equal(4, h.Items.Count);
                Assert.IsType<DrawRectangle>(h.Items[0]);
                Assert.Equal(new Rectangle(40, 40, 60, 40), Bounds(h.Items[0]));

                h.Run("mselectAll");
                Assert.Equal(4, h.Items.SelectionCount);
                h.Run("tDelete");
                Assert.Empty(h.Items);
                h.Run("tUndo");
                Assert.Equal(4, h.Items.Count);
            }
        }

        /// <summary>Paste selects only the copies; undo of a cut brings back an object of its own, which the next paste leaves in place.</summary>
        [Fact]
        public void PasteSelectsOnlyTheCopiesAndUndoOfCutKeepsItsOwnObject()
        {
            using (var h = new DrawingHost(2))
            {
                var a = h.Draw("ToolRectangle", 20, 20, 80, 60);
                h.Run("tCopy");
                h.Run("tPaste");
                Assert.Equal(new[] { h.Items[0] }, h.Doc.GetSelectedObjects());
                h.Run("tDelete");
                Assert.Same(a, h.Items.Single());

                h.Click(40, 30);
                h.Run("tCut");
                h.Run("tUndo");
                var restored = h.Items.Single();
                h.Run("tPaste");
                Assert.Equal(new[] { h.Items[0] }, h.Doc.GetSelectedObjects());
                Assert.Equal(new Rectangle(20, 20, 60, 40), Bounds(restored));
                Assert.Equal(new Rectangle(40, 40, 60, 40), Bounds(h.Items[0]));
            }
        }

        static DrawObject[] ThreeSelected(DrawingHost h)
        {
            var a = h.Draw("ToolRectangle", 20, 20, 80, 60);
            var b = h.Draw("ToolRoundCornerRectangle", 100, 60, 140, 90);
            var c = h.Draw("ToolRectangle", 200, 120, 250, 140);
            h.Click(300, 195);
            h.Run("mselectAll");
            return new[] { a, b, c };
        }

        /// <summary>Each align moves the selection to the reference (the front object when none was clicked first); undo puts it back.</summary>
        [Fact]
        public void AlignCommandsLineUpWithTheReference()
        {
            using (var h = new DrawingHost(2))
            {
                ThreeSelected(h);
                var before = h.Items.Select(Bounds).ToList();
                var aligns = new (string item, Func<Rectangle, int> edge)[]
                {
                    ("alignLeftToolStripMenuItem", r => r.Left), ("alignRightToolStripMenuItem", r => r.Right),
                    ("alignTopToolStripMenuItem", r => r.Top), ("alignButtomToolStripMenuItem", r => r.Bottom),
                    ("alignHorizantlyCenterToolStripMenuItem", r => r.Left + r.Width / 2), ("alignVerticallyCenterToolStripMenuItem", r => r.Top + r.Height / 2),
                };
                foreach (var align in aligns)
                {
                    h.Run(align.item);
                    Assert.All(h.Items, o => Assert.Equal(align.edge(before[0]), align.edge(Bounds(o))));
                    Assert.All(h.Items.Select((o, i) => (o, i)), x => Assert.Equal(before[x.i].Size, Bounds(x.o).Size));
                    h.Run("tUndo");
                    Assert.Equal(before, h.Items.Select(Bounds).ToList());
                    // Undo puts copies in the list, so the reference is taken afresh.
                    h.Click(300, 195);
                    h.Run("mselectAll");
                }
            }
        }

        /// <summary>The size commands: to widest/narrowest/tallest/shortest, and same width/height/size as the reference.</summary>
        [Fact]
        public void SizeCommandsMatchSizes()
        {
            using (var h = new DrawingHost(2))
            {
                ThreeSelected(h);
                var before = h.Items.Select(Bounds).ToList();
                // c (front, the reference) is 50 x 20, b 40 x 30, a 60 x 40.
                var sizes = new (Action run, Size size)[]
                {
                    (() => h.Run("toWidestToolStripMenuItem"), new Size(60, 0)), (() => h.Run("toNarrowestToolStripMenuItem"), new Size(40, 0)),
                    (() => h.Run("sameHeightToolStripMenuItem"), new Size(0, 40)), (() => h.Run("sameWidthToolStripMenuItem"), new Size(0, 20)),
                    (() => h.Press("btnHome_SameWidth"), new Size(50, 0)), (() => h.Press("btnHome_SameHeight"), new Size(0, 20)),
                    (() => h.Press("btnHome_SameSize"), new Size(50, 20)),
                };
                foreach (var size in sizes)
                {
                    size.run();
                    for (int i = 0; i < before.Count; i++)
                    {
                        var r = Bounds(h.Items[i]);
                        Assert.Equal(before[i].Location, r.Location);
                        Assert.Equal(size.size.Width == 0 ? before[i].Width : size.size.Width, r.Width);
                        Assert.Equal(size.size.Height == 0 ? before[i].Height : size.size.Height, r.Height);
                    }
                    h.Run("tUndo");
                    Assert.Equal(before, h.Items.Select(Bounds).ToList());
                    // Undo puts copies in the list, so the reference is taken afresh.
                    h.Click(300, 195);
                    h.Run("mselectAll");
                }
            }
        }

        /// <summary>Bring to front puts the selection at the top of the list, send to back at the end; undo restores the order.</summary>
        [Fact]
        public void BringToFrontAndSendToBack()
        {
            using (var h = new DrawingHost(2))
            {
                var o = ThreeSelected(h);
                h.Click(300, 195);
                h.Click(40, 30);
                h.Run("tBringToFront");
                Assert.Equal(new[] { o[0], o[2], o[1] }, h.Items.ToArray());
                h.Click(300, 195);
                h.Click(40, 30);
                h.Run("tSendToBack");
                Assert.Equal(new[] { o[2], o[1], o[0] }, h.Items.ToArray());
                h.Run("tUndo");
                Assert.Equal(new[] { Bounds(o[0]), Bounds(o[2]), Bounds(o[1]) }, h.Items.Select(Bounds).ToArray());
            }
        }

        /// <summary>A locked object ignores drags and handles; unlocking frees it; both are undoable.</summary>
        [Fact]
        public void LockAndUnlockFromTheObjectMenu()
        {
            using (var h = new DrawingHost(2))
            {
                var a = h.Draw("ToolRectangle", 20, 20, 80, 60);
                h.RightClick(40, 30);
                Assert.False(h.Field<ToolStripMenuItem>("lockToolStripMenuItem").Checked);
                h.Run("lockToolStripMenuItem");
                Assert.True(a.IsLocked());

                h.Drag(40, 30, 60, 50);
                h.Drag(80, 60, 100, 90);
                Assert.Equal(new Rectangle(20, 20, 60, 40), Bounds(a));

                h.RightClick(40, 30);
                Assert.True(h.Field<ToolStripMenuItem>("lockToolStripMenuItem").Checked);
                h.Run("lockToolStripMenuItem");
                Assert.False(a.IsLocked());
                h.Drag(40, 30, 60, 50);
                Assert.Equal(new Rectangle(40, 40, 60, 40), Bounds(h.Items[0]));

                h.Run("tUndo");
                h.Run("tUndo");
                Assert.True(h.Items[0].IsLocked());
                h.Run("tUndo");
                Assert.False(h.Items[0].IsLocked());
            }
        }

        /// <summary>A file that is no card is refused with a message and opens nothing.</summary>
        [Fact]
        public void OpeningAFileThatIsNoCardIsRefused()
        {
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "not a card");
                using (var h = new DrawingHost(2, false))
                {
                    var asked = Ui.Press("OK");
                    h.Space.OpenMRUFile(file);
                    Assert.Equal("Invalid Format", asked.Text);
                    Assert.Null(h.Space.CurrentDocument);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
