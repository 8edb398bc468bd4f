/*
 * Lets the user link an installed printer to a magnetic-stripe encoder and saves that link in the
 * local machine registry. On load it fills the printer list and a fixed encoder list, then selects
 * the document's printer or the default one, which triggers reading any stored link for that
 * printer. The stored link is the name of an encoder subkey held in the printer's MagStripe value,
 * and that subkey's Name value matches an encoder list entry. OK maps the chosen entry back to
 * such a subkey and writes the link, while Setup, offered only for the last entry, writes custom
 * encoder settings to a text file beside the assembly.
 */
using System;

using System.Drawing.Printing;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
namespace JalviVan.Printing
{
    public partial class frmPrinterEncAssoctn : Form
    {
        /// <summary>
        /// Root of all reads and writes in this form; keys are created under the local machine
        /// hive, which usually needs administrator rights, and failures surface as exceptions.
        /// </summary>
        Microsoft.Win32.RegistryKey printerEncoderRegKey = Registry.LocalMachine;
        /// <summary>
        /// Created on load; a new PrinterSettings names the system default printer, used as the
        /// fallback selection.
        /// </summary>
        PrinterSettings defaultSettings;
        /// <summary>
        /// Supplied by the caller; only its printer settings' printer name is read, to preselect a
        /// printer.
        /// </summary>
        JalviVan.Core.Document document;

        public JalviVan.Core.Document Document
        {
            get { return document; }
            set { document = value; }
        }
        public frmPrinterEncAssoctn()
        {
            InitializeComponent();
        }
        private void frmPrinterEncAssoctn_Load(object sender, EventArgs e)
        {

            defaultSettings = new PrinterSettings();
            LoadPrinters();

            // The list is filled before a printer is selected below, because selecting a printer
            // runs the handler that sets the encoder selection. Positions matter: 0 is None, 1 and
            // 7 are separators, 2 to 6 are fixed encoders and 8 is Custom, as ValidateInput and
            // the Setup button check by index.
            listBox_Encoders.Items.Clear();
            listBox_Encoders.Items.Add("None");
            listBox_Encoders.Items.Add("------------------------------");
            listBox_Encoders.Items.Add("Fargo");
            listBox_Encoders.Items.Add("Nisca");
            listBox_Encoders.Items.Add("Hitachi");
            listBox_Encoders.Items.Add("MAGICARD");
            listBox_Encoders.Items.Add("IDXPRESS");
            listBox_Encoders.Items.Add("-------------------------------");
            listBox_Encoders.Items.Add("Custom");

            // Assigning Text on a drop-down-list combo selects the matching item, firing
            // SelectedIndexChanged; a null Document or settings object throws and falls back to
            // the default printer.
            try
            {
                if (cbPrinters.Items.Contains(Document.DocumentPrinterSettings.PrinterName))
                {
                    cbPrinters.Text = Document.DocumentPrinterSettings.PrinterName;
                }
                else
                {
                    cbPrinters.Text = defaultSettings.PrinterName;
                }
            }
            catch (Exception)
            {
                cbPrinters.Text = defaultSettings.PrinterName;
            }
           
        }
        /// <summary>
        /// Adds every installed printer name in the order the system reports them; the combo is not
        /// cleared first.
        /// </summary>
        private void LoadPrinters()
        {

            PrintDocument pd = new PrintDocument();
            String strDefault = pd.PrinterSettings.PrinterName;

            foreach (string printer in PrinterSettings.InstalledPrinters)
            {

                cbPrinters.Items.Add(printer);
            }

            pd = null;

        }

        /// <summary>
        /// Reads the printer's stored link: no printer subkey or no encoder subkey selects None, a
        /// missing MagStripe value or empty Name leaves the current selection as it is, and a Name
        /// that starts no entry makes FindString return -1, which clears the selection. FindString
        /// matches the first entry starting with the text, ignoring case.
        /// </summary>
        private void cbPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string regResult="";
                string encoderName="";
                Microsoft.Win32.RegistryKey rk=printerEncoderRegKey;
                Microsoft.Win32.RegistryKey rSubKey = rk.OpenSubKey(@"Software\Brarivo Modern Systems\OnyxBuilder\PrinterAssociation\" + cbPrinters.Text);
                if (rSubKey != null)
                {
                     // The default -1 marks a missing value; a value stored as a non-string type
                     // throws on the cast and is reported by the catch.
                     regResult = (string)rSubKey.GetValue("MagStripe", "-1");
                    if (regResult != "-1")
                    {
                        rSubKey = rk.OpenSubKey(@"Software\Brarivo Modern Systems\OnyxBuilder\Encoders\" + regResult);
                        if (rSubKey != null)
                        {
                            encoderName = (string)rSubKey.GetValue("Name", "");
                            if (encoderName != "")
                                listBox_Encoders.SelectedIndex = listBox_Encoders.FindString(encoderName);
                        }
                        else
                            listBox_Encoders.SelectedIndex = 0;
                    }
                }
                else
                    listBox_Encoders.SelectedIndex = 0;



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            
                
            }
      
        }

        /// <summary>
        /// Setup is only offered for the Custom entry at index 8.
        /// </summary>
        private void listBox_Encoders_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_Encoders.SelectedIndex == 8)
                btn_Setup.Enabled = true;
            else
                btn_Setup.Enabled = false;
        }
  
        /// <summary>
        /// CreateSubKey opens the printer's key or creates it, then the encoder subkey name is
        /// stored as a string, replacing any earlier link.
        /// </summary>
        private void WriteToRegistry( string printerName,string encoderIndex)
        {
           try
            {
                Microsoft.Win32.RegistryKey rk = printerEncoderRegKey;
                Microsoft.Win32.RegistryKey rSubKey;
                rSubKey = rk.CreateSubKey(@"Software\Brarivo Modern Systems\OnyxBuilder\PrinterAssociation\" + printerName);
                if (rSubKey != null)
                {
                    rSubKey.SetValue("MagStripe", encoderIndex);
                }

            }
            catch (Exception)
            {
                // btnOK_Click shows the failure and keeps the dialog open.
                throw;
            }
        }

        /// <summary>
        /// Runs only after ValidateInput passes, then scans the encoder subkeys for the first whose
        /// Name equals the selected entry exactly, case included. For example with entry Custom and
        /// a subkey 5 whose Name is Custom, MagStripe is set to 5 for the trimmed printer name.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string[] subkeyNames = new string[10];
            string encoderName = "";
            string selectedIndex = "";
            try
            {
                Microsoft.Win32.RegistryKey rk = printerEncoderRegKey;
                // Opened before validation; when the encoders key is absent the scan is skipped
                // and the not-found message is shown.
                Microsoft.Win32.RegistryKey rSubKey = rk.OpenSubKey(@"Software\Brarivo Modern Systems\OnyxBuilder\Encoders");

                if (ValidateInput())
                {
                    if (rSubKey != null)
                    {
                        subkeyNames = rSubKey.GetSubKeyNames();
                        if (subkeyNames != null)
                        {
                            if (subkeyNames.Length > 0)
                            {
                                for (int index = 0; index < subkeyNames.Length; index++)
                                {
                                    rSubKey = rk.OpenSubKey(@"Software\Brarivo Modern Systems\OnyxBuilder\Encoders\" + subkeyNames[index]);
                                    if (rSubKey != null)
                                    {
                                        encoderName = (string)rSubKey.GetValue("Name", "");
                                        if (encoderName != "")
                                        {
                                            if (listBox_Encoders.Text == encoderName)
                                            {
                                                selectedIndex = subkeyNames[index];
                                                break;
                                            }
                                        }

                                    }
                                }
                            }
                        }

                    }

                    if (selectedIndex != "")
                        WriteToRegistry(cbPrinters.Text.Trim(), selectedIndex);
                    else
                    {
                        MessageBox.Show("Unable to find encoderfile", "Printer Encoder Association", MessageBoxButtons.OK,
                                          MessageBoxIcon.Information);
                        // None keeps the dialog open so the user can pick another entry.
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                 }
                else
                {
                    this.DialogResult = DialogResult.None;
                    return;
                }

                // The OK button carries no DialogResult of its own, so this assignment is what
                // closes the dialog after a successful write.
                this.DialogResult = DialogResult.OK;

               
            }
            catch (Exception ex)
            {
                // Errors from opening or enumerating the encoder keys land here too.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.None;
            }
        }
        /// <summary>
        /// Valid means a printer is chosen and the encoder index is 2 to 6 or 8, skipping None and
        /// both separators. The printer is checked first, so at most one message appears; e.g. no
        /// printer and index 7 reports only the missing printer.
        /// </summary>
        private bool ValidateInput()
        {

            bool inputValid = true;
            if (cbPrinters.SelectedIndex > -1 &&
                (listBox_Encoders.SelectedIndex >= 2 && listBox_Encoders.SelectedIndex <= 8) &&
                (listBox_Encoders.SelectedIndex != 7))
                inputValid = true;
            else if (cbPrinters.SelectedIndex == -1)
            {

                MessageBox.Show("Please select printer", "Printer Encoder Setup",
                                                  MessageBoxButtons.OK,
                                                  MessageBoxIcon.Information);
                inputValid = false;

            }
            else if ((listBox_Encoders.SelectedIndex < 2 || listBox_Encoders.SelectedIndex > 8) || (listBox_Encoders.SelectedIndex == 7))
            {

                MessageBox.Show("Please select encoder", "Printer Encoder Setup",
                                                  MessageBoxButtons.OK,
                                                  MessageBoxIcon.Information);
                inputValid = false;

            }

            return inputValid;

        }

        private void btn_Setup_Click(object sender, EventArgs e)
        {

            
            frmCustomEncoderSetup customEnc = new frmCustomEncoderSetup();
            customEnc.StartPosition = FormStartPosition.CenterParent;
            // The custom file is written only when the setup dialog returns OK; cancelling leaves
            // any earlier file untouched.
            if (customEnc.ShowDialog() == DialogResult.OK)
            {
                SaveEncoingDetailsToFile(customEnc);
            }
        }
        /// <summary>
        /// Writes an INI-style text file with three sections next to the executing assembly;
        /// FileMode.Create truncates an existing file, and ASCII encoding turns any non-ASCII
        /// character into a question mark. Text values are wrapped in double quotes while escape
        /// flags, numbers and lengths are written as returned.
        /// </summary>
        private void SaveEncoingDetailsToFile(frmCustomEncoderSetup customEnc)
        {
            FileStream outputFile = null;
            StreamWriter outputSaveFile = null;
            try
            {

            
                string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                outputFile = new FileStream(path + "\\" + "Custom.enc", FileMode.Create);
                outputSaveFile = new StreamWriter(outputFile, Encoding.ASCII);
                outputSaveFile.WriteLine("[Printer Device]"); 
                outputSaveFile.WriteLine("AllTracksFormat=\"" + customEnc.AllTracksFormat + "\"");
                outputSaveFile.WriteLine("AllTracksEscape=" + customEnc.AllTracksEscape);
                outputSaveFile.WriteLine("StartCommand=\"" + customEnc.StartCommand + "\"");
                outputSaveFile.WriteLine("StartCommandEscape=" + customEnc.StartCommandEscape);
                outputSaveFile.WriteLine("EndCommand=\"" + customEnc.EndCommand + "\"");
                outputSaveFile.WriteLine("EndCommandEscape=" + customEnc.EndCommandEscape);
                outputSaveFile.WriteLine("EncodeUsingEscape=" + customEnc.EncodeUsingEscape);
                outputSaveFile.WriteLine("EncCallSync=" + customEnc.EncCallSync);
                
                outputSaveFile.WriteLine("[Track Info General]");
                outputSaveFile.WriteLine("Track1TrackFormat=\"" + customEnc.Track1TrackFormat + "\"");
                outputSaveFile.WriteLine("Track1ValidCharSet=\"" + customEnc.Track1ValidCharSet + "\"");
                outputSaveFile.WriteLine("Track1FieldSep=\"" + customEnc.Track1FieldSep + "\"");
                outputSaveFile.WriteLine("Track1MaxDataLength=" + customEnc.Track1MaxDataLength);
                outputSaveFile.WriteLine("Track1ConvertToUppercase=" + customEnc.Track1ConvertToUppercase);
                outputSaveFile.WriteLine("Track1Erase=" + customEnc.Track1Erase);
                outputSaveFile.WriteLine("Track2TrackFormat=\"" + customEnc.Track2TrackFormat + "\"");
                outputSaveFile.WriteLine("Track2ValidCharSet=\"" + customEnc.Track2ValidCharSet + "\"");
                outputSaveFile.WriteLine("Track2FieldSep=\"" + customEnc.Track2FieldSep + "\"");
                outputSaveFile.WriteLine("Track2MaxDataLength=" + customEnc.Track2MaxDataLength);
                outputSaveFile.WriteLine("Track2ConvertToUppercase=" + customEnc.Track2ConvertToUppercase);
                outputSaveFile.WriteLine("Track2Erase=" + customEnc.Track2Erase);
                outputSaveFile.WriteLine("Track3TrackFormat=\"" + customEnc.Track3TrackFormat + "\"");
                outputSaveFile.WriteLine("Track3ValidCharSet=\"" + customEnc.Track3ValidCharSet + "\"");
                outputSaveFile.WriteLine("Track3FieldSep=\"" + customEnc.Track3FieldSep + "\"");
                outputSaveFile.WriteLine("Track3MaxDataLength=" + customEnc.Track3MaxDataLength);
                outputSaveFile.WriteLine("Track3ConvertToUppercase=" + customEnc.Track3ConvertToUppercase);
                outputSaveFile.WriteLine("Track3Erase=" + customEnc.Track3Erase);

              

                outputSaveFile.WriteLine("[Track Info Printer MagStripe]");
                outputSaveFile.WriteLine("Track1Escape=" + customEnc.Track1Escape);
                outputSaveFile.WriteLine("Track1Number=" + customEnc.Track1Number);
                outputSaveFile.WriteLine("Track1StartString=\"" + customEnc.Track1StartString + "\"");
                outputSaveFile.WriteLine("Track1EndString=\"" + customEnc.Track1EndString + "\"");
                outputSaveFile.WriteLine("Track1EncodingFont=\"" + customEnc.Track1EncodingFont + "\"");
                outputSaveFile.WriteLine("Track2Escape=" + customEnc.Track2Escape);
                outputSaveFile.WriteLine("Track2Number=" + customEnc.Track2Number);
                outputSaveFile.WriteLine("Track2StartString=\"" + customEnc.Track2StartString + "\"");
                outputSaveFile.WriteLine("Track2EndString=\"" + customEnc.Track2EndString + "\"");
                outputSaveFile.WriteLine("Track2EncodingFont=\"" + customEnc.Track2EncodingFont + "\"");
                outputSaveFile.WriteLine("Track3Escape=" + customEnc.Track3Escape);
                // An empty track 3 number is written as an explicit pair of quotes rather than
                // nothing after the equals sign; the other track numbers are written as returned.
                outputSaveFile.WriteLine("Track3Number=" + (customEnc.Track3Number == "" ? "\"\"" : customEnc.Track3Number));
                outputSaveFile.WriteLine("Track3StartString=\"" + customEnc.Track3StartString + "\"");
                outputSaveFile.WriteLine("Track3EndString=\"" + customEnc.Track3EndString + "\"");
                outputSaveFile.WriteLine("Track3EncodingFont=\"" + customEnc.Track3EncodingFont + "\"");
                outputSaveFile.Close();
                outputFile.Close();
            }
            catch (Exception ex)
            {
                // Errors such as a read-only program folder are shown in a message box and not
                // rethrown.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }
    }
}
