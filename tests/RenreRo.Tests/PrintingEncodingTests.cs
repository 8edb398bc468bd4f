/*
 * Drives one magnetic-encoding run through the main window: it picks the PDF printer's encoder and
 * sets its track 1 start and end strings, turns on track 1 text on the back side, and prints with
 * encoding ticked. It then looks for the framed track string in the PDF's text. Along the way it
 * makes each settings write fail once, by putting a folder where Custom.enc goes and a file where
 * the registry key's folder goes, and checks that each failure raises an error box. The finally
 * block removes only what the run added.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace RenreRo.Tests
{
    /// <summary>
    /// Magnetic encoding: the printer's encoder chosen in frmPrinterEncAssoctn (Custom, set up in
    /// frmCustomEncoderSetup), the back side's track settings from frmMagEncoding, and the encoder
    /// stand-in's track string printed with the card.
    /// </summary>
    public class PrintingEncodingTests
    {
        /// <summary>
        /// Registry key under LocalMachine where the dialog stores the PDF printer's association;
        /// its MagStripe value is read back after the setup.
        /// </summary>
        const string Association = @"Software\Brarivo Modern Systems\OnyxBuilder\PrinterAssociation\PDF";

        [Fact]
        public void EncodesTheBackTracksThroughThePrintersCustomEncoder()
        {
            string customEnc = Path.Combine(Path.GetDirectoryName(typeof(JalviVan.Printing.frmPrinterEncAssoctn).Assembly.Location), "Custom.enc");
            // Recorded first so the finally block deletes the key and Custom.enc only if this run
            // created them.
            bool hadAssociation = Registry.LocalMachine.OpenSubKey(Association) != null;
            bool hadCustomEnc = File.Exists(customEnc);
            // Mono keeps the registry as folders: a file in place of the association's folder makes its write fail.
            string associationFolder = Path.Combine(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") ?? "/etc/mono/registry",
                "LocalMachine", Association.ToLowerInvariant().Replace('\\', '/'));
            string[] pdfs = new string[0];
            Ui.Asked encFailed = null, associationFailed = null;
            using (var card = new PrintingCard(2))
            {
                try
                {
                    Action<Form> setUp = setup =>
                    {
                        Ui.Find<TextBox>(setup, "txt_Track1StartString").Text = "%";
                        Ui.Find<TextBox>(setup, "txt_Track1EndString").Text = "?";
                        // Only the first round finds customEnc as a folder, so only then is an OK
                        // armed for the error box that its save raises.
                        if (Directory.Exists(customEnc))
                            encFailed = Ui.Press("OK");
                        Ui.Find<Button>(setup, "btn_OK").PerformClick();
                    };
                    Ui.OnNextDialog(f =>
                    {
                        Ui.Find<ComboBox>(f, "cbPrinters").Text = "PDF";
                        Ui.Find<ListBox>(f, "listBox_Encoders").SelectedIndex = 8;
                        // Failed writes of Custom.enc (a folder of that name here) and of the
                        // association are reported, and the dialog stays open.
                        Directory.CreateDirectory(customEnc);
                        // Each answer is armed before its click because PerformClick blocks in
                        // ShowDialog until the timer's answer closes the dialog.
                        Ui.OnNextDialog(setUp);
                        Ui.Find<Button>(f, "btn_Setup").PerformClick();
                        Directory.Delete(customEnc);
                        Ui.OnNextDialog(setUp);
                        Ui.Find<Button>(f, "btn_Setup").PerformClick();
                        File.WriteAllText(associationFolder, "");
                        // Armed before btnOK, whose association write fails on the file at
                        // associationFolder; the second btnOK, after that file is removed, goes
                        // through.
                        associationFailed = Ui.Press("OK");
                        Ui.Find<Button>(f, "btnOK").PerformClick();
                        File.Delete(associationFolder);
                        Ui.Find<Button>(f, "btnOK").PerformClick();
                    });
                    card.Click("mPrinterEncoderSetup");
                    Assert.Equal("Error", encFailed.Caption);
                    Assert.Equal("Error", associationFailed.Caption);
                    Assert.Equal("6", Registry.LocalMachine.OpenSubKey(Association).GetValue("MagStripe"));

                    Ui.OnNextDialog(f =>
                    {
                        Ui.Find<CheckBox>(f, "chk_UseEncoding").Checked = true;
                        Ui.Find<CheckBox>(f, "chk_Track1").Checked = true;
                        Ui.Find<RadioButton>(f, "rb_Text1").Checked = true;
                        Ui.Find<TextBox>(f, "txt_Track1").Text = "ANNA12345";
                        Ui.Find<Button>(f, "btn_OK").PerformClick();
                    });
                    card.Click("mMagEncode");
                    Assert.True(card.Back.UseEncoding && card.Back.UseTrack1Encoding);

                    var before = PrintingCard.Pdfs();
                    card.Print("tPrint", f =>
                    {
                        Ui.Find<CheckBox>(f, "checkBox_Encode").Checked = true;
                        Ui.Find<Button>(f, "btPrint").PerformClick();
                    });
                    pdfs = PrintingCard.NewPdfs(before);
                    // The first page carries the start string, the track 1 text and the end string
                    // run together, as set in setUp and frmMagEncoding.
                    Assert.Contains("%ANNA12345?", PrintingCard.PdfPages(pdfs[0])[0]);
                }
                finally
                {
                    // pdfs stays empty if printing never ran, so this is then a no-op.
                    PrintingCard.Delete(pdfs);
                    if (File.Exists(associationFolder))
                        File.Delete(associationFolder);
                    if (Directory.Exists(customEnc))
                        Directory.Delete(customEnc);
                    if (!hadAssociation)
                        Registry.LocalMachine.DeleteSubKeyTree(Association, false);
                    if (!hadCustomEnc)
                        File.Delete(customEnc);
                }
            }
        }
    }
}
