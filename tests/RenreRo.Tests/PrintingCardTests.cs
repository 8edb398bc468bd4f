/*
 * Prints a card with text on its front and back through the print dialog, then reads the PDFs the
 * CUPS queue writes with pdftotext. PrintingCard opens the window and makes the card, and
 * PrintSide answers the dialog with a side's radio button. NewPdfs is given every PDF seen so far,
 * so it returns only the new job's file. Each test deletes its PDFs in finally, even when an
 * assertion fails.
 */
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>Printing one card from the main window through FrmPrintSetup to the CUPS "PDF" queue.</summary>
    public class PrintingCardTests
    {
        static void PrintSide(PrintingCard card, string side)
        {
            // The handler is queued before tPrint; side is the radio button's name, for example
            // radioButton_Back.
            card.Print("tPrint", f =>
            {
                Ui.Find<RadioButton>(f, side).Checked = true;
                Ui.Find<Button>(f, "btPrint").PerformClick();
            });
        }

        [Fact]
        public void PrintsTheFrontTheBackAndBothSides()
        {
            using (var card = new PrintingCard(2))
            {
                card.AddText(card.Front, "PRINTED SIDE FRONT");
                card.AddText(card.Back, "PRINTED SIDE BACK");
                var before = PrintingCard.Pdfs();
                PrintSide(card, "radioButton_Front");
                var front = PrintingCard.NewPdfs(before);
                PrintSide(card, "radioButton_Back");
                // Each wait excludes all earlier PDFs, so back[0] can only be the back job's file.
                var back = PrintingCard.NewPdfs(front.Concat(before).ToArray());
                PrintSide(card, "radioButton_FrontBack");
                var both = PrintingCard.NewPdfs(back.Concat(front).Concat(before).ToArray());
                try
                {
                    Assert.Equal(new[] { "PRINTED SIDE FRONT" }, PrintingCard.PdfPages(front[0]).Select(p => p.Trim()));
                    Assert.Equal(new[] { "PRINTED SIDE BACK" }, PrintingCard.PdfPages(back[0]).Select(p => p.Trim()));
                    // Printing both sides gives two pages, front first.
                    Assert.Equal(new[] { "PRINTED SIDE FRONT", "PRINTED SIDE BACK" }, PrintingCard.PdfPages(both[0]).Select(p => p.Trim()));
                }
                finally
                {
                    PrintingCard.Delete(front.Concat(back).Concat(both).ToArray());
                }
            }
        }

        [Fact]
        public void PrintsTextWhereTheCardShowsIt()
        {
            using (var card = new PrintingCard(2))
            {
                var text = card.AddText(card.Front, "PLACED TEXT");
                var before = PrintingCard.Pdfs();
                PrintSide(card, "radioButton_Front");
                var pdfs = PrintingCard.NewPdfs(before);
                try
                {
                    // pdftotext -bbox gives each word's box in points, and the regex captures the
                    // xMin and yMin of PLACED.
                    var word = Regex.Match(PrintingCard.Run("pdftotext", "-bbox \"" + pdfs[0] + "\" -"), "<word xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\"[^>]*>PLACED<");
                    var margins = card.Front.DocumentPageSettings.Margins;
                    // The margins are hundredths of an inch (0.72 points), the card's pixels 1/96 inch (0.75 points);
                    // the text is top left in its box.
                    Assert.InRange(double.Parse(word.Groups[1].Value, CultureInfo.InvariantCulture) - margins.Left * 0.72 - text.Rectangle.X * 0.75, -1, 1);
                    Assert.InRange(double.Parse(word.Groups[2].Value, CultureInfo.InvariantCulture) - margins.Top * 0.72 - text.Rectangle.Y * 0.75, -1, 1);
                }
                finally
                {
                    PrintingCard.Delete(pdfs);
                }
            }
        }
    }
}
