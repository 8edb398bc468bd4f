/*
 * Prints a card of the demo edition twice. The first time the demo prompt is refused, and no print
 * setup form may open. The second time the prompt is accepted and Print is pressed in the setup
 * form. That must give exactly one new PDF, whose first page shows "Demo" three times and the demo
 * version line. Every new PDF is deleted even when an assertion fails.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>The demo edition (Version 0): the prompt before the print dialog and the "Demo" marks on the card.</summary>
    public class PrintingDemoTests
    {
        [Fact]
        public void AsksBeforePrintingAndMarksTheCardAsDemo()
        {
            using (var card = new PrintingCard(0))
            {
                var before = PrintingCard.Pdfs();
                // Armed before the click because the prompt is modal: the click waits inside it
                // until the timer's handler presses No.
                var refused = Ui.Press("No");
                card.Click("tPrint");
                Assert.Equal("Do you want to continue printing in Demo mode (Y/N)?", refused.Text);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is JalviVan.Printing.FrmPrintSetup);

                // The handler for the setup form is armed inside, while the prompt is up, so the
                // prompt is already in that handler's list of forms and is not picked again.
                Ui.OnNextDialog(box =>
                {
                    Ui.OnNextDialog(f => Ui.Find<Button>(f, "btPrint").PerformClick());
                    Ui.Answer(box, "Yes");
                });
                card.Click("tPrint");
                // Only files that were not there before the print count.
                var pdfs = PrintingCard.NewPdfs(before);
                try
                {
                    Assert.Single(pdfs);
                    string page = PrintingCard.PdfPages(pdfs[0])[0];
                    // The two "Demo" labels and the strip's line "RenreRo Demo Version".
                    Assert.Equal(3, page.Split(' ', '\n').Count(w => w == "Demo"));
                    Assert.Contains("RenreRo Demo Version", page);
                }
                finally
                {
                    PrintingCard.Delete(pdfs);
                }
            }
        }
    }
}
