using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>A new print format (FrmPrintSetup's New Format) and A4 sheet printing with it (FrmA4PrintSetup).</summary>
    public class PrintingSheetTests
    {
        [Fact]
        public void PrintsCardsInTheCellsOfANewA4Format()
        {
            string format = null;
            string[] pdfs = new string[0];
            using (var card = new PrintingCard(2))
            {
                try
                {
                    card.AddText(card.Front, "SHEET CELL");
                    card.Print("tPrint", f =>
                    {
                        Ui.OnNextDialog(name =>
                        {
                            Ui.Find<TextBox>(name, "txt_FormatName").Text = "PrintingTestSheet";
                            Ui.OnNextDialog(pageSetup => pageSetup.AcceptButton.PerformClick());
                            Ui.Find<Button>(name, "btn_OK").PerformClick();
                        });
                        Ui.Find<Button>(f, "btNewFormat").PerformClick();
                        Ui.Find<Button>(f, "btCancel").PerformClick();
                    });
                    format = JalviVan.Printing.PrintFormat.GetFormats().Cast<JalviVan.Printing.PrintFormat>().Single(p => p.Name == "PrintingTestSheet").Name;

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
                    var cells = Regex.Matches(PrintingCard.Run("pdftotext", "-bbox \"" + pdfs[0] + "\" -"), "<word xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\"[^>]*>CELL<")
                        .Cast<Match>().Select(m => new { X = double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), Y = double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) }).ToArray();
                    Assert.Single(cells);
                    // A4 with the default 1-inch margins is 159 x 246 mm: one 85.6 mm column, four 54 mm rows.
                    Assert.Equal(("1", "4"), (cols, rows));
                }
                finally
                {
                    PrintingCard.Delete(pdfs);
                    string file = Path.Combine(Path.GetDirectoryName(typeof(JalviVan.Printing.PrintFormat).Assembly.Location), "Formats", "PrintingTestSheet.bzf");
                    if (format != null)
                        File.Delete(file);
                }
            }
        }
    }
}
