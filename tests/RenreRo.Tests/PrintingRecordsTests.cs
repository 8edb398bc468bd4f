using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>
    /// Printing the records of a card bound to the employee table (DSN RenreRoPG) with print status
    /// in pstatus/pdate: batch print, print selected, and the refusal of a card already printed.
    /// Record 2 (Brian) starts as printed; the rows are put back afterwards.
    /// </summary>
    public class PrintingRecordsTests
    {
        internal const string Status = "SELECT emp_id || '|' || pstatus || '|' || coalesce(to_char(pdate, 'YYYY-MM-DD'), '') FROM employee ORDER BY emp_id";

        /// <summary>A card whose front shows first_name, bound through the import wizard, in data mode.</summary>
        internal static PrintingCard BoundCard(bool printStatus = true)
        {
            var card = new PrintingCard(2);
            DataTests.Import(card.Space, printStatus);
            var name = card.AddText(card.Front, "");
            name.ColumnName = "first_name";
            name.DataBound = true;
            // Centred: libgdiplus prints a text object's string left of its clip box by 0.28 of the
            // box's half width (see PrintingCardTests), which cuts the start of a left-aligned name.
            name.Position = JalviVan.Objects.DrawText2.TextPosition.CenterCentre;
            card.Click("toolSwitchMode");
            return card;
        }

        static string[] Names(string[] pdfs)
        {
            return pdfs.Select(p => PrintingCard.PdfPages(p)[0].Trim()).ToArray();
        }

        [Fact]
        public void BatchPrintsTheRecordsNotYetPrintedAndRecordsTheirStatus()
        {
            string[] pdfs = new string[0];
            try
            {
                using (var card = BoundCard())
                {
                    var before = PrintingCard.Pdfs();
                    Ui.Asked asked = null;
                    card.Print("tPrint", f =>
                    {
                        Ui.Find<CheckBox>(f, "checkBox_BatchPrint").Checked = true;
                        asked = Ui.Press("OK");
                        Ui.Find<Button>(f, "btPrint").PerformClick();
                    });
                    pdfs = PrintingCard.NewPdfs(before, 3);
                    Assert.Equal("You are going to print 3 cards", asked.Text);
                    Assert.Equal(new[] { "Anna", "Carla", "Dan" }, Names(pdfs));
                    string today = DateTime.Today.ToString("yyyy-MM-dd");
                    Assert.Equal(new[] { "1|1|" + today, "2|1|2024-03-01", "3|1|" + today, "4|1|" + today }, DataTests.Rows(Status));
                }
            }
            finally
            {
                PrintingCard.Delete(pdfs);
                DataTests.RestorePrintStatus();
            }
        }

        [Fact]
        public void PrintsTheSelectedRecordsSkippingAPrintedOneAndRefusesAPrintedCard()
        {
            string[] pdfs = new string[0];
            try
            {
                using (var card = BoundCard())
                {
                    var records = Ui.Find<ListView>(card.Space, "lstv_Employee");
                    records.Items[1].Selected = true;
                    records.Items[2].Selected = true;
                    var before = PrintingCard.Pdfs();
                    Ui.Asked asked = null;
                    bool selectedOnly = false;
                    card.Print("tPrint", f =>
                    {
                        selectedOnly = Ui.Find<CheckBox>(f, "checkBox_PrintSelected").Checked;
                        asked = Ui.Press("OK");
                        Ui.Find<Button>(f, "btPrint").PerformClick();
                    });
                    pdfs = PrintingCard.NewPdfs(before);
                    Assert.True(selectedOnly);
                    Assert.Equal("You are going to print 1 cards", asked.Text);
                    Assert.Equal(new[] { "Carla" }, Names(pdfs));
                    string[] printed = { "1|0|", "2|1|2024-03-01", "3|1|" + DateTime.Today.ToString("yyyy-MM-dd"), "4|0|" };
                    Assert.Equal(printed, DataTests.Rows(Status));
                    Assert.Equal("1", records.Items[2].SubItems[records.Columns["pstatus"].Index].Text);

                    // Brian's card alone, printed already, as a single card.
                    records.SelectedItems.Clear();
                    records.Items[1].Selected = true;
                    card.Print("tPrint", f =>
                    {
                        Ui.Find<CheckBox>(f, "checkBox_PrintSelected").Checked = false;
                        asked = Ui.Press("OK");
                        Ui.Find<Button>(f, "btPrint").PerformClick();
                        Ui.Find<Button>(f, "btCancel").PerformClick();
                    });
                    Assert.Equal("Sorry , this card is already printed", asked.Text);
                    Assert.Empty(PrintingCard.Pdfs().Except(before).Except(pdfs));
                    Assert.Equal(printed, DataTests.Rows(Status));
                }
            }
            finally
            {
                PrintingCard.Delete(pdfs);
                DataTests.RestorePrintStatus();
            }
        }
    }
}
