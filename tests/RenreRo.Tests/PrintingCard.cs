using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using JalviVan.Controls;
using JalviVan.Core;
using JalviVan.Objects;
using ValviLio;

namespace RenreRo.Tests
{
    /// <summary>
    /// A card in the main window as FrmMain hosts it, and the PDFs its print jobs leave in the CUPS
    /// "PDF" queue's folder (tests/run.sh sets the queue up).
    /// </summary>
    sealed class PrintingCard : IDisposable
    {
        public static readonly string PdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        public readonly FrmMain Main;
        public readonly DocumentSpace Space;

        /// <summary>Opens the main window for this licence level and makes a new card through the card-properties dialog.</summary>
        public PrintingCard(int version, bool newCard = true)
        {
            Main = new FrmMain();
            Space = Ui.Find<DocumentSpace>(Main, "documentSpace1");
            Space.ApplyLoginSettings(null, 0, false, version);
            Main.Show();
            Application.DoEvents();
            if (newCard)
            {
                Ui.OnNextDialog(f => Ui.Find<Button>(f, "btOk").PerformClick());
                Click("tNew");
            }
        }

        public Document Front { get { return Side("currentDocument_Front"); } }
        public Document Back { get { return Side("currentDocument_Back"); } }

        Document Side(string field)
        {
            return (Document)typeof(DocumentSpace).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(Space);
        }

        /// <summary>Places a text object on a side, as the text tool (ToolText) leaves it after a drag from x, y.</summary>
        public DrawText2 AddText(Document side, string text, int x = 20, int y = 60)
        {
            var item = new DrawText2(x, y, 300, 40) { Location = new System.Drawing.PointF(x, y), Text = text };
            side.Items.Add(item);
            return item;
        }

        /// <summary>Clicks a menu or toolbar item of the main window.</summary>
        public void Click(string item)
        {
            Ui.Item(Space, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Runs a print command, answering its print dialog with the given action.</summary>
        public void Print(string item, Action<Form> dialog)
        {
            Ui.OnNextDialog(dialog);
            Click(item);
        }

        public void Dispose()
        {
            Main.Close();
            Main.Dispose();
            Application.DoEvents();
        }

        public static string[] Pdfs()
        {
            return Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf") : new string[0];
        }

        /// <summary>Waits until CUPS has written the PDFs of the jobs sent since before, and returns them oldest first.</summary>
        public static string[] NewPdfs(string[] before, int count = 1)
        {
            var watch = Stopwatch.StartNew();
            string[] found;
            do
            {
                Thread.Sleep(200);
                found = Pdfs().Except(before).OrderBy(File.GetLastWriteTimeUtc).ToArray();
            }
            while ((found.Length < count || Run("lpstat", "-o PDF").Trim() != "") && watch.Elapsed.TotalSeconds < 30);
            Thread.Sleep(300);
            return found;
        }

        /// <summary>The text of each page of a PDF (pdftotext), the pages split at form feeds.</summary>
        public static string[] PdfPages(string pdf)
        {
            string text = Run("pdftotext", "-layout \"" + pdf + "\" -");
            return text.TrimEnd('\f', '\n').Split('\f');
        }

        public static string Run(string file, string args)
        {
            var start = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(start))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        public static void Delete(string[] pdfs)
        {
            foreach (string pdf in pdfs)
                File.Delete(pdf);
        }
    }
}
