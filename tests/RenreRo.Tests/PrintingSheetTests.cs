using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JalviVan.Printing;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>A4 sheet printing (FrmA4PrintSetup) with the format shipped in Formats beside the exe.</summary>
    public class PrintingSheetTests
    {
        /// <summary>Presses Print in the sheet dialog, going on in demo mode (no dongle), and answers OK to the count asked.</summary>
        static Ui.Asked Print(Form f)
        {
            Ui.Asked asked = null;
            Ui.OnNextDialog(dongle =>
            {
                asked = Ui.Press("OK");    // You are going to print ... cards
                Ui.Answer(dongle, "Yes");
            });
            Ui.Find<Button>(f, "btPrint").PerformClick();
            return asked;
        }

        [Fact]
        public void BatchPrintsEachRecordNotYetPrintedInItsCellOfTheShippedA4FormatAndRecordsItsStatus()
        {
            string[] pdfs = new string[0];
            try
            {
                using (var card = PrintingRecordsTests.BoundCard())
                {
                    var before = PrintingCard.Pdfs();
                    string cols = null, rows = null;
                    int cells = 0;
                    Ui.Asked asked = null;
                    card.Print("mAPrint", f =>
                    {
                        cols = Ui.Find<ComboBox>(f, "cbNoofcols").Text;
                        rows = Ui.Find<ComboBox>(f, "cbNoofrows").Text;
                        Ui.Find<CheckBox>(f, "checkBox_BatchPrint").Checked = true;
                        cells = Ui.Find<CellsSelector>(f, "cellsSelector1").PrintEngine.Count;
                        asked = Print(f);
                    });
                    pdfs = PrintingCard.NewPdfs(before);
                    Assert.Single(pdfs);
                    // A4 with the default 1-inch margins is 159 x 246 mm: one 85.6 mm column, four 54 mm rows.
                    Assert.Equal(("1", "4"), (cols, rows));
                    // Brian is printed already: a cell each for Anna, Carla and Dan, top to bottom, none empty.
                    Assert.Equal((3, "You are going to print 3 cards"), (cells, asked.Text));
                    Assert.Equal(new[] { "Anna", "Carla", "Dan" }, PrintingCard.PdfPages(pdfs[0]).Single().Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
                    string today = DateTime.Today.ToString("yyyy-MM-dd");
                    Assert.Equal(new[] { "1|1|" + today, "2|1|2024-03-01", "3|1|" + today, "4|1|" + today },
                        DataTests.Rows(PrintingRecordsTests.Status));
                }
            }
            finally
            {
                PrintingCard.Delete(pdfs);
                DataTests.RestorePrintStatus();
            }
        }

        [Fact]
        public void PrintsTheSelectedRecordsInTheCellsLeftOnOfALandscapeFormat()
        {
            string format = Path.Combine(Path.GetDirectoryName(typeof(PrintFormat).Assembly.Location), "Formats", "A4.bzf");
            byte[] shipped = File.ReadAllBytes(format);
            string[] pdfs = new string[0];
            try
            {
                using (var card = PrintingRecordsTests.BoundCard())
                {
                    var records = Ui.Find<ListView>(card.Space, "lstv_Employee");
                    foreach (int i in new[] { 0, 2, 3 })
                        records.Items[i].Selected = true;    // Anna, Carla, Dan
                    var before = PrintingCard.Pdfs();
                    string cols = null, rows = null;
                    double top = 0;
                    card.Print("mAPrint", f =>
                    {
                        // Edit Format: landscape A4 with 15 mm margins, 267 x 180 mm, three cards across and down.
                        Ui.OnNextDialog(setup =>
                        {
                            Ui.Find<RadioButton>(setup, "radio_landscape").Checked = true;
                            foreach (string side in new[] { "left", "right", "top", "bottom" })
                                Ui.Find<TextBox>(setup, "textbox_" + side).Text = "15";
                            setup.AcceptButton.PerformClick();
                        });
                        Ui.Find<Button>(f, "btEditFormat").PerformClick();
                        cols = Ui.Find<ComboBox>(f, "cbNoofcols").Text;
                        rows = Ui.Find<ComboBox>(f, "cbNoofrows").Text;
                        // Batch Print ticked and unticked, then Print Selected again: the cells are counted anew.
                        Ui.Find<CheckBox>(f, "checkBox_BatchPrint").Checked = true;
                        Ui.Find<CheckBox>(f, "checkBox_BatchPrint").Checked = false;
                        Ui.Find<CheckBox>(f, "checkBox_PrintSelected").Checked = true;
                        // The second cell switched off in the preview.
                        var selector = Ui.Find<CellsSelector>(f, "cellsSelector1");
                        var cell = (Rectangle)typeof(CellsSelector).GetMethod("RectFromCell", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(selector, new object[] { selector.PrintEngine.Cells[1] });
                        var panel = Ui.Find<Panel>(selector, "pCells");
                        top = cell.Y * 210.0 / panel.Height;
                        Ui.Click(panel, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
                        Print(f);
                    });
                    pdfs = PrintingCard.NewPdfs(before);
                    Assert.Single(pdfs);
                    Assert.Equal(("3", "3"), (cols, rows));
                    // The preview draws the sheet landscape: its 15 mm top margin takes 15/210 of the height.
                    Assert.InRange(top, 14, 16);
                    string page = PrintingCard.Run("pdftotext", "-bbox \"" + pdfs[0] + "\" -");
                    Assert.Contains("<page width=\"841.000000\" height=\"595.000000\">", page);
                    // Where each word's middle is (the names are centred in their cells).
                    var at = Regex.Matches(page, "<word xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\" xMax=\"([0-9.]+)\"[^>]*>(\\w+)<").Cast<Match>().ToDictionary(m => m.Groups[4].Value,
                        m => new PointF((float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) + float.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture)) / 2,
                            float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture)));
                    // Cells are 85.6 mm (242.6 points) wide: of the three cells, Anna in the first, the second
                    // (Carla's) left empty and her record not marked, Dan in the third; none twice (ToDictionary would throw).
                    Assert.Equal(new[] { "Anna", "Dan" }, at.Keys.OrderBy(k => k));
                    Assert.InRange(at["Dan"].X - at["Anna"].X, 484, 487);
                    Assert.InRange(at["Dan"].Y - at["Anna"].Y, -1, 1);
                    string today = DateTime.Today.ToString("yyyy-MM-dd");
                    Assert.Equal(new[] { "1|1|" + today, "2|1|2024-03-01", "3|0|", "4|1|" + today }, DataTests.Rows(PrintingRecordsTests.Status));
                }
            }
            finally
            {
                PrintingCard.Delete(pdfs);
                DataTests.RestorePrintStatus();
                File.WriteAllBytes(format, shipped);
            }
        }
    }
}
