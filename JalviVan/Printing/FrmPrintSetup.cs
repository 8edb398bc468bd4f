/*
 * Drives a card-printing dialog: it binds a printer, page format and copy count to a shared print
 * engine, then prints the front, back or both sides of one record, a batch of records or a
 * selected set of rows. The print engine lives inside the cellsSelector1 preview control, and
 * every printing path reads and writes its Document, CurrentDocument_Front and
 * CurrentDocument_Back. btPrint_Click runs the sequence: validate the printer, apply settings,
 * choose the side, confirm the row count, check the data source type, then StartPrinting. After
 * each successful print, SetPrintStatus records the status in the data source and mirrors it into
 * the parent's employee list view. The form also holds Triple DES helpers and a dongle check that
 * decrypts text read from hardware registers and compares it with a fixed set of accepted strings.
 */
#nullable disable
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using JalviVan;
using JalviVan.Objects;
using JalviVan.Objects.Editors;
using JalviVan.Data;
using JalviVan.Dongle;
using JalviVan.Controls;

namespace JalviVan.Printing
{
	/// <summary>
	/// Summary description for FrmPrintSetup.
	/// </summary>
	[ComVisible(true)]

	public class FrmPrintSetup : System.Windows.Forms.Form
	{
		/// <summary>
		/// While true, cbPrinters_SelectedIndexChanged does nothing, so programmatic changes to
		/// cbPrinters.Text during load do not replace psFinal.
		/// </summary>
		bool Start=false;
		/// <summary>
		/// Number of card sides per print job: 1 for front or back only, 2 for front and back.
		/// btPrint_Click copies it into PrintEngine.PagesCount.
		/// </summary>
		public int noOfPages=1;
		/// <summary>
		/// Shared by Encrypt and Decrypt_Secure_Keylock; each call resets Key and Mode before use,
		/// so the two methods do not depend on call order.
		/// </summary>
		TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
		/// <summary>
		/// Hashes the converted taskPro text into 16 bytes, which becomes the Triple DES key.
		/// </summary>
		MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
		/// <summary>
		/// Created on load and used as the fallback when the document's saved printer is not
		/// installed or cannot be read.
		/// </summary>
		PrinterSettings defaultSettings;
		/// <summary>
		/// The printer settings applied to both card sides when printing. Load, printer selection
		/// and the Properties dialog can each replace it.
		/// </summary>
		PrinterSettings psFinal=new PrinterSettings();
		/// <summary>
		/// Hex text that AnotherConversion turns into characters before it is hashed into the
		/// cipher key.
		/// </summary>
		string		taskPro = "YOUR_DONGLE_KEY_HEX";
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btNewFormat;
		private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// Backing field for MyParent; UpdateListView dereferences it, so it must be set before a
        /// print can update the list view.
        /// </summary>
        private JalviVan.Controls.DocumentSpace dsObj_Origial;
        #region Properties
        //========================================================================================
        public JalviVan.Controls.DocumentSpace MyParent
        {
            get { return dsObj_Origial; }
            set { dsObj_Origial = value; }
        }
        #endregion
        #region events
        //========================================================================================
        private void cbFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, the fields are reset to zeros and the engine's Format is cleared.
            // The separator LostFocus handlers then skip their updates.
            if(cbFormats.SelectedItem==null)
            {
                tbPaper.Text		= string.Empty;
                tbDirection.Text	= string.Empty;
                tbHeight.Text		= "0";
                tbWidth.Text		= "0";
                tbMarginB.Text		= "0";
                tbMarginTop.Text	= "0";
                tbMarginRight.Text	= "0";
                tbMarginL.Text	= "0";
                nColSep.Value		= 0;
                nRowsSep.Value		= 0;
                PrintEngine.Format	= null;
            }
            else
            {
                PrintFormat pf = (PrintFormat)cbFormats.SelectedItem;
                tbPaper.Text		= pf.PageSettings.PaperSize.PaperName;
                tbDirection.Text    = ((pf.PageSettings.Landscape == true)?"Paysage":"Portrait");
                // PaperSize and Margins are in hundredths of an inch; multiplying by 0.254 gives
                // millimetres. Example: a width of 850 gives 215.9, which Convert.ToInt32 rounds
                // to 216.
                tbHeight.Text		= Convert.ToInt32(pf.PageSettings.PaperSize.Height * 0.254).ToString();
                tbWidth.Text		= Convert.ToInt32(pf.PageSettings.PaperSize.Width  * 0.254).ToString(); 
                tbMarginB.Text		= Convert.ToInt32(pf.PageSettings.Margins.Bottom * 0.254).ToString();
                tbMarginTop.Text	= Convert.ToInt32(pf.PageSettings.Margins.Top * 0.254).ToString();
                tbMarginRight.Text	= Convert.ToInt32(pf.PageSettings.Margins.Right * 0.254).ToString();
                tbMarginL.Text		= Convert.ToInt32(pf.PageSettings.Margins.Left * 0.254).ToString();
                nColSep.Value		= Convert.ToDecimal(pf.ColumnsSepWidth);
                nRowsSep.Value		= Convert.ToDecimal(pf.RowsSepHeight);
                PrintEngine.Format = pf;
            }
        }
        /// <summary>
        /// Passes straight through to the preview control, so setting it here also sets the engine
        /// the preview draws. It must be set before the form loads, because Load and Initialise
        /// read PrintEngine.Document.
        /// </summary>
        public DocumentPrintEngine PrintEngine
        {
            get
            {
                return cellsSelector1.PrintEngine;
            }
            set
            {
                cellsSelector1.PrintEngine = value;
            }
        }
        
		
      /// <summary>
      /// Encrypts ASCII text with Triple DES in ECB mode, using the MD5 hash of the converted
      /// taskPro as the key, and returns the result as Base64. Characters outside ASCII become '?'
      /// before encryption.
      /// </summary>
      public string Encrypt(string str)
        {
            des.Key = hashmd5.ComputeHash(Encoding.ASCII.GetBytes(AnotherConversion(taskPro)));
            des.Mode = CipherMode.ECB;

            ICryptoTransform desdencrypt = des.CreateEncryptor();
            byte[] Buffer = ASCIIEncoding.ASCII.GetBytes(str);
            byte[] x = desdencrypt.TransformFinalBlock(Buffer, 0, Buffer.Length);
            string tString = Convert.ToBase64String(x); 
            return tString;
        }
        /// <summary>
        /// Reverses Encrypt: Base64 decode, Triple DES decrypt with the same key and mode, then
        /// ASCII decode. Bad Base64, a wrong key or bad padding all end in the empty catch, so the
        /// caller gets "" rather than an exception.
        /// </summary>
        public string Decrypt_Secure_Keylock(string testo)
        {
            string retstring = "";

            try
            {
                des.Key = hashmd5.ComputeHash(Encoding.ASCII.GetBytes(AnotherConversion(taskPro)));
                des.Mode = CipherMode.ECB;
                ICryptoTransform desdencrypt = des.CreateDecryptor();
                
                byte[] Buffer = Convert.FromBase64String(testo); 
                byte[] x = desdencrypt.TransformFinalBlock(Buffer, 0, Buffer.Length);
                
                retstring = System.Text.Encoding.ASCII.GetString(x);


            }
            catch (Exception)
            {
            }

            return retstring;
        }
        /// <summary>
        /// Reads s two hex digits at a time and appends one character for every pair the loop
        /// reaches. A pair that is not valid hex throws a FormatException from Convert.ToByte.
        /// </summary>
        private string AnotherConversion(string s)
        {
            int i;
            System.Text.StringBuilder n = new System.Text.StringBuilder((int)(s.Length / 2));

            for (i = 0; i < (s.Length - 2); i = i + 2)
                n.Append(Convert.ToChar(Convert.ToByte(s.Substring(i, 2), 16)));
            return n.ToString();
        }		
		#endregion
		

		//=====================================================================
        #region Constructor and others

        public FrmPrintSetup()
        {
            // The control fields must exist before the event subscription below, so
            // InitializeComponent has to run first.
            InitializeComponent();
            try
            {
                // The designer does not wire this handler, so it is attached here; any failure is
                // swallowed and the form still opens.
                cbFormats.SelectedIndexChanged += new EventHandler(cbFormats_SelectedIndexChanged);
                
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Only checks that a printer name is present; without one, printing stops before any
        /// settings are touched.
        /// </summary>
        private bool ValidateControls()
        {
            if (cbPrinters.Text == "")
            {
                MessageBox.Show("Please select printer", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false only for a bound document whose front side tracks print status, where some
        /// object is bound and the record's status field reads "1". A failed read shows the error
        /// and also returns false. Every other combination allows printing.
        /// </summary>
        private bool AllowedToPrint()
        {
            bool isAllowed = true;
            if (PrintEngine.Document.IsDataBound())
            {
                if (PrintEngine.CurrentDocument_Front.EnablePrintStatus)
                {
                    if (PrintEngine.Document.IfAnyObjectBound())
                    {
                        
                        try
                        {
                            // Reads the status of the data source's current record; "1" marks a
                            // card that has already been printed.
                            if (PrintEngine.Document.DataSource.GetValue(PrintEngine.Document.TextField_PStatus) == "1")
                                isAllowed = false;
                            else
                                isAllowed = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            isAllowed = false;
                        }
                    }
                    else
                        isAllowed = true;
                }
                else
                    isAllowed = true;
            }
            return isAllowed;
        }
        #endregion
        //===========================================================================================
        private int GetNonPrintedRowsCount()
        {
            // Counts the selected rows whose status field reads exactly "0". An empty
            // ListRowIndexes gives 0, which makes btPrint_Click refuse to print.
            int j = 0;
            for (int i = 0; i < PrintEngine.ListRowIndexes.Count; i++)
            {
                if (PrintEngine.Document.DataSource.GetValue(PrintEngine.Document.DataSource.TextField_PStatus, Convert.ToInt32(PrintEngine.ListRowIndexes[i])) == "0")
                {
                    j++;
                }

            }
            return j;

        }
        //========================================================================================



        #region Printing

        private void InitializeCardBackPrinting()
        {
            // Switches the engine's active document to the back side and clears any item selection
            // so selection marks are not drawn on the card.
            PrintEngine.Document = PrintEngine.CurrentDocument_Back;
            PrintEngine.Document.Items.UnselectAll();
            noOfPages = 1;
        }
        //---------------------------------------------------------------------------
        private void InitializeCardFrontPrinting()
        {
            PrintEngine.Document = PrintEngine.CurrentDocument_Front;
            PrintEngine.Document.Items.UnselectAll();
            noOfPages = 1;
        }
        //----------------------------------------------------------------------------
        private void InitializeDuplexPrinting()
        {
            // Duplex prints start from the front document; both sides have their selections
            // cleared, and two pages are requested.
            PrintEngine.UseDoubleSidedPrinting = true;

            PrintEngine.Document = PrintEngine.CurrentDocument_Front;
            PrintEngine.CurrentDocument_Front.Items.UnselectAll();
            PrintEngine.CurrentDocument_Back.Items.UnselectAll();

            noOfPages = 2;
        }
        //----------------------------------------------------------------------------
        private void InitializeBatchPrinting()
        {
            // Rewinds all three data sources to record 0 so the batch loop in StartPrinting starts
            // at the first row whichever side is active.
            PrintEngine.BatchPrint = true;
            PrintEngine.CurrentDocument_Front.DataSource.currentRecord = 0;
            PrintEngine.CurrentDocument_Back.DataSource.currentRecord = 0;
            PrintEngine.Document.DataSource.currentRecord = 0;
        }
        //-------------------------------------------------------------------------------
        private bool StartPrinting()
        {
            // Has three paths: selected rows, batch over every row, or a single card. Only the
            // single-card path returns false, and only when the card is already printed. In the
            // loops, rows already printed are skipped without a message.
            bool printStatus = true;
            

            // Selected-rows mode walks the data source's selection counter rather than its record
            // pointer; the counter is reset to 0 first and cleared after the loop.
            if (PrintEngine.MultiRowSelect)
            {
                if (PrintEngine.Document.IsDataBound())
                {
                    PrintEngine.Document.DataSource.currentRecord_PrintSelction = 0;
                    while (PrintEngine.Document.DataSource.IsMultiRowValid())
                    {
                        // The engine's print state is reset before each row, so one row's output
                        // does not carry into the next.
                        PrintEngine.ResetPrinting();

                        if (AllowedToPrint())
                        {
                            if (PrintEngine.Print())
                                SetPrintStatus(true);
                            
                        }

                        PrintEngine.Document.DataSource.MoveNext_PrintSelection();
                    }
                    PrintEngine.Document.DataSource.ClearPrintSelectionCounter();
                }
            }
            else if (PrintEngine.BatchPrint)
            {

                if (PrintEngine.IsDocumentDataBound())
                {

                    // The batch loop advances the record pointer until IsRowValid fails. Because a
                    // row's status is updated right after it prints, UpdateListView sees the row
                    // that was just printed.
                    while (PrintEngine.Document.DataSource.IsRowValid())
                    {
                        PrintEngine.ResetPrinting();

                        if (AllowedToPrint())
                        {
                            if (PrintEngine.Print())
                                SetPrintStatus(true);
                            
                        }

                        PrintEngine.Document.DataSource.MoveNext();
                    }
                    // Steps currentRecord back one from the position where IsRowValid first
                    // failed.
                    PrintEngine.Document.DataSource.currentRecord--;

                }
            }
            else
            {
                if (AllowedToPrint())
                {
                    
                        if (PrintEngine.Print())
                            SetPrintStatus(true);

                }
                else
                {
                    // DialogResult None keeps the dialog open after the message, so the user can
                    // pick another option.
                    MessageBox.Show("Sorry , this card is already printed", "Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DialogResult = DialogResult.None;
                    printStatus = false;
                }


            }
            return printStatus;
        }
        //-------------------------------------------------------------------
        private void SetPrintStatus(bool status)
        {
            // The status is written only when the engine reports the full document valid. After a
            // successful write, the container table is refilled and the list view row is updated.
            // Exceptions, including a missing MyParent, are shown and not rethrown.
            try
            {
                if (PrintEngine.validateFullDocument())
                {
                    if (UpdatePrintStatus(status))
                    {
                        PrintEngine.Document.DataSource.FillContainerTable();
                        UpdateListView();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Print status", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //-----------------------------------------------------------------------
        private void UpdateListView()
        {
            // Finds the status and date columns by the data source's field names and writes "1"
            // and today's short date into the row at currentRecord. This relies on the list view
            // item order matching the data source's record order.
            MyParent.lstv_Employee.BeginUpdate();

            int i = MyParent.lstv_Employee.Columns[PrintEngine.Document.DataSource.TextField_PStatus].Index;
            MyParent.lstv_Employee.Items[PrintEngine.Document.DataSource.currentRecord].SubItems[i].Text = "1";

            i = MyParent.lstv_Employee.Columns[PrintEngine.Document.DataSource.DateTimeField_PStatus].Index;
            MyParent.lstv_Employee.Items[PrintEngine.Document.DataSource.currentRecord].SubItems[i].Text = DateTime.Today.ToShortDateString();


            MyParent.lstv_Employee.EndUpdate();
        }
        //-----------------
        private bool UpdatePrintStatus(bool status)
        {
            // Passes the document's date and status field names, so the data source knows which
            // two columns to write.
            return PrintEngine.Document.DataSource.UpdatePrintStatus(status, PrintEngine.Document.DateTimeField_PStatus, PrintEngine.Document.TextField_PStatus);
        }



        //============================================================================================
        private bool ValidateCheckForDSNType()
        {
            // Blocks printing only when the data source Version is 1, some object is bound and the
            // source type is SQL or Oracle. Any exception while checking also returns false.
            bool Validate = true;
            try
            {
                if (PrintEngine.Document.DataSource.Version == 1)
                {
                    if (PrintEngine.Document.IfAnyObjectBound())
                    {
                        if (PrintEngine.Document.DataSource.DataSourseType == JalviVan.Data.DataSource.DSNType.SQL ||
                            PrintEngine.Document.DataSource.DataSourseType == JalviVan.Data.DataSource.DSNType.Oracle)
                        {
                            MessageBox.Show("Not allowed to print from SQL/Oracle Database in Demo Version", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Validate = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                Validate = false;
            }

            return Validate;
        }
        //=================================================================================
        bool DoRead()
        {
            // Authorises a read, builds a 55-character string from registers 0 to 54 (one
            // character per register value), decrypts it and accepts it only if it equals one of
            // the three listed strings. Any exception, or a failed decrypt returning "", gives
            // false.
            bool Validate = true;
            try
            {
                string demoString = "";
                string realString = "";
                keylok.AuthorizeRead();

                for (int i = 0; i < 55; i++)
                {
                    ushort w = keylok.ReadRegister(i);
                    demoString += Convert.ToChar(w);

                }

                realString = Decrypt_Secure_Keylock(demoString);

                if (realString == "ValviLio Lite Ver2.5")
                {
                    Validate = true;
                }
                else if (realString == "ValviLio Pro Ver2.5")
                {
                    Validate = true;
                }
                else if (realString == "ValviLio Pro Client Ver2.5")
                {
                    Validate = true;
                }
                else
                {
                    Validate = false;
                }
            }
            catch (System.Exception)
            {
                Validate = false;
            }


            return Validate;
        }
      
        //------------------------------------------------------;
        bool CheckForDongle()
        {
            // Version 0 skips the check entirely and returns true without touching KeyPresent.
            // Otherwise KeyPresent on all three data sources is set to the same detection result,
            // and after a failed detection the user's Yes/No answer decides the return value.
            bool Validate_Dongle = false;
            bool continueDongle = true;
            try
            {
                if (PrintEngine.Document.DataSource.Version != 0)
                {
                    if (!keylok.IsPresent())
                    {
                        Validate_Dongle = false;
                        PrintEngine.Document.DataSource.KeyPresent = false;
                        PrintEngine.CurrentDocument_Front.DataSource.KeyPresent = false;
                        PrintEngine.CurrentDocument_Back.DataSource.KeyPresent = false;
                    }
                    else
                    {
                        if (!DoRead())
                        {

                            PrintEngine.Document.DataSource.KeyPresent = false;
                            PrintEngine.CurrentDocument_Front.DataSource.KeyPresent = false;
                            PrintEngine.CurrentDocument_Back.DataSource.KeyPresent = false;
                            Validate_Dongle = false;
                        }
                        else
                        {
                            Validate_Dongle = true;
                            PrintEngine.Document.DataSource.KeyPresent = true;
                            PrintEngine.CurrentDocument_Front.DataSource.KeyPresent = true;
                            PrintEngine.CurrentDocument_Back.DataSource.KeyPresent = true;

                        }

                    }

                    if (!Validate_Dongle)
                    {
                        if (MessageBox.Show("Failed to detect dongle, Do you want to continue printing in Demo mode (Y/N)?", "RenreRo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            continueDongle = true;
                        }
                        else
                        {
                            continueDongle = false;
                        }

                    }
                }
            }
            catch (System.Exception)
            {
                // On an exception, the user is asked only for a non-zero Version. KeyPresent is
                // then cleared on all three data sources whatever the answer.
                if (PrintEngine.Document.DataSource.Version != 0)
                {

                    if (MessageBox.Show("Failed to detect dongle, Do you want to continue printing in Demo mode (Y/N)?", "RenreRo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        continueDongle = true;
                    }
                    else
                    {
                        continueDongle = false;
                    }
                }
                PrintEngine.Document.DataSource.KeyPresent = false;
                PrintEngine.CurrentDocument_Front.DataSource.KeyPresent = false;
                PrintEngine.CurrentDocument_Back.DataSource.KeyPresent = false;
            }


            return continueDongle;
        }
        //--------------------------------------------------------------
        private void CheckPrinterSetting(
            )
        {

            // Convert.ToInt16 throws on non-numeric text or values above 32767; btPrint_Click
            // catches this and shows the message. Both sides receive the same psFinal instance.
            psFinal.Copies = Convert.ToInt16(tbCopies.Text);
            PrintEngine.CurrentDocument_Front.DocumentPrinterSettings = psFinal;
            PrintEngine.CurrentDocument_Back.DocumentPrinterSettings = psFinal;

            // Orientation comes from the document's LayoutMode (exactly "Landscape" means
            // landscape; any other value means portrait), and margins always come from the front
            // document. These page settings are then given to all three documents.
            PageSettings newPageSettings = psFinal.DefaultPageSettings;

            if (PrintEngine.Document.LayoutMode == "Landscape")
                newPageSettings.Landscape = true;
            else
                newPageSettings.Landscape = false;

            newPageSettings.Margins = PrintEngine.CurrentDocument_Front.PageMargin;

            PrintEngine.Document.DocumentPageSettings = newPageSettings;
            PrintEngine.CurrentDocument_Front.DocumentPageSettings = newPageSettings;
            PrintEngine.CurrentDocument_Back.DocumentPageSettings = newPageSettings;
        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        private void LoadPrinters()
        {
            // Appends to the existing items, so a second call would list every printer twice; Load
            // calls it once.
            foreach (String strPrinter in PrinterSettings.InstalledPrinters)
            {
                cbPrinters.Items.Add(strPrinter);
            }
        }
        //--------------------------------------------------------------
        private void LoadFormats()
        {
            // Binds the list to the stored formats, showing each by Name; clearing Text leaves the
            // fields blank until the user chooses a format.
            cbFormats.DataSource = PrintFormat.GetFormats();
            cbFormats.DisplayMember = "Name";
            cbFormats.Text = "";
        }
        //---------------------------------------------------------------------
        private void btNewFormat_Click(object sender, System.EventArgs e)
        {
            // Cancelling either the name dialog or the page setup dialog saves nothing. The page
            // setup dialog edits the new format's PageSettings object directly, so on OK that
            // object is saved, the list is reloaded and the new format is selected.
            try
            {
                FrmPrintingFormatName frmName = new FrmPrintingFormatName();
                if (frmName.ShowDialog() != DialogResult.OK)
                    return;
                PageSetupDialog psd = new PageSetupDialog();
                PrintFormat newPFormat = new PrintFormat();
                newPFormat.Name = frmName.FormatName;
                psd.PageSettings = newPFormat.PageSettings;
                if (psd.ShowDialog() == DialogResult.OK)
                {
                    PrintFormat.Save(newPFormat);
                    LoadFormats();
                    cbFormats.SelectedItem = newPFormat;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //=================================================================================
        public void OpenPrinterPropertiesDialog(PrinterSettings printerSettings)
        {
            // GetHdevmode returns a global memory handle holding a DEVMODE; locking it gives the
            // pointer DocumentProperties needs as input.
            IntPtr hDevMode = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings);
            IntPtr pDevMode = GlobalLock(hDevMode);

            // With fMode 0, DocumentProperties returns the size in bytes of the driver's full
            // DEVMODE, which sizes the output buffer allocated next.
            int iRetval = DocumentProperties(this.Handle, IntPtr.Zero, printerSettings.PrinterName, IntPtr.Zero, pDevMode, 0);
            IntPtr hOutputDevMode = Marshal.AllocHGlobal(iRetval);

            iRetval = DocumentProperties(this.Handle, IntPtr.Zero, printerSettings.PrinterName, hOutputDevMode, pDevMode, 14); //DM_IN_BUFFER | DM_OUT_BUFFER | DM_OUT_DEFAULT
            GlobalUnlock(hDevMode);

            // SetHdevmode copies the buffer contents into the settings objects, so both native
            // buffers can be freed straight afterwards.
            printerSettings.SetHdevmode(hOutputDevMode);
            printerSettings.DefaultPageSettings.SetHdevmode(hOutputDevMode);
            GlobalFree(hDevMode);
            Marshal.FreeHGlobal(hOutputDevMode);
            // A return of 1 means the user confirmed the dialog; only then are these settings
            // adopted as psFinal.
            if (iRetval == 1)
            {
                psFinal = printerSettings;

            }
        }
        //------------------------------------------------------------------
        private void btEditFormat_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If no format is selected, the cast gives null and reading PageSettings throws;
                // the catch shows the message.
                PageSetupDialog psd = new PageSetupDialog();
                PrintFormat CurrentPFormat = (PrintFormat)cbFormats.SelectedItem;
                psd.PageSettings = CurrentPFormat.PageSettings;

                if (psd.ShowDialog() == DialogResult.OK)
                {
                    CurrentPFormat.PageSettings = psd.PageSettings;

                    PrintFormat.Save(CurrentPFormat);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        //+++++++++++++++++++++++++++++++++++++++++++++++++
        [DllImport("winspool.Drv", EntryPoint = "DocumentPropertiesW", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        private static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);
        /// <summary>
        /// GlobalLock, GlobalUnlock and GlobalFree manage the DEVMODE handle that GetHdevmode
        /// returns.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr GlobalLock(IntPtr hMem);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern bool GlobalUnlock(IntPtr hMem);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern bool GlobalFree(IntPtr hMem);
        #endregion
        //=========================================================================================
        #region Events (nRowsSep_LostFocus, nColSep_LostFocus  FrmPrintSetup_Load)
        //---------------------------------------------------------------------
        private void nRowsSep_LostFocus(object sender, EventArgs e)
        {
            // The new separator is written only when a format is active; the preview is then
            // redrawn to show the new spacing.
            if (PrintEngine.Format == null)
                return;
            PrintEngine.Format.RowsSepHeight = Convert.ToDouble(nRowsSep.Value);
            cellsSelector1.Redraw();
        }
        //-----------------------------------------------------------------------
        private void nColSep_LostFocus(object sender, EventArgs e)
        {
            if (PrintEngine.Format == null)
                return;
            PrintEngine.Format.ColumnsSepWidth = Convert.ToDouble(nColSep.Value);
            cellsSelector1.Redraw();
        }
	
        //-----------------------------------------------------------------------------
        private void FrmPrintSetup_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Start stays true through the whole setup and is cleared in finally, so the
                // printer combo handler ignores these programmatic selections even if something
                // throws.
                defaultSettings = new PrinterSettings();
                Start = true;
                LoadPrinters();
                Initialise();
                try
                {
                    // The document's saved printer is kept only if it is installed; otherwise, or
                    // if reading it fails, the system default printer and its settings are used.
                    if (cbPrinters.Items.Contains(PrintEngine.Document.DocumentPrinterSettings.PrinterName))
                        cbPrinters.Text = PrintEngine.Document.DocumentPrinterSettings.PrinterName;
                    else
                    {
                        cbPrinters.Text = defaultSettings.PrinterName;
                        psFinal = defaultSettings;
                    }
                }
                catch (Exception)
                {
                    cbPrinters.Text = defaultSettings.PrinterName;
                    psFinal = defaultSettings;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Start = false;
            }
        }
        //-----------------------------------------------
        private void Initialise()
        {
            // Checking radioButton_Front resets the side to front each time the dialog opens.
            // Checking PrintSelected here also fires its handler, which unchecks batch printing
            // and locks Print on.
            noOfPages = 1;
            radioButton_Front.Checked = true;
            if (PrintEngine.IsFullDocumentBound())
                checkBox_BatchPrint.Enabled = true;
            else
                checkBox_BatchPrint.Enabled = false;


            // psFinal starts as the document's own printer settings; Load replaces it when that
            // printer is not available.
            psFinal = PrintEngine.Document.DocumentPrinterSettings;

            checkBox_PrintSelected.Enabled = PrintEngine.Document.DataSource.MultiRowSelect;
            checkBox_PrintSelected.Checked = PrintEngine.Document.DataSource.MultiRowSelect;
        }
        //------------------------------------------------------------------------------------
        #endregion
		//==========================================================
		
		//+++++++++++++++++++++++++++++++++++++++++++++++++++
		private void btPrint_Click(object sender, System.EventArgs e)
		{
            // Clears the batch and duplex flags first so a previous run's choices cannot carry
            // into this one. Each early return sets DialogResult None so the dialog stays open.
            int rows = 0;
            noOfPages = 1;

            PrintEngine.BatchPrint = false;
            PrintEngine.UseDoubleSidedPrinting = false;
            try
            {
                if (!ValidateControls()) return;
                // The printer settings are applied before the side is chosen, so every
                // side-initialising path uses the same page setup.
                CheckPrinterSetting();

                if (checkBox_Print.Checked)
                {
                    PrintEngine.PrintDocument = true;
                }
                else
                {
                    PrintEngine.PrintDocument = false;
                }
                // Validating for Front/Back
                if (radioButton_Front.Checked)
                {
                    InitializeCardFrontPrinting();
                }
                else if (radioButton_Back.Checked)
                {
                    InitializeCardBackPrinting();
                }
                else
                {
                    InitializeDuplexPrinting();
                }
                // The page count is read only after the side choice, because
                // InitializeDuplexPrinting changes noOfPages to 2.
                PrintEngine.PagesCount = noOfPages;
                //***************************************
                if (checkBox_BatchPrint.Checked)
                {
                    // When print status is tracked, only unprinted rows are counted. Example: 10
                    // rows with 4 marked printed gives a confirmation for 6 cards.
                    if (PrintEngine.Document.DataSource.EnablePrintStatus)
                        rows = PrintEngine.Document.DataSource.GetNonPrintedRowsCount();
                    else
                        rows = PrintEngine.Document.DataSource.RowsCount;

                    if (rows > 0)
                    {
                        if (MessageBox.Show("You are going to print " + rows + " cards", "Print Cards", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            InitializeBatchPrinting();
                        }
                        else
                        {
                            // Cancelling the confirmation leaves the dialog open and prints
                            // nothing.
                            DialogResult = DialogResult.None;
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Sorry, No cards to print ", "Print Cards", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
                //******************************************
                else
                    PrintEngine.BatchPrint = false;

                //*******************************************************
                if (checkBox_PrintSelected.Checked)
                {

                    // Selected-rows mode takes its row list from the data source's ListRowIndexes;
                    // turning it off resets the engine's list to empty.
                    PrintEngine.MultiRowSelect = true;

                    PrintEngine.ListRowIndexes = PrintEngine.Document.DataSource.ListRowIndexes;

                    if (PrintEngine.Document.DataSource.EnablePrintStatus)
                        rows = GetNonPrintedRowsCount();
                    else
                        rows = PrintEngine.ListRowIndexes.Count;

                    if (rows > 0)
                    {
                        if (MessageBox.Show("You are going to print " + rows + " cards", "Print Cards", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                        }
                        else
                        {
                            DialogResult = DialogResult.None;
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Sorry, No cards to print ", "Print Cards", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
                else
                {
                    PrintEngine.MultiRowSelect = false;
                    PrintEngine.ListRowIndexes = new ArrayList();
                }
                //**********************************************------------
                //*******************************************************
                if (checkBox_Encode.Checked)
                    PrintEngine.UseEncoding = true;
                else
                    PrintEngine.UseEncoding = false;

                //*****************************
                this.Refresh();
                // Refresh first repaints the form so it is not left half-drawn while the wait
                // cursor is shown during printing; the cursor is restored in finally.
                this.Cursor = Cursors.WaitCursor;
                //****************************
                if (ValidateCheckForDSNType())
                {
                    // The dialog closes with OK only when StartPrinting returns true; otherwise it
                    // stays open for another attempt.
                    if (StartPrinting())
                    {
                        DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                else
                {
                    // A demo restriction keeps the dialog open without printing.
                    DialogResult = DialogResult.None;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                DialogResult = DialogResult.None;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            this.Show();
        }
        //+++++++++++++++++++++++++++++++++
        private void btCancel_Click(object sender, System.EventArgs e)
		{
			// Setting Start makes the printer combo handler ignore any selection change while the
			// form closes.
			Start = true;
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		//-----------------------------------------------------------------------------------------------
		private void btPrinterOptions_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Passes psFinal itself, so the driver dialog edits the same settings object that
				// printing will use; errors are swallowed.
				OpenPrinterPropertiesDialog(this.psFinal);
			}
			catch(Exception)
			{}
		}
		//+++++++++++++++++++++++++++++++++
		private void btn_Pagesetup_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The dialog starts from the document's page settings; on OK the result is copied
				// to the document and both sides so they stay in step.
				PageSetupDialog psd = new PageSetupDialog();
				psd.PageSettings=PrintEngine.Document.DocumentPageSettings;
				// Paper selection is disabled here, so only margins and orientation can change.
				psd.AllowPaper	= false;
				psd.EnableMetric=true;
				if (psd.ShowDialog()==DialogResult.OK)
				{
					PrintEngine.Document.DocumentPageSettings=psd.PageSettings;
					PrintEngine.CurrentDocument_Front.DocumentPageSettings=psd.PageSettings;
					PrintEngine.CurrentDocument_Back.DocumentPageSettings=psd.PageSettings;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		//=================================================================
		private void cbPrinters_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!Start)
			{
				// A fresh PrinterSettings carries only the printer name, so changes made earlier
				// through Properties are discarded when the printer changes.
				PrinterSettings ps=new PrinterSettings();
				ps.PrinterName=cbPrinters.Text;		
				this.psFinal =ps;
                // Both sides turn full-page printing off whenever the user picks a printer.
                PrintEngine.CurrentDocument_Front.UseFullPrinterPage = false;
                PrintEngine.CurrentDocument_Back.UseFullPrinterPage = false;
				Start=false;
			}
		}
		//==================================================
		private void FrmPrintSetup_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}
        //-------------------------------------------------
		private void checkBox_BatchPrint_CheckedChanged(object sender, System.EventArgs e)
		{
			// Batch and selected-rows printing exclude each other; either one forces Print on and
			// locks it, because both modes print.
			if(checkBox_BatchPrint.Checked)
			{
				this.checkBox_PrintSelected.Checked=false;
				this.checkBox_PrintSelected.Enabled=false;
				this.checkBox_Print.Checked=true;
				this.checkBox_Print.Enabled=false;
			}
			else
			{
				// Print is unlocked only when selected-rows mode is not also forcing it.
				if(!checkBox_PrintSelected.Checked)
					this.checkBox_Print.Enabled=true;
				this.checkBox_PrintSelected.Enabled=true;
			}
		}
        //-------------------------------------------------
		private void checkBox_Print_CheckedChanged(object sender, System.EventArgs e)
		{
			// The Print button stays enabled while Print or Encode is checked. Example: unchecking
			// Print with Encode off disables the button and also turns off selected-rows mode.
			if(checkBox_Print.Checked)
				this.btPrint.Enabled=true;
			else if(!checkBox_Encode.Checked)
			{
				this.btPrint.Enabled=false;
				this.checkBox_PrintSelected.Checked=false;
			}
		}
        //-------------------------------------------------
		private void checkBox_Encode_CheckedChanged(object sender, System.EventArgs e)
		{
			// Mirrors the Print check: unchecking Encode disables the button only when Print is
			// also off.
			if(checkBox_Encode.Checked)
				this.btPrint.Enabled=true;
			else if(!checkBox_Print.Checked)
				this.btPrint.Enabled=false;
		}
		//-------------------------------------------------
		private void btn_Close_Click(object sender, System.EventArgs e)
		{

		}
        //------------------------------------------------
		private void checkBox_PrintSelected_CheckedChanged(object sender, System.EventArgs e)
		{
			// Turning selected-rows mode on unchecks batch mode; turning it off re-enables both
			// batch and the Print check.
			if(checkBox_PrintSelected.Checked)
			{
				this.checkBox_BatchPrint.Checked=false;
				this.checkBox_Print.Checked=true;
				this.checkBox_Print.Enabled=false;
			}
			else
			{
				this.checkBox_BatchPrint.Enabled=true;
				this.checkBox_Print.Enabled=true;
			}
		}

		//-------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here; the print engine and its documents are
			// not disposed by this form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the form's controls. The Edit format button, PageSetup button and cards-across
		/// field with its label are created hidden, and Print starts checked with the front side
		/// selected.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btNewFormat = new System.Windows.Forms.Button();
			this.cbFormats = new System.Windows.Forms.ListBox();
			this.btEditFormat = new System.Windows.Forms.Button();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.tbMarginTop = new System.Windows.Forms.TextBox();
			this.tbMarginL = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.tbMarginRight = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.tbMarginB = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.nRowsSep = new JalviVan.Objects.Editors.MMUpDown(this.components);
			this.nColSep = new JalviVan.Objects.Editors.MMUpDown(this.components);
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbWidth = new System.Windows.Forms.TextBox();
			this.tbHeight = new System.Windows.Forms.TextBox();
			this.tbDirection = new System.Windows.Forms.TextBox();
			this.tbPaper = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.cellsSelector1 = new CellsSelector();
			this.btCancel = new System.Windows.Forms.Button();
			this.btPrint = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.checkBox_PrintSelected = new System.Windows.Forms.CheckBox();
			this.checkBox_Print = new System.Windows.Forms.CheckBox();
			this.checkBox_Encode = new System.Windows.Forms.CheckBox();
			this.checkBox_BatchPrint = new System.Windows.Forms.CheckBox();
			this.btn_Pagesetup = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.radioButton_FrontBack = new System.Windows.Forms.RadioButton();
			this.radioButton_Back = new System.Windows.Forms.RadioButton();
			this.radioButton_Front = new System.Windows.Forms.RadioButton();
			this.btPrinterOptions = new System.Windows.Forms.Button();
			this.cbPrinters = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.tbCopies = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.tbCellsCount = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nRowsSep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nColSep)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Format";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btNewFormat);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cbFormats);
			this.groupBox1.Location = new System.Drawing.Point(9, 366);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(399, 78);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Format";
			// 
			// btNewFormat
			// 
			this.btNewFormat.Image = JalviVan.Properties.Resources.add;
			this.btNewFormat.Location = new System.Drawing.Point(334, 10);
			this.btNewFormat.Name = "btNewFormat";
			this.btNewFormat.Size = new System.Drawing.Size(32, 25);
			this.btNewFormat.TabIndex = 2;
			this.btNewFormat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btNewFormat.UseVisualStyleBackColor = true;
			this.btNewFormat.Click += new System.EventHandler(this.btNewFormat_Click);
			// 
			// cbFormats
			// 
			this.cbFormats.FormattingEnabled = true;
			this.cbFormats.Location = new System.Drawing.Point(52, 16);
			this.cbFormats.Name = "cbFormats";
			this.cbFormats.Size = new System.Drawing.Size(246, 56);
			this.cbFormats.TabIndex = 17;
			// 
			// btEditFormat
			// 
			this.btEditFormat.Image = JalviVan.Properties.Resources.edit;
			this.btEditFormat.Location = new System.Drawing.Point(408, 376);
			this.btEditFormat.Name = "btEditFormat";
			this.btEditFormat.Size = new System.Drawing.Size(32, 25);
			this.btEditFormat.TabIndex = 18;
			this.btEditFormat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btEditFormat.UseVisualStyleBackColor = true;
			this.btEditFormat.Visible = false;
			this.btEditFormat.Click += new System.EventHandler(this.btEditFormat_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.tbMarginTop);
			this.groupBox5.Controls.Add(this.tbMarginL);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.tbMarginRight);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.tbMarginB);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Location = new System.Drawing.Point(362, 427);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(176, 127);
			this.groupBox5.TabIndex = 16;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Margin (mm)";
			// 
			// tbMarginTop
			// 
			this.tbMarginTop.Location = new System.Drawing.Point(105, 17);
			this.tbMarginTop.Name = "tbMarginTop";
			this.tbMarginTop.ReadOnly = true;
			this.tbMarginTop.Size = new System.Drawing.Size(55, 21);
			this.tbMarginTop.TabIndex = 12;
			this.tbMarginTop.Text = "0";
			this.tbMarginTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbMarginL
			// 
			this.tbMarginL.Location = new System.Drawing.Point(105, 96);
			this.tbMarginL.Name = "tbMarginL";
			this.tbMarginL.ReadOnly = true;
			this.tbMarginL.Size = new System.Drawing.Size(55, 21);
			this.tbMarginL.TabIndex = 15;
			this.tbMarginL.Text = "0";
			this.tbMarginL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(5, 73);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(36, 13);
			this.label10.TabIndex = 6;
			this.label10.Text = "Right";
			// 
			// tbMarginRight
			// 
			this.tbMarginRight.Location = new System.Drawing.Point(105, 69);
			this.tbMarginRight.Name = "tbMarginRight";
			this.tbMarginRight.ReadOnly = true;
			this.tbMarginRight.Size = new System.Drawing.Size(55, 21);
			this.tbMarginRight.TabIndex = 14;
			this.tbMarginRight.Text = "0";
			this.tbMarginRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(5, 99);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(28, 13);
			this.label11.TabIndex = 7;
			this.label11.Text = "Left";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(5, 46);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(48, 13);
			this.label9.TabIndex = 5;
			this.label9.Text = "Bottom";
			// 
			// tbMarginB
			// 
			this.tbMarginB.Location = new System.Drawing.Point(105, 44);
			this.tbMarginB.Name = "tbMarginB";
			this.tbMarginB.ReadOnly = true;
			this.tbMarginB.Size = new System.Drawing.Size(55, 21);
			this.tbMarginB.TabIndex = 13;
			this.tbMarginB.Text = "0";
			this.tbMarginB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(5, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(28, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "Top";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.nRowsSep);
			this.groupBox3.Controls.Add(this.nColSep);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Location = new System.Drawing.Point(175, 515);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(98, 127);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Margin between cells (mm)";
			// 
			// nRowsSep
			// 
			this.nRowsSep.DecimalPlaces = 1;
			this.nRowsSep.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this.nRowsSep.Location = new System.Drawing.Point(106, 77);
			this.nRowsSep.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.nRowsSep.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.nRowsSep.Name = "nRowsSep";
			this.nRowsSep.Pixels = 0;
			this.nRowsSep.Size = new System.Drawing.Size(61, 21);
			this.nRowsSep.TabIndex = 3;
			// 
			// nColSep
			// 
			this.nColSep.DecimalPlaces = 1;
			this.nColSep.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
			this.nColSep.Location = new System.Drawing.Point(106, 23);
			this.nColSep.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.nColSep.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
			this.nColSep.Name = "nColSep";
			this.nColSep.Pixels = 0;
			this.nColSep.Size = new System.Drawing.Size(61, 21);
			this.nColSep.TabIndex = 2;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(7, 80);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(81, 13);
			this.label7.TabIndex = 1;
			this.label7.Text = "Rows margin";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(7, 25);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(101, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Columns margin";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tbWidth);
			this.groupBox2.Controls.Add(this.tbHeight);
			this.groupBox2.Controls.Add(this.tbDirection);
			this.groupBox2.Controls.Add(this.tbPaper);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Location = new System.Drawing.Point(12, 595);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(137, 75);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Properties";
			// 
			// tbWidth
			// 
			this.tbWidth.Location = new System.Drawing.Point(76, 96);
			this.tbWidth.Name = "tbWidth";
			this.tbWidth.ReadOnly = true;
			this.tbWidth.Size = new System.Drawing.Size(55, 21);
			this.tbWidth.TabIndex = 11;
			this.tbWidth.Text = "0";
			this.tbWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbHeight
			// 
			this.tbHeight.Location = new System.Drawing.Point(76, 70);
			this.tbHeight.Name = "tbHeight";
			this.tbHeight.ReadOnly = true;
			this.tbHeight.Size = new System.Drawing.Size(55, 21);
			this.tbHeight.TabIndex = 10;
			this.tbHeight.Text = "0";
			this.tbHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbDirection
			// 
			this.tbDirection.Location = new System.Drawing.Point(75, 45);
			this.tbDirection.Name = "tbDirection";
			this.tbDirection.ReadOnly = true;
			this.tbDirection.Size = new System.Drawing.Size(233, 21);
			this.tbDirection.TabIndex = 9;
			// 
			// tbPaper
			// 
			this.tbPaper.Location = new System.Drawing.Point(75, 17);
			this.tbPaper.Name = "tbPaper";
			this.tbPaper.ReadOnly = true;
			this.tbPaper.Size = new System.Drawing.Size(233, 21);
			this.tbPaper.TabIndex = 8;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(7, 46);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(58, 13);
			this.label8.TabIndex = 4;
			this.label8.Text = "Direction";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(7, 97);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(39, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Width";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 73);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Height";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 0;
			this.label2.Text = "Paper";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.cellsSelector1);
			this.groupBox4.Location = new System.Drawing.Point(3, 447);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(339, 281);
			this.groupBox4.TabIndex = 4;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Preview";
			// 
			// cellsSelector1
			// 
			this.cellsSelector1.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.cellsSelector1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cellsSelector1.Location = new System.Drawing.Point(16, 19);
			this.cellsSelector1.Name = "cellsSelector1";
			this.cellsSelector1.PrintEngine = null;
			this.cellsSelector1.Size = new System.Drawing.Size(265, 389);
			this.cellsSelector1.TabIndex = 0;
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(343, 310);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 5;
			this.btCancel.Text = "&Cancel";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// btPrint
			// 
			this.btPrint.Location = new System.Drawing.Point(245, 310);
			this.btPrint.Name = "btPrint";
			this.btPrint.Size = new System.Drawing.Size(75, 23);
			this.btPrint.TabIndex = 6;
			this.btPrint.Text = "&Print";
			this.btPrint.UseVisualStyleBackColor = true;
			this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.checkBox_PrintSelected);
			this.groupBox6.Controls.Add(this.checkBox_Print);
			this.groupBox6.Controls.Add(this.checkBox_Encode);
			this.groupBox6.Controls.Add(this.checkBox_BatchPrint);
			this.groupBox6.Controls.Add(this.btn_Pagesetup);
			this.groupBox6.Controls.Add(this.groupBox7);
			this.groupBox6.Controls.Add(this.btPrinterOptions);
			this.groupBox6.Controls.Add(this.cbPrinters);
			this.groupBox6.Controls.Add(this.label14);
			this.groupBox6.Controls.Add(this.tbCopies);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.tbCellsCount);
			this.groupBox6.Controls.Add(this.label12);
			this.groupBox6.Location = new System.Drawing.Point(10, 12);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(405, 292);
			this.groupBox6.TabIndex = 7;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Print options";
			// 
			// checkBox_PrintSelected
			// 
			this.checkBox_PrintSelected.AutoSize = true;
			this.checkBox_PrintSelected.Location = new System.Drawing.Point(186, 99);
			this.checkBox_PrintSelected.Name = "checkBox_PrintSelected";
			this.checkBox_PrintSelected.Size = new System.Drawing.Size(92, 17);
			this.checkBox_PrintSelected.TabIndex = 19;
			this.checkBox_PrintSelected.Text = "Print Selected";
			this.checkBox_PrintSelected.UseVisualStyleBackColor = true;
			this.checkBox_PrintSelected.CheckedChanged += new System.EventHandler(this.checkBox_PrintSelected_CheckedChanged);
			// 
			// checkBox_Print
			// 
			this.checkBox_Print.AutoSize = true;
			this.checkBox_Print.Checked = true;
			this.checkBox_Print.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Print.Location = new System.Drawing.Point(88, 69);
			this.checkBox_Print.Name = "checkBox_Print";
			this.checkBox_Print.Size = new System.Drawing.Size(48, 17);
			this.checkBox_Print.TabIndex = 11;
			this.checkBox_Print.Text = "Print";
			this.checkBox_Print.UseVisualStyleBackColor = true;
			this.checkBox_Print.CheckedChanged += new System.EventHandler(this.checkBox_Print_CheckedChanged);
			// 
			// checkBox_Encode
			// 
			this.checkBox_Encode.AutoSize = true;
			this.checkBox_Encode.Location = new System.Drawing.Point(186, 69);
			this.checkBox_Encode.Name = "checkBox_Encode";
			this.checkBox_Encode.Size = new System.Drawing.Size(107, 17);
			this.checkBox_Encode.TabIndex = 10;
			this.checkBox_Encode.Text = "Magnetic Encode";
			this.checkBox_Encode.UseVisualStyleBackColor = true;
			this.checkBox_Encode.CheckedChanged += new System.EventHandler(this.checkBox_Encode_CheckedChanged);
			// 
			// checkBox_BatchPrint
			// 
			this.checkBox_BatchPrint.AutoSize = true;
			this.checkBox_BatchPrint.Location = new System.Drawing.Point(88, 99);
			this.checkBox_BatchPrint.Name = "checkBox_BatchPrint";
			this.checkBox_BatchPrint.Size = new System.Drawing.Size(78, 17);
			this.checkBox_BatchPrint.TabIndex = 9;
			this.checkBox_BatchPrint.Text = "Batch Print";
			this.checkBox_BatchPrint.UseVisualStyleBackColor = true;
			this.checkBox_BatchPrint.CheckedChanged += new System.EventHandler(this.checkBox_BatchPrint_CheckedChanged);
			// 
			// btn_Pagesetup
			// 
			this.btn_Pagesetup.Location = new System.Drawing.Point(318, 69);
			this.btn_Pagesetup.Name = "btn_Pagesetup";
			this.btn_Pagesetup.Size = new System.Drawing.Size(81, 21);
			this.btn_Pagesetup.TabIndex = 8;
			this.btn_Pagesetup.Text = "&PageSetup";
			this.btn_Pagesetup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btn_Pagesetup.UseVisualStyleBackColor = true;
			this.btn_Pagesetup.Visible = false;
			this.btn_Pagesetup.Click += new System.EventHandler(this.btn_Pagesetup_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.radioButton_FrontBack);
			this.groupBox7.Controls.Add(this.radioButton_Back);
			this.groupBox7.Controls.Add(this.radioButton_Front);
			this.groupBox7.Location = new System.Drawing.Point(14, 149);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(202, 124);
			this.groupBox7.TabIndex = 7;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Printer Sides";
			// 
			// radioButton_FrontBack
			// 
			this.radioButton_FrontBack.AutoSize = true;
			this.radioButton_FrontBack.Location = new System.Drawing.Point(22, 95);
			this.radioButton_FrontBack.Name = "radioButton_FrontBack";
			this.radioButton_FrontBack.Size = new System.Drawing.Size(86, 17);
			this.radioButton_FrontBack.TabIndex = 2;
			this.radioButton_FrontBack.Text = "Front && Back";
			this.radioButton_FrontBack.UseVisualStyleBackColor = true;
			// 
			// radioButton_Back
			// 
			this.radioButton_Back.AutoSize = true;
			this.radioButton_Back.Location = new System.Drawing.Point(22, 57);
			this.radioButton_Back.Name = "radioButton_Back";
			this.radioButton_Back.Size = new System.Drawing.Size(47, 17);
			this.radioButton_Back.TabIndex = 1;
			this.radioButton_Back.Text = "Back";
			this.radioButton_Back.UseVisualStyleBackColor = true;
			// 
			// radioButton_Front
			// 
			this.radioButton_Front.AutoSize = true;
			this.radioButton_Front.Checked = true;
			this.radioButton_Front.Location = new System.Drawing.Point(22, 19);
			this.radioButton_Front.Name = "radioButton_Front";
			this.radioButton_Front.Size = new System.Drawing.Size(51, 17);
			this.radioButton_Front.TabIndex = 0;
			this.radioButton_Front.TabStop = true;
			this.radioButton_Front.Text = "Front";
			this.radioButton_Front.UseVisualStyleBackColor = true;
			// 
			// btPrinterOptions
			// 
			this.btPrinterOptions.Location = new System.Drawing.Point(318, 30);
			this.btPrinterOptions.Name = "btPrinterOptions";
			this.btPrinterOptions.Size = new System.Drawing.Size(81, 21);
			this.btPrinterOptions.TabIndex = 6;
			this.btPrinterOptions.Text = "&Properties";
			this.btPrinterOptions.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btPrinterOptions.UseVisualStyleBackColor = true;
			this.btPrinterOptions.Click += new System.EventHandler(this.btPrinterOptions_Click);
			// 
			// cbPrinters
			// 
			this.cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPrinters.FormattingEnabled = true;
			this.cbPrinters.Location = new System.Drawing.Point(88, 30);
			this.cbPrinters.Name = "cbPrinters";
			this.cbPrinters.Size = new System.Drawing.Size(219, 21);
			this.cbPrinters.TabIndex = 5;
			this.cbPrinters.SelectedIndexChanged += new System.EventHandler(this.cbPrinters_SelectedIndexChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(13, 33);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(45, 13);
			this.label14.TabIndex = 4;
			this.label14.Text = "Printer";
			// 
			// tbCopies
			// 
			this.tbCopies.Location = new System.Drawing.Point(351, 155);
			this.tbCopies.Name = "tbCopies";
			this.tbCopies.Size = new System.Drawing.Size(42, 21);
			this.tbCopies.TabIndex = 3;
			this.tbCopies.Text = "1";
			this.tbCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(235, 159);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(46, 13);
			this.label13.TabIndex = 2;
			this.label13.Text = "Copies";
			// 
			// tbCellsCount
			// 
			this.tbCellsCount.BackColor = System.Drawing.Color.White;
			this.tbCellsCount.Location = new System.Drawing.Point(351, 193);
			this.tbCellsCount.Name = "tbCellsCount";
			this.tbCellsCount.ReadOnly = true;
			this.tbCellsCount.Size = new System.Drawing.Size(42, 21);
			this.tbCellsCount.TabIndex = 1;
			this.tbCellsCount.Text = "1";
			this.tbCellsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbCellsCount.Visible = false;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(235, 196);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(83, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "Cards Across";
			this.label12.Visible = false;
			// 
			// FrmPrintSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(424, 345);
			this.Controls.Add(this.btEditFormat);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btPrint);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox2);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmPrintSetup";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Print";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrintSetup_FormClosing);
			this.Load += new System.EventHandler(this.FrmPrintSetup_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nRowsSep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nColSep)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

        //-------------------------------------------------------
        //-----------------------------------------------
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox tbMarginL;
		private System.Windows.Forms.TextBox tbMarginRight;
		private System.Windows.Forms.TextBox tbMarginB;
		private System.Windows.Forms.TextBox tbMarginTop;
		private System.Windows.Forms.TextBox tbWidth;
		private System.Windows.Forms.TextBox tbHeight;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox tbDirection;
		private System.Windows.Forms.TextBox tbPaper;
		/// <summary>
		/// Separator editors for the space between cell rows and columns; their values are copied
		/// to the active format by the LostFocus handlers.
		/// </summary>
		private JalviVan.Objects.Editors.MMUpDown nRowsSep;
		private JalviVan.Objects.Editors.MMUpDown nColSep;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btPrint;
        private GroupBox groupBox6;
        private Label label12;
        /// <summary>
        /// Copy count as free text; CheckPrinterSetting parses it with Convert.ToInt16 when
        /// printing.
        /// </summary>
        private TextBox tbCopies;
        private Label label13;
        private TextBox tbCellsCount;
        private Label label14;
        private Button btPrinterOptions;
        /// <summary>
        /// Drop-down list of installed printer names; a user selection rebuilds psFinal for that
        /// printer.
        /// </summary>
        private ComboBox cbPrinters;
        private System.Windows.Forms.Button btn_Pagesetup;
        /// <summary>
        /// Holds PrintFormat objects from PrintFormat.GetFormats; its selection drives the
        /// read-only page fields and the engine's Format.
        /// </summary>
        private System.Windows.Forms.ListBox cbFormats;
		/// <summary>
		/// Preview control that owns the print engine behind the PrintEngine property.
		/// </summary>
		private CellsSelector cellsSelector1;
        private System.Windows.Forms.Button btEditFormat;
		private GroupBox groupBox7;
        private RadioButton radioButton_FrontBack;
        private RadioButton radioButton_Back;
		private RadioButton radioButton_Front;
        /// <summary>
        /// Batch and selected-rows checkboxes are kept mutually exclusive by their CheckedChanged
        /// handlers.
        /// </summary>
        private CheckBox checkBox_BatchPrint;
        private CheckBox checkBox_Encode;
        /// <summary>
        /// Print and Encode together decide whether the Print button is enabled; while either mode
        /// checkbox is on, Print is forced on and locked.
        /// </summary>
        private CheckBox checkBox_Print;
        private CheckBox checkBox_PrintSelected;
        //+++++++++++++++++++++++++++++++++++
	}
}
