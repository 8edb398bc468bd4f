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
        [Fact]
        public void PrintsTheRecordInACellOfTheShippedA4FormatAndRecordsItsStatus()
        {
            string[] pdfs = new string[0];
            try
            {
                using (var card = PrintingRecordsTests.BoundCard())
                {
                    var before = PrintingCard.Pdfs();
                    string cols = null, rows = null;
                    card.Print("mAPrint", f =>
                    {
                        cols = Ui.Find<ComboBox>(f, "cbNoofcols").Text;
                        rows = Ui.Find<ComboBox>(f, "cbNoofrows").Text;
                        Ui.Press("Yes");    // no dongle found: continue in demo mode
                        Ui.Find<Button>(f, "btPrint").PerformClick();
                    });
                    pdfs = PrintingCard.NewPdfs(before);
                    Assert.Single(pdfs);
                    Assert.Equal("Anna", PrintingCard.PdfPages(pdfs[0])[0].Trim());
                    // A4 with the default 1-inch margins is 159 x 246 mm: one 85.6 mm column, four 54 mm rows.
                    Assert.Equal(("1", "4"), (cols, rows));
                    Assert.Equal(new[] { "1|1|" + DateTime.Today.ToString("yyyy-MM-dd"), "2|1|2024-03-01", "3|0|", "4|0|" },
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
        public void PrintsTheRecordsInTheCellsLeftOnOfALandscapeFormat()
        {
            string format = Path.Combine(Path.GetDirectoryName(typeof(PrintFormat).Assembly.Location), "Formats", "A4.bzf");
            byte[] shipped = File.ReadAllBytes(format);
            string[] pdfs = new string[0];
            try
            {
                using (var card = PrintingRecordsTests.BoundCard(false))
                {
                    var before = PrintingCard.Pdfs();
                    string cols = null, rows = null;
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
                        Ui.Find<CheckBox>(f, "checkBox_BatchPrint").Checked = true;
                        // The second cell switched off in the preview.
                        var selector = Ui.Find<CellsSelector>(f, "cellsSelector1");
                        var cell = (Rectangle)typeof(CellsSelector).GetMethod("RectFromCell", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(selector, new object[] { selector.PrintEngine.Cells[1] });
                        Ui.Click(Ui.Find<Panel>(selector, "pCells"), cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
                        Ui.OnNextDialog(dongle =>
                        {
                            Ui.Press("OK");    // You are going to print 4 cards
                            dongle.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                        });
                        Ui.Find<Button>(f, "btPrint").PerformClick();
                    });
                    pdfs = PrintingCard.NewPdfs(before);
                    Assert.Single(pdfs);
                    Assert.Equal(("3", "3"), (cols, rows));
                    string page = PrintingCard.Run("pdftotext", "-bbox \"" + pdfs[0] + "\" -");
                    Assert.Contains("<page width=\"841.000000\" height=\"595.000000\">", page);
                    var at = Regex.Matches(page, "<word xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\"[^>]*>(\\w+)<").Cast<Match>().ToDictionary(m => m.Groups[3].Value,
                        m => new PointF(float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture)));
                    // Cells are 85.6 x 54 mm (242.6 x 153.1 points): of the four cells, Anna in the first, the
                    // second left empty, Brian in the third, Carla in the fourth (below Anna); none left for Dan.
                    Assert.Equal(new[] { "Anna", "Brian", "Carla" }, at.Keys.OrderBy(k => k));
                    Assert.InRange(at["Brian"].X - at["Anna"].X, 484, 487);
                    Assert.InRange(at["Brian"].Y - at["Anna"].Y, -1, 1);
                    Assert.InRange(at["Carla"].X - at["Anna"].X, -1, 1);
                    Assert.InRange(at["Carla"].Y - at["Anna"].Y, 152, 154);
                }
            }
            finally
            {
                PrintingCard.Delete(pdfs);
                File.WriteAllBytes(format, shipped);
            }
        }
    }
}
