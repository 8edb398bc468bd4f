using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>Printing one card from the main window through FrmPrintSetup to the CUPS "PDF" queue.</summary>
    public class PrintingCardTests
    {
        static void PrintSide(PrintingCard card, string side)
        {
            card.Print("tPrint", f =>
            {
                Ui.Find<RadioButton>(f, side).Checked = true;
                Ui.Find<Button>(f, "btPrint").PerformClick();
            });
        }

        static string Last(string page)
        {
            return page.Trim().Split(' ').Last();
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
                var back = PrintingCard.NewPdfs(front.Concat(before).ToArray());
                PrintSide(card, "radioButton_FrontBack");
                var both = PrintingCard.NewPdfs(back.Concat(front).Concat(before).ToArray());
                try
                {
                    // libgdiplus (Mono 6.8) prints a string at its coordinates taken as points, but clips it
                    // to its layout box taken in 1/100 inch as it should; a text object lays its box out
                    // centred on the origin, so the text lands left of the box and its start is clipped.
                    // Only the end of the line is compared.
                    Assert.Equal(new[] { "FRONT" }, PrintingCard.PdfPages(front[0]).Select(Last));
                    Assert.Equal(new[] { "BACK" }, PrintingCard.PdfPages(back[0]).Select(Last));
                    Assert.Equal(new[] { "FRONT", "BACK" }, PrintingCard.PdfPages(both[0]).Select(Last));
                }
                finally
                {
                    PrintingCard.Delete(front.Concat(back).Concat(both).ToArray());
                }
            }
        }
    }
}
