/*
 * Checks that Page Setup's left and top margins move the printed card. It blackens the card, sets
 * 30 and 40 mm, prints to the PDF queue, renders the PDF to a greyscale image and measures where
 * the dark pixels lie.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>Page Setup (frmPageSetup) places the card on the printed page.</summary>
    public class PrintingPageSetupTests
    {
        /// <summary>The bounds of the dark pixels of a PDF's first page rendered at 72 dpi, in points.</summary>
        static Rectangle DarkBounds(string pdf)
        {
            string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            PrintingCard.Run("pdftoppm", "-r 72 -gray -singlefile -f 1 -l 1 \"" + pdf + "\" " + root);
            // With -singlefile, pdftoppm writes root plus .pgm; the GUID keeps the name unique,
            // and the file is removed once read.
            byte[] pgm = File.ReadAllBytes(root + ".pgm");
            File.Delete(root + ".pgm");
            // Binary PGM: "P5", width, height, maximum value, each followed by one white-space byte.
            string[] header = Encoding.ASCII.GetString(pgm, 0, 40).Split((char[])null, 5, StringSplitOptions.RemoveEmptyEntries);
            int width = int.Parse(header[1]), height = int.Parse(header[2]);
            // The pixels are taken as the last width*height bytes, one byte each, which skips the
            // header whatever its length.
            int start = pgm.Length - width * height;
            var dark = Enumerable.Range(0, width * height).Where(i => pgm[start + i] < 128).ToArray();
            // Index i is column i % width and row i / width; right and bottom add 1 to be
            // exclusive. At 72 dpi a pixel is one point. A page without dark pixels makes Min
            // throw.
            int left = dark.Min(i => i % width), top = dark.Min(i => i / width);
            return Rectangle.FromLTRB(left, top, dark.Max(i => i % width) + 1, dark.Max(i => i / width) + 1);
        }

        [Fact]
        public void PageSetupMarginsMoveTheCardOnThePrintedPage()
        {
            string[] pdfs = new string[0];
            using (var card = new PrintingCard(2))
            {
                try
                {
                    // A black card makes its whole area dark, so the measured box is the card
                    // itself.
                    card.Front.BackgroundColor2 = Color.Black;
                    Ui.OnNextDialog(f =>
                    {
                        Ui.Find<NumericUpDown>(f, "num_Left").Value = 30;
                        Ui.Find<NumericUpDown>(f, "num_Top").Value = 40;
                        Ui.Find<Button>(f, "btn_OK").PerformClick();
                    });
                    card.Click("pageSetupToolStripMenuItem");
                    var before = PrintingCard.Pdfs();
                    card.Print("tPrint", f => Ui.Find<Button>(f, "btPrint").PerformClick());
                    pdfs = PrintingCard.NewPdfs(before);
                    // 30 mm and 40 mm are 85 and 113 points; the card, 85.6 x 54 mm, is 243 x 153.
                    var bounds = DarkBounds(pdfs[0]);
                    Assert.InRange(bounds.Left, 84, 86);
                    Assert.InRange(bounds.Top, 112, 114);
                    Assert.InRange(bounds.Width, 242, 244);
                    Assert.InRange(bounds.Height, 152, 154);
                }
                finally
                {
                    PrintingCard.Delete(pdfs);
                }
            }
        }
    }
}
