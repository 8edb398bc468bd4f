/*
 * Runs a dialog that lays a card document out as a grid of cells on an A4 sheet and prints it
 * through a shared DocumentPrintEngine. On load it fills the format list and the A4-capable
 * printers, sizes the grid from the chosen PrintFormat and the document size, and sets the cell
 * count from the side, batch and selection options. Print runs a fixed chain: control check,
 * dongle check, printer and page settings, side, batch or selection confirmation, demo check, then
 * printing. Printed rows are then marked in the data source and in the parent's list view. The
 * handlers share state through PrintEngine and psFinal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

using System.Runtime.InteropServices;

using JalviVan.Controls;
using JalviVan.Data;
using JalviVan.Dongle;
using System.Security.Cryptography;

namespace JalviVan.Printing
{
  [ComVisible(true)]

  public class FrmA4PrintSetup : Form
  {
    #region Windows API

    [DllImport("winspool.Drv", EntryPoint = "DocumentPropertiesW",
    SetLastError = true, ExactSpelling = true,
     CallingConvention = CallingConvention.StdCall)]
    private static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter,
    [MarshalAs(UnmanagedType.LPWStr)] string pDeviceName,
    IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

    [DllImport("kernel32.dll")]
    private static extern IntPtr GlobalLock(IntPtr hMem);

    [DllImport("kernel32.dll")]
    private static extern bool GlobalUnlock(IntPtr hMem);

    [DllImport("kernel32.dll")]
    private static extern bool GlobalFree(IntPtr hMem);

    #endregion

    #region Members

    private bool Start = false;
    #endregion;
    private PrinterSettings defaultSettings;
    private DocumentSpace dsObj_Origial;



    private Label label1;
    private CellsSelector cellsSelector1;
    private Button btNewFormat;
    private TextBox tbWidth;
    private GroupBox groupBox2;
    private TextBox tbHeight;
    private TextBox tbDirection;
    private TextBox tbPaper;
    private Label label8;
    private Label label4;
    private Label label3;
    private Label label2;
    private GroupBox groupBox6;
    private Button btPrinterOptions;
    private ComboBox cbPrinters;
    private Label label14;
    private TextBox tbCopies;
    private Label label13;
    private TextBox tbCellsCount;
    private Label label12;
    private Button btPrint;
    private Button btCancel;
    private GroupBox groupBox4;
    private Label label6;
    private Label label7;
    private TextBox tbMarginTop;
    private TextBox tbMarginL;
    private TextBox tbMarginRight;
    private JalviVan.Objects.Editors.MMUpDown nColSep;
    private Label label10;
    private Label label11;
    private Button btEditFormat;
    private Label label9;
    private ListBox cbFormats;
    private GroupBox groupBox1;
    private GroupBox groupBox5;
    private TextBox tbMarginB;
    private Label label5;
    private GroupBox groupBox3;
    private JalviVan.Objects.Editors.MMUpDown nRowsSep;
    private CheckBox checkBox_PrintSelected;
    private CheckBox checkBox_Print;
    private CheckBox checkBox_BatchPrint;
    private GroupBox groupBox7;
    private RadioButton radioButton_FrontBack;
    private RadioButton radioButton_Back;
    private RadioButton radioButton_Front;

    #region C#-tor

    public FrmA4PrintSetup()
    {
      InitializeComponent();
      // Subscribed here, before Load calls LoadFormats. Binding the list then selects its first
      // item, and this handler copies that format into PrintEngine.Format, which Load's grid
      // sizing needs.
      cbFormats.SelectedIndexChanged += new EventHandler(cbFormats_SelectedIndexChanged);
    }

    void cbFormats_SelectedIndexChanged(object sender, EventArgs e)
    {
      // With no selection every field is zeroed and Format becomes null. The separator, row and
      // column handlers test for that null and do nothing.
      if (cbFormats.SelectedItem == null)
      {
        tbPaper.Text = string.Empty;
        tbDirection.Text = string.Empty;
        tbHeight.Text = "0";
        tbWidth.Text = "0";
        tbMarginB.Text = "0";
        tbMarginTop.Text = "0";
        tbMarginRight.Text = "0";
        tbMarginL.Text = "0";
        nColSep.Value = Decimal.Zero;
        nRowsSep.Value = Decimal.Zero;

        PrintEngine.Format = null;
        return;
      }

      PrintFormat pf = (PrintFormat)cbFormats.SelectedItem;

      tbPaper.Text = pf.PageSettings.PaperSize.PaperName;
      tbDirection.Text = (pf.PageSettings.Landscape == true) ? "Paysage" : "Portrait";
      // PaperSize and Margins are in hundredths of an inch, and multiplying by 0.254 gives
      // millimetres, rounded. A width of 827 gives 210.058, shown as 210.
      tbHeight.Text = Convert.ToInt32((pf.PageSettings.PaperSize.Height * 0.254)).ToString();
      tbWidth.Text = Convert.ToInt32((pf.PageSettings.PaperSize.Width * 0.254)).ToString();
      tbMarginB.Text = Convert.ToInt32(((pf.PageSettings.Margins.Bottom) * 0.254)).ToString();
      tbMarginTop.Text = Convert.ToInt32(((pf.PageSettings.Margins.Top) * 0.254)).ToString();
      tbMarginRight.Text = Convert.ToInt32(((pf.PageSettings.Margins.Right) * 0.254)).ToString();
      tbMarginL.Text = Convert.ToInt32(((pf.PageSettings.Margins.Left) * 0.254)).ToString();
      // On the first fill in Load the ValueChanged handlers are not attached yet, so no redraw
      // happens. After Load, each change fires them and writes the same value back into the
      // format.
      nColSep.Value = Convert.ToDecimal(pf.ColumnsSepWidth);
      nRowsSep.Value = Convert.ToDecimal(pf.RowsSepHeight);
      PrintEngine.Format = pf;

    }

    #endregion
    public DocumentSpace MyParent
    {
      get
      {
        return dsObj_Origial;
      }
      set
      {
        dsObj_Origial = value;
      }
    }

    /// <summary>
    /// The engine is stored in the preview control, so the form and the preview work on one engine.
    /// It must be assigned before the form loads, because Load reads it at once and the designer
    /// leaves it null.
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
    private ComboBox cbNoofcols;
    private ComboBox cbNoofrows;
    private Label label16;
    private Label label15;

    #region EventHandlers

    /// <summary>
    /// Order matters. LoadFormats sets PrintEngine.Format, which the grid sizing divides by.
    /// LoadPrinters must run before Initialise, which compares against the chosen printer. Change
    /// handlers are attached last, so the initial values do not fire them.
    /// </summary>
    private void FrmA4PrintSetup_Load(object sender, EventArgs e)
    {
      Start = true;
      LoadFormats();
      // Binds the printer combo's text to the printer name in the engine's print document
      // settings.
      cbPrinters.DataBindings.Add("Text", PrintEngine.printDocument.PrinterSettings, "PrinterName");
      LoadPrinters();

      // Fits as many cells as the printable area holds, counting one separator fewer than cells,
      // with a minimum of 1. A width of 190 with separator 5 and document width 85.6 gives
      // floor(195 / 90.6) = 2 columns. The values must share one unit.
      PrintEngine.Columns = Math.Max(1, Convert.ToInt32(Math.Floor((PrintEngine.Format.PrintableArea.Width + PrintEngine.Format.ColumnsSepWidth) / (PrintEngine.Format.ColumnsSepWidth + (double)PrintEngine.Document.Width))));
      PrintEngine.Rows = Math.Max(1, Convert.ToInt32(Math.Floor((PrintEngine.Format.PrintableArea.Height + PrintEngine.Format.RowsSepHeight) / (PrintEngine.Format.RowsSepHeight + (double)PrintEngine.Document.Height))));
      cbNoofcols.Text = PrintEngine.Columns.ToString();
      cbNoofrows.Text = PrintEngine.Rows.ToString();
      // The hidden tbCellsCount shows Count through the binding below.
      PrintEngine.Count = 1;
      tbCellsCount.DataBindings.Add("Text", PrintEngine, "Count");

      Initialise();
      // Two-way, so a later change to PrintEngine.Format also moves the list selection.
      cbFormats.DataBindings.Add("SelectedItem", PrintEngine, "Format");
      nColSep.ValueChanged += new EventHandler(nColSep_ValueChanged);
      nRowsSep.ValueChanged += new EventHandler(nRowsSep_ValueChanged);
      cbNoofcols.SelectedIndexChanged += new EventHandler(cbNoofcols_SelectedIndexChanged);
      cbNoofrows.SelectedIndexChanged += new EventHandler(cbNoofrows_SelectedIndexChanged);
    }


    /// <summary>
    /// Sets the initial side, batch and selection options and the cell count. It runs after
    /// LoadPrinters because it reads the printer the combo already shows.
    /// </summary>
    void Initialise()
    {
      radioButton_Front.Checked = true;
      // Batch printing is offered only when the engine reports the full document as bound.
      if (PrintEngine.IsFullDocumentBound()) checkBox_BatchPrint.Enabled = true;
      else checkBox_BatchPrint.Enabled = false;

      // LoadPrinters has already chosen the printer shown; the document's settings are kept
      // only when they name that printer.
      if (PrintEngine.Document.DocumentPrinterSettings != null && PrintEngine.Document.DocumentPrinterSettings.PrinterName == cbPrinters.Text)
        psFinal = PrintEngine.Document.DocumentPrinterSettings;


      checkBox_PrintSelected.Enabled = PrintEngine.Document.DataSource.MultiRowSelect;
      // Changing Checked fires checkBox_PrintSelected_CheckedChanged. That unchecks batch, checks
      // Print and recounts cells through the side handlers before the count below is set.
      checkBox_PrintSelected.Checked = PrintEngine.Document.DataSource.MultiRowSelect;
      if (checkBox_PrintSelected.Checked)
      {
        PrintEngine.ListRowIndexes = PrintEngine.Document.DataSource.ListRowIndexes;
        // One cell for each selected row that is not yet printed.
        PrintEngine.Count = RowsToPrint(true).Count;
      }
      else
      {
        PrintEngine.Count = 1;
      }
    }
    /// <summary>
    /// Writes straight into the shared format object and redraws. Nothing is saved here, and the
    /// row and column counts are not recomputed.
    /// </summary>
    private void nRowsSep_ValueChanged(object sender, EventArgs e)
    {
      if (PrintEngine.Format == null) return;
      PrintEngine.Format.RowsSepHeight = Convert.ToDouble(nRowsSep.Value);
      cellsSelector1.Redraw();
    }

    private void nColSep_ValueChanged(object sender, EventArgs e)
    {

      if (PrintEngine.Format == null) return;
      PrintEngine.Format.ColumnsSepWidth = Convert.ToDouble(nColSep.Value);
      cellsSelector1.Redraw();
    }

    /// <summary>
    /// Fires only when the user picks a list entry, which holds 1 to 5. Typed text that is not a
    /// number throws here.
    /// </summary>
    private void cbNoofrows_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (PrintEngine.Format == null) return;
      PrintEngine.Rows = Convert.ToInt32(cbNoofrows.Text);
    }

    private void cbNoofcols_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (PrintEngine.Format == null) return;
      PrintEngine.Columns = Convert.ToInt32(cbNoofcols.Text);
    }

    /// <summary>
    /// Lists each installed, valid printer that reports an A4 paper size. A printer is added once
    /// for each A4 entry it reports.
    /// </summary>
    private void LoadPrinters()
    {
      PrintDocument doc = new PrintDocument();
      string def = doc.PrinterSettings.PrinterName;
      foreach (string printer in PrinterSettings.InstalledPrinters)
      {
        PrinterSettings ps = new PrinterSettings();
        ps.PrinterName = printer;
        if (ps.IsValid)
        {
          foreach (PaperSize pkind in ps.PaperSizes)
          {
            if (pkind.Kind == PaperKind.A4)
            {
              cbPrinters.Items.Add(printer);
            }
          }
        }
      }
      doc = null;
      // Selecting index 0 fires cbPrinters_SelectedIndexChanged, which builds psFinal for that
      // printer. With no A4 printer nothing is selected, and ValidateControls later blocks
      // printing.
      if (cbPrinters.Items.Count > 0)
        cbPrinters.SelectedIndex = 0;
    }

    /// <summary>
    /// CheckedChanged fires on both check and uncheck, so only the newly checked side recounts. An
    /// unbound document takes one cell, a selection one cell per unprinted selected row, and a
    /// batch one cell per unprinted row.
    /// </summary>
    private void radioButton_Front_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButton_Front.Checked)
      {
        if (!PrintEngine.Document.IsDataBound())
        {
          PrintEngine.Count = 1;
        }
        else if (checkBox_PrintSelected.Checked)
        {
          PrintEngine.ListRowIndexes = PrintEngine.Document.DataSource.ListRowIndexes;
          PrintEngine.Count = RowsToPrint(true).Count;
        }
        else if (PrintEngine.Document.IsDataBound() && checkBox_BatchPrint.Checked)
        {
          PrintEngine.Count = RowsToPrint(false).Count;
        }
        else
        {
          PrintEngine.Count = 1;
        }
      }
    }

    private void LoadFormats()
    {
      // Setting DataSource selects the first format, and cbFormats_SelectedIndexChanged copies it
      // into PrintEngine.Format.
      cbFormats.DataSource = PrintFormat.GetFormats();
      cbFormats.DisplayMember = "Name";
    }
    /// <summary>
    /// Asks for a name, then opens a page setup on a new format's PageSettings. On OK it saves the
    /// format, reloads the list and selects the new entry. Cancelling either dialog leaves
    /// everything as it was.
    /// </summary>
    private void btNewFormat_Click(object sender, EventArgs e)
    {

      try
      {
        FrmPrintingFormatName frm = new FrmPrintingFormatName();
        if (frm.ShowDialog() != DialogResult.OK) return;
        PageSetupDialog psd = new PageSetupDialog();
        PrintFormat pf = new PrintFormat();
        pf.Name = frm.FormatName;
        // PageSetupDialog edits the assigned PageSettings object in place, so pf holds the user's
        // choices after OK.
        psd.PageSettings = pf.PageSettings;
        if (psd.ShowDialog() == DialogResult.OK)
        {
          PrintFormat.Save(pf);
          LoadFormats();
          cbFormats.SelectedItem = pf;
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Edits the current format's page settings in place, refreshes the shown values, recomputes
    /// the grid the same way Load does, and saves. With no format the null access throws, and the
    /// catch shows the message.
    /// </summary>
    private void btEditFormat_Click(object sender, EventArgs e)
    {
      try
      {
        PageSetupDialog psd = new PageSetupDialog();

        PrintFormat pf = PrintEngine.Format;
        psd.PageSettings = pf.PageSettings;
        if (psd.ShowDialog() == DialogResult.OK)
        {
          tbPaper.Text = pf.PageSettings.PaperSize.PaperName;
          tbDirection.Text = (pf.PageSettings.Landscape == true) ? "Paysage" : "Portrait";
          tbHeight.Text = Convert.ToInt32((pf.PageSettings.PaperSize.Height * 0.254)).ToString();
          tbWidth.Text = Convert.ToInt32((pf.PageSettings.PaperSize.Width * 0.254)).ToString();
          tbMarginB.Text = Convert.ToInt32(((pf.PageSettings.Margins.Bottom) * 0.254)).ToString();
          tbMarginTop.Text = Convert.ToInt32(((pf.PageSettings.Margins.Top) * 0.254)).ToString();
          tbMarginRight.Text = Convert.ToInt32(((pf.PageSettings.Margins.Right) * 0.254)).ToString();
          tbMarginL.Text = Convert.ToInt32(((pf.PageSettings.Margins.Left) * 0.254)).ToString();
          // These assignments fire the separator handlers, which write the value back into pf and
          // redraw.
          nColSep.Value = Convert.ToDecimal(pf.ColumnsSepWidth);
          nRowsSep.Value = Convert.ToDecimal(pf.RowsSepHeight);
          PrintEngine.Format = pf;
          PrintEngine.Columns = Math.Max(1, Convert.ToInt32(Math.Floor((PrintEngine.Format.PrintableArea.Width + PrintEngine.Format.ColumnsSepWidth) / (PrintEngine.Format.ColumnsSepWidth + (double)PrintEngine.Document.Width))));
          PrintEngine.Rows = Math.Max(1, Convert.ToInt32(Math.Floor((PrintEngine.Format.PrintableArea.Height + PrintEngine.Format.RowsSepHeight) / (PrintEngine.Format.RowsSepHeight + (double)PrintEngine.Document.Height))));
          cbNoofcols.Text = PrintEngine.Columns.ToString();
          cbNoofrows.Text = PrintEngine.Rows.ToString();
          // Saved only after the grid has been recomputed, so the stored format carries the edited
          // page settings.
          PrintFormat.Save(pf);

          if (PrintEngine.Format == null) return;
          cellsSelector1.Redraw();
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    /// <summary>
    /// Each step can end the click early. On an early stop, DialogResult is set to None so the
    /// dialog stays open. A successful print sets OK and closes it.
    /// </summary>
    private void btPrint_Click(object sender, EventArgs e)
    {
      int counter;
      // These flags are reset so that a previous click's batch or double-sided choice does not
      // carry over.
      PrintEngine.BatchPrint = false;
      PrintEngine.UseDoubleSidedPrinting = false;
      try
      {
        #region Validation

        if (!ValidateControls()) return;
        if (!CheckForDongle()) return;

        #endregion

        // Throws on copies text that is not a number. The catch below reports it and keeps the
        // dialog open.
        CheckPrinterSetting();

        if (checkBox_Print.Checked)
        {
          PrintEngine.PrintDocument = true;
        }
        else
        {
          PrintEngine.PrintDocument = false;
        }
        // The side choice sets PrintEngine.Document, which every later step reads, so it must come
        // before the batch and selection checks.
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

        #region Check For Batch Printing
        if (checkBox_BatchPrint.Checked)
        {
          // With print status enabled, only rows not yet printed count. Otherwise every row
          // counts.
          if (PrintEngine.Document.DataSource.EnablePrintStatus)
            counter = PrintEngine.Document.DataSource.GetNonPrintedRowsCount();
          else
            counter = PrintEngine.Document.DataSource.RowsCount;
          if (counter > 0)
          {
            if (MessageBox.Show("You are going to print " + counter.ToString() + " cards", "Print Cards", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
              // On confirmation, batch mode starts from record 0 on the front, back and current
              // data sources.
              InitializeBatchPrinting();
            }
            else
            {
              DialogResult = DialogResult.None;
              return;
            }
          }
          else
          {
            MessageBox.Show("Sorry, No cards to print ", "Print Cards", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            DialogResult = DialogResult.None;
            return;
          }
        }
        else
          PrintEngine.BatchPrint = false;

        #endregion

        #region Check for Print Selection
        if (checkBox_PrintSelected.Checked)
        {
          PrintEngine.MultiRowSelect = true;
          // Takes the data source's current selection. With print status on, only selected rows
          // whose status is exactly "0" are counted.
          PrintEngine.ListRowIndexes = PrintEngine.Document.DataSource.ListRowIndexes;
          if (PrintEngine.Document.DataSource.EnablePrintStatus)
            counter = GetNonPrintedRowsCount();
          else
            counter = PrintEngine.ListRowIndexes.Count;
          if (counter > 0)
          {
            if (MessageBox.Show("You are going to print " + counter.ToString() + " cards", "Print Cards", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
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
            MessageBox.Show("Sorry, No cards to print ", "Print Cards", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            DialogResult = DialogResult.None;
            return;
          }
        }
        else
        {
          // Without a selection the engine gets an empty row list, so nothing from an earlier
          // selection remains.
          PrintEngine.MultiRowSelect = false;
          PrintEngine.ListRowIndexes = new System.Collections.ArrayList();
        }
        #endregion;

        #region Check for magnetic encoding

        if (checkBox_Encode.Checked) PrintEngine.UseEncoding = true;
        else PrintEngine.UseEncoding = false;
        #endregion

        // Repaints the form before the wait cursor and the print, which can take a while.
        this.Refresh();
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

        #region Check For Demo Version Restrictions
        // Demo restrictions are checked last, after all engine settings are in place.
        if (ValidateCheckForDSNType())
        {
          if (StartPrinting())
          {
            // Setting OK closes the modal dialog. A refused print has already set None in
            // StartPrinting.
            DialogResult = DialogResult.OK;
            Close();
          }
        }
        else
        {
          DialogResult = DialogResult.None;
        }

        #endregion
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
        DialogResult = DialogResult.None;
      }
      finally
      {
        // The cursor is restored on every path, including errors.
        this.Cursor = System.Windows.Forms.Cursors.Default;
      }
      Show();
    }

    /// <summary>
    /// Counts selected rows whose status field holds exactly "0". RowsToPrint instead keeps any row
    /// whose status is not "1", so the two counts can differ on empty status values.
    /// </summary>
    private int GetNonPrintedRowsCount()
    {
      int counter = 0;
      for (int i = 0; i < PrintEngine.ListRowIndexes.Count; i++)
      {
        if (PrintEngine.Document.DataSource.GetValue(PrintEngine.Document.DataSource.TextField_PStatus, Convert.ToInt32(PrintEngine.ListRowIndexes[i])) == "0")
        {
          counter++;
        }
      }
      return counter;

    }
    /// <summary>
    /// The rows the sheet prints, one a cell: the selected rows or all rows, less those already
    /// printed when print status is on.
    /// </summary>
    private System.Collections.ArrayList RowsToPrint(bool selection)
    {
      DataSource source = PrintEngine.Document.DataSource;
      System.Collections.ArrayList rows = new System.Collections.ArrayList();
      // The bound is the selection size or the full row count. For selection [4, 9, 12] with row 9
      // marked "1", the result is [4, 12].
      for (int i = 0; i < (selection ? source.ListRowIndexes.Count : source.RowsCount); i++)
      {
        int row = selection ? Convert.ToInt32(source.ListRowIndexes[i]) : i;
        if (!source.EnablePrintStatus || source.GetValue(source.TextField_PStatus, row) != "1")
          rows.Add(row);
      }
      return rows;
    }
    #region Validate print
    /// <summary>
    /// An empty printer name, such as when no A4 printer was found, stops printing with a message.
    /// </summary>
    private bool ValidateControls()
    {
      if (cbPrinters.Text == "")
      {
        MessageBox.Show("Please select printer", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return false;
      }
      return true;
    }
    /// <summary>
    /// Returns true to go on printing and false to stop. Free versions pass without a check. Other
    /// versions read the key. When it is absent or unreadable, every KeyPresent flag is cleared and
    /// the user is asked whether to go on in demo mode.
    /// </summary>
    bool CheckForDongle()
    {
      bool result = false;
      bool breakAni = true;
      try
      {
        // Free version: KeyPresent is left untouched and the result stays true.
        if (PrintEngine.Document.DataSource.Version != (int)Version.Free)
        {
          if (!keylok.IsPresent())
          {
            result = false;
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
              result = false;
            }
            else
            {
              result = true;
              // The KeyPresent flag is set the same way on the current, front and back data
              // sources, so either side prints under one mode.
              PrintEngine.Document.DataSource.KeyPresent = true;
              PrintEngine.CurrentDocument_Front.DataSource.KeyPresent = true;
              PrintEngine.CurrentDocument_Back.DataSource.KeyPresent = true;
            }
          }
          if (!result)
          {
            if (MessageBox.Show("Failed to detect dongle, Do you want to continue printing in Demo mode (Y/N)?", "RenreRo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
              breakAni = true;
            }
            else
            {
              breakAni = false;
            }
          }

        }
      }
      catch (Exception)
      {
        // Any exception during the check, such as a failed key call, clears KeyPresent. Non-free
        // versions then get the same demo-mode question.
        if (PrintEngine.Document.DataSource.Version != (int)Version.Free)
        {
          if (MessageBox.Show("Failed to detect dongle, Do you want to continue printing in Demo mode (Y/N)?", "RenreRo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            breakAni = true;
          }
          else
          {
            breakAni = false;
          }
        }
        PrintEngine.Document.DataSource.KeyPresent = false;
        PrintEngine.CurrentDocument_Front.DataSource.KeyPresent = false;
        PrintEngine.CurrentDocument_Back.DataSource.KeyPresent = false;
      }
      return breakAni;
    }
    /// <summary>
    /// Returns false only for the demo version printing bound objects from an SQL or Oracle source,
    /// or when the check itself throws.
    /// </summary>
    private bool ValidateCheckForDSNType()
    {
      bool breakAni = true;
      try
      {
        if (PrintEngine.Document.DataSource.Version == (int)Version.Demo)
        {
          if (PrintEngine.Document.IfAnyObjectBound())
          {
            if (PrintEngine.Document.DataSource.DataSourseType == DataSource.DSNType.SQL ||
                PrintEngine.Document.DataSource.DataSourseType == DataSource.DSNType.Oracle)
            {
              MessageBox.Show("Not allowed to print from SQL/Oracle Database in Demo Version", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Information);
              breakAni = false;
            }
          }
        }
      }
      catch (Exception)
      {
        breakAni = false;

      }
      return breakAni;
    }
    /// <summary>
    /// Authorizes a read and turns each of the 0x37 register values into one character. It decrypts
    /// the resulting string and accepts the key only when the text equals one of three fixed
    /// strings. Any exception gives false.
    /// </summary>
    bool DoRead()
    {
      bool result = true;
      try
      {
        String dataReturned = "";
        String temp = "";
        keylok.AuthorizeRead();
        for (int i = 0; i < 0x0037; i++)
        {
          ushort register_value = keylok.ReadRegister(i);
          dataReturned += Convert.ToChar(register_value).ToString();
        }
        // Decryption returns an empty string on failure, which matches none of the accepted
        // values.
        temp = Decrypt_Secure_Keylock(dataReturned);
        if (temp == "ValviLio Lite Ver2.5")
        {
          result = true;
        }
        else if (temp == "ValviLio Pro Ver2.5")
        {
          result = true;
        }
        else if (temp == "ValviLio Pro Client Ver2.5")
        {
          result = true;
        }
        else
        {
          result = false;
        }
      }
      catch (Exception)
      {
        result = false;
      }

      return result;
    }

    /// <summary>
    /// Encrypts the ASCII bytes with the same derived key and mode as Decrypt_Secure_Keylock and
    /// returns Base64 text.
    /// </summary>
    public String Encrypt(String str)
    {
      des.Key = hashmd5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(AnotherConversion(taskPro)));
      des.Mode = System.Security.Cryptography.CipherMode.ECB;
      System.Security.Cryptography.ICryptoTransform desencrypt = des.CreateEncryptor();
      byte[] buff = ASCIIEncoding.ASCII.GetBytes(str);
      byte[] encrypted = desencrypt.TransformFinalBlock(buff, 0, buff.Length);
      string ee = System.Convert.ToBase64String(encrypted);
      string fff = Decrypt_Secure_Keylock(ee);
      encrypted = System.Convert.FromBase64String(ee);
      return System.Convert.ToBase64String(encrypted);
    }

    /// <summary>
    /// Reverses Encrypt: the Base64 text is decoded, decrypted and read back as ASCII. Any failure,
    /// such as bad Base64 or padding, is swallowed and gives an empty string.
    /// </summary>
    public String Decrypt_Secure_Keylock(String testo)
    {
      String returnValue = "";
      try
      {
        // The key is the 16-byte MD5 hash of the converted taskPro text. TripleDES accepts that
        // length as a key, and ECB mode uses no IV.
        des.Key = hashmd5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(AnotherConversion(taskPro)));
        des.Mode = CipherMode.ECB;
        ICryptoTransform desdecrypt = des.CreateDecryptor();
        byte[] encrypt = Convert.FromBase64String(testo);
        byte[] decrypted = desdecrypt.TransformFinalBlock(encrypt, 0, encrypt.Length);
        returnValue = ASCIIEncoding.ASCII.GetString(decrypted);
      }
      catch (Exception)
      {
      }
      return returnValue;
    }

    /// <summary>
    /// Reads two hex digits at a time as one character code and stops before the final pair. For
    /// example, "41424344" gives "ABC".
    /// </summary>
    private string AnotherConversion(string s)
    {
      int i;
      System.Text.StringBuilder sb = new System.Text.StringBuilder(s.Length / 2);
      for (i = 0; i < s.Length - 2; i += 2)
        sb.Append(System.Convert.ToChar(System.Convert.ToByte(s.Substring(i, 2), 16)));
      return sb.ToString();

    }

    #endregion
    /// <summary>
    /// Blocks a single print only when the document is data-bound, the front has print status
    /// enabled, an object is bound, and the current record's status is "1". If reading the status
    /// throws, the error is shown and printing is refused.
    /// </summary>
    private bool AllowedToPrint()
    {
      bool result = true;
      if (PrintEngine.Document.IsDataBound())
      {
        if (PrintEngine.CurrentDocument_Front.EnablePrintStatus)
        {
          if (PrintEngine.Document.IfAnyObjectBound())
          {
            try
            {
              if (PrintEngine.Document.DataSource.GetValue(PrintEngine.Document.TextField_PStatus) == "1")
                result = false;
              else result = true;
            }
            catch (Exception exc)
            {
              MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
              result = false;
            }
          }
          else result = true;
        }
        else result = true;
      }
      return result;
    }

    #region Print Initialization

    private void InitializeCardBackPrinting()
    {
      // The back becomes the engine's document. Unselecting its items keeps editor selection marks
      // off the print.
      PrintEngine.Document = PrintEngine.CurrentDocument_Back;
      PrintEngine.Document.Items.UnselectAll();
    }
    private void InitializeCardFrontPrinting()
    {
      PrintEngine.Document = PrintEngine.CurrentDocument_Front;
      PrintEngine.Document.Items.UnselectAll();
    }
    /// <summary>
    /// Double-sided printing starts from the front document. Both sides are unselected because both
    /// get printed.
    /// </summary>
    private void InitializeDuplexPrinting()
    {
      PrintEngine.UseDoubleSidedPrinting = true;
      PrintEngine.Document = PrintEngine.CurrentDocument_Front;
      PrintEngine.CurrentDocument_Front.Items.UnselectAll();
      PrintEngine.CurrentDocument_Back.Items.UnselectAll();
    }

    /// <summary>
    /// Turns batch mode on and rewinds the front, back and current data sources to record 0, so the
    /// batch starts at the first row.
    /// </summary>
    private void InitializeBatchPrinting()
    {
      PrintEngine.BatchPrint = true;
      PrintEngine.CurrentDocument_Front.DataSource.currentRecord = 0;
      PrintEngine.CurrentDocument_Back.DataSource.currentRecord = 0;
      PrintEngine.Document.DataSource.currentRecord = 0;
    }
    #endregion
    /// <summary>
    /// For a selection or a batch, it prints one cell per row, marks each printed row, then
    /// restores the data source's selection. Otherwise it prints the current record once, unless
    /// AllowedToPrint refuses. It returns false only on that refusal.
    /// </summary>
    private bool StartPrinting()
    {
      bool result = true;

      if (PrintEngine.MultiRowSelect || PrintEngine.BatchPrint)////Print selection or batch printing: each row to print in its cell
      {
        if (PrintEngine.IsDocumentDataBound())
        {
          DataSource source = PrintEngine.Document.DataSource;
          System.Collections.ArrayList selected = source.ListRowIndexes;
          // Batch uses all rows because MultiRowSelect is false at this point, and selection uses
          // the selected rows. In both cases rows already marked printed are left out.
          source.ListRowIndexes = RowsToPrint(PrintEngine.MultiRowSelect);
          // Batch is printed through the same multi-row path as a selection.
          PrintEngine.MultiRowSelect = true;
          source.ClearPrintSelectionCounter();
          PrintEngine.ResetPrinting();
          // The engine moves to the next row after each cell; each row whose cell was left on (the front's
          // cell for both sides) is printed and marked.
          if (source.IsMultiRowValid() && PrintEngine.Print())
            for (int i = 0; i < source.ListRowIndexes.Count; i++)
              if (PrintEngine.Cells[PrintEngine.UseDoubleSidedPrinting ? 2 * i : i].Selected)
              {
                source.currentRecord = Convert.ToInt32(source.ListRowIndexes[i]);
                SetPrintStatus(true);
              }
          // Puts back the user's own selection and clears the counter the print advanced.
          source.ListRowIndexes = selected;
          source.ClearPrintSelectionCounter();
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
          MessageBox.Show("Sorry , this card is already printed", "Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
          DialogResult = DialogResult.None;
          result = false;
        }
      }
      return result;
    }
    #region Card Print Status
    /// <summary>
    /// Marks the data source's current record with the given status. It refreshes the container
    /// table and the parent's list view only when the engine validates the full document and the
    /// update succeeds. Errors are shown, not thrown.
    /// </summary>
    private void SetPrintStatus(bool status)
    {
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
      catch (Exception exc)
      {
        MessageBox.Show(exc.Message, "Print status", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Writes "1" and today's date into the parent list view row at currentRecord, with columns
    /// found by the status field names. The list view row index must equal the record index.
    /// </summary>
    private void UpdateListView()
    {
      PrintEngine.MyParent.lstv_Employee.BeginUpdate();
      int index = PrintEngine.MyParent.lstv_Employee.Columns[PrintEngine.Document.DataSource.TextField_PStatus].Index;
      PrintEngine.MyParent.lstv_Employee.Items[PrintEngine.Document.DataSource.currentRecord].SubItems[index].Text = "1";
      index = PrintEngine.MyParent.lstv_Employee.Columns[PrintEngine.Document.DataSource.DateTimeField_PStatus].Index;
      PrintEngine.MyParent.lstv_Employee.Items[PrintEngine.Document.DataSource.currentRecord].SubItems[index].Text = DateTime.Today.ToShortDateString(); ;
      PrintEngine.MyParent.lstv_Employee.EndUpdate();
    }

    private Boolean UpdatePrintStatus(Boolean status)
    {
      return PrintEngine.Document.DataSource.UpdatePrintStatus(status, PrintEngine.Document.DateTimeField_PStatus, PrintEngine.Document.TextField_PStatus);
    }
    #endregion;

    #region Print Settings

    /// <summary>
    /// Applies the copies count and one shared PrinterSettings to both sides. It builds a single
    /// PageSettings, with margins from the front document and orientation from the chosen format,
    /// and gives that same object to the current, front and back documents. PrintEngine.Format must
    /// not be null.
    /// </summary>
    private void CheckPrinterSetting()
    {
      // tbCopies is hidden and starts at "1". Text that is not a number, or is out of range for a
      // short, throws.
      psFinal.Copies = Convert.ToInt16(tbCopies.Text);

      PrintEngine.CurrentDocument_Front.DocumentPrinterSettings = psFinal;
      PrintEngine.CurrentDocument_Back.DocumentPrinterSettings = psFinal;
      PageSettings pageSettings = psFinal.DefaultPageSettings;
      pageSettings.Margins = PrintEngine.CurrentDocument_Front.PageMargin;
      pageSettings.Landscape = PrintEngine.Format.PageSettings.Landscape;
      PrintEngine.Document.DocumentPageSettings = pageSettings;

      PrintEngine.CurrentDocument_Front.DocumentPageSettings = pageSettings;
      PrintEngine.CurrentDocument_Back.DocumentPageSettings = pageSettings;
    }

    #endregion

    #region Event Handlers
    /// <summary>
    /// Setting DialogResult on a modal form closes it with Cancel.
    /// </summary>
    private void btCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void tbCellsCount_TextChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Batch and selection exclude each other. Batch forces Print on and locks it, then recounts
    /// cells for the current side. Unchecking it unlocks the options and resets the count to 1.
    /// </summary>
    private void checkBox_BatchPrint_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox_BatchPrint.Checked)
      {
        // PrintSelected is cleared first. Its handler re-enables Print, and the next lines then
        // lock Print again.
        checkBox_PrintSelected.Checked = false;
        checkBox_PrintSelected.Enabled = false;
        checkBox_Print.Checked = true;
        checkBox_Print.Enabled = false;
        if (radioButton_Front.Checked || radioButton_Back.Checked)
        {
          if (!PrintEngine.Document.IsDataBound())
          {
            PrintEngine.Count = 1;
          }
          else if (checkBox_PrintSelected.Checked)
          {
            PrintEngine.ListRowIndexes = PrintEngine.Document.DataSource.ListRowIndexes;
            PrintEngine.Count = RowsToPrint(true).Count;
          }
          else if (PrintEngine.Document.IsDataBound() && checkBox_BatchPrint.Checked)
          {
            PrintEngine.Count = RowsToPrint(false).Count;
          }
          else
          {
            PrintEngine.Count = 1;
          }
        }
        else if (radioButton_FrontBack.Checked)
        {
          // Front and back need two cells per row, so three rows give six cells. An unbound
          // document takes two.
          if (!PrintEngine.Document.IsDataBound())
          {
            PrintEngine.Count = 2;
          }
          else if (checkBox_PrintSelected.Checked)
          {
            PrintEngine.ListRowIndexes = PrintEngine.Document.DataSource.ListRowIndexes;
            PrintEngine.Count = RowsToPrint(true).Count * 2;
          }
          else if (PrintEngine.Document.IsDataBound() && checkBox_BatchPrint.Checked)
          {
            PrintEngine.Count = RowsToPrint(false).Count * 2;
          }
          else
          {
            PrintEngine.Count = 1;
          }
        }
      }
      else
      {
        // Print stays locked while a selection is active.
        if (!checkBox_PrintSelected.Checked) checkBox_Print.Enabled = true;
        checkBox_PrintSelected.Enabled = true;
        PrintEngine.Count = 1;
      }
    }

    /// <summary>
    /// The print button stays enabled while either Encode or Print is checked.
    /// </summary>
    private void checkBox_Encode_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox_Encode.Checked) btPrint.Enabled = true;
      else if (!checkBox_Print.Checked) btPrint.Enabled = false;
    }
    private void checkBox_Print_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox_Print.Checked) btPrint.Enabled = true;
      else if (!checkBox_Encode.Checked)
      {
        btPrint.Enabled = false;
        checkBox_PrintSelected.Checked = false;
      }
    }

    /// <summary>
    /// A selection turns batch off and locks Print on. Clearing it unlocks both.
    /// </summary>
    private void checkBox_PrintSelected_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox_PrintSelected.Checked)
      {
        checkBox_BatchPrint.Checked = false;
        checkBox_Print.Checked = true;
        checkBox_Print.Enabled = false;
      }
      else
      {
        checkBox_BatchPrint.Enabled = true;
        checkBox_Print.Enabled = true;
      }
      // All three side handlers are called, and only the checked side recounts cells for the new
      // selection state.
      radioButton_Front_CheckedChanged(sender, e);
      radioButton_Back_CheckedChanged(sender, e);
      radioButton_FrontBack_CheckedChanged(sender, e);
    }

    /// <summary>
    /// Replaces psFinal with fresh settings for the chosen printer, dropping earlier settings.
    /// Initialise may restore the document's own settings after this.
    /// </summary>
    private void cbPrinters_SelectedIndexChanged(object sender, EventArgs e)
    {
      PrinterSettings ps = new PrinterSettings();
      ps.PrinterName = cbPrinters.Text;
      psFinal = ps;
      PrintEngine.CurrentDocument_Front.UseFullPrinterPage = false;
      PrintEngine.CurrentDocument_Back.UseFullPrinterPage = false;
    }

    private void radioButton_Back_CheckedChanged(object sender, EventArgs e)
    {
      if (radioButton_Back.Checked)
      {
        if (!PrintEngine.Document.IsDataBound())
        {
          PrintEngine.Count = 1;
        }
        else if (checkBox_PrintSelected.Checked)
        {
          PrintEngine.ListRowIndexes = PrintEngine.Document.DataSource.ListRowIndexes;
          PrintEngine.Count = RowsToPrint(true).Count;
        }
        else if (PrintEngine.Document.IsDataBound() && checkBox_BatchPrint.Checked)
        {
          PrintEngine.Count = RowsToPrint(false).Count;
        }
        else
        {
          PrintEngine.Count = 1;
        }
      }
    }

    private void radioButton_FrontBack_CheckedChanged(object sender, EventArgs e)
    {

      if (radioButton_FrontBack.Checked)
      {
        if (!PrintEngine.Document.IsDataBound())
        {
          PrintEngine.Count = 2;
        }
        else if (checkBox_PrintSelected.Checked)
        {
          PrintEngine.ListRowIndexes = PrintEngine.Document.DataSource.ListRowIndexes;
          PrintEngine.Count = RowsToPrint(true).Count * 2;
        }
        else if (PrintEngine.Document.IsDataBound() && checkBox_BatchPrint.Checked)
        {
          PrintEngine.Count = RowsToPrint(false).Count * 2;
        }
        else
        {
          PrintEngine.Count = 1;
        }
      }
    }
    #endregion
    /// <summary>
    /// The cipher and hash objects are reused for every encrypt and decrypt call. The key is reset
    /// before each use.
    /// </summary>
    private TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
    MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
    string taskPro = "DONGLE_KEY_HEX_PLACEHOLDER";
    /// <summary>
    /// Printer settings used at print time. They are replaced whenever a printer is chosen, and
    /// CheckPrinterSetting gives them to both sides.
    /// </summary>
    PrinterSettings psFinal = new PrinterSettings();
    private CheckBox checkBox_Encode;
    private System.ComponentModel.IContainer components = null;
    #endregion
    #region Methods.

    #endregion.
    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Disposes designer components only when called from Dispose, not from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }


    #endregion
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.label1 = new System.Windows.Forms.Label();
      this.btNewFormat = new System.Windows.Forms.Button();
      this.tbWidth = new System.Windows.Forms.TextBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.tbHeight = new System.Windows.Forms.TextBox();
      this.tbDirection = new System.Windows.Forms.TextBox();
      this.tbPaper = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.cbPrinters = new System.Windows.Forms.ComboBox();
      this.label14 = new System.Windows.Forms.Label();
      this.tbCopies = new System.Windows.Forms.TextBox();
      this.btEditFormat = new System.Windows.Forms.Button();
      this.label13 = new System.Windows.Forms.Label();
      this.tbCellsCount = new System.Windows.Forms.TextBox();
      this.label12 = new System.Windows.Forms.Label();
      this.btPrinterOptions = new System.Windows.Forms.Button();
      this.btPrint = new System.Windows.Forms.Button();
      this.btCancel = new System.Windows.Forms.Button();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.tbMarginTop = new System.Windows.Forms.TextBox();
      this.tbMarginL = new System.Windows.Forms.TextBox();
      this.tbMarginRight = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.cbFormats = new System.Windows.Forms.ListBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label16 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.cbNoofcols = new System.Windows.Forms.ComboBox();
      this.cbNoofrows = new System.Windows.Forms.ComboBox();
      this.checkBox_PrintSelected = new System.Windows.Forms.CheckBox();
      this.groupBox7 = new System.Windows.Forms.GroupBox();
      this.radioButton_FrontBack = new System.Windows.Forms.RadioButton();
      this.radioButton_Back = new System.Windows.Forms.RadioButton();
      this.radioButton_Front = new System.Windows.Forms.RadioButton();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.tbMarginB = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.checkBox_Print = new System.Windows.Forms.CheckBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.checkBox_BatchPrint = new System.Windows.Forms.CheckBox();
      this.cellsSelector1 = new JalviVan.Printing.CellsSelector();
      this.nRowsSep = new JalviVan.Objects.Editors.MMUpDown(this.components);
      this.nColSep = new JalviVan.Objects.Editors.MMUpDown(this.components);
      this.checkBox_Encode = new System.Windows.Forms.CheckBox();
      this.groupBox2.SuspendLayout();
      this.groupBox6.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox7.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nRowsSep)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nColSep)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(794, 52);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(39, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Format";
      // 
      // btNewFormat
      // 
      this.btNewFormat.Image = global::JalviVan.Properties.Resources.add;
      this.btNewFormat.Location = new System.Drawing.Point(1116, 40);
      this.btNewFormat.Name = "btNewFormat";
      this.btNewFormat.Size = new System.Drawing.Size(32, 25);
      this.btNewFormat.TabIndex = 2;
      this.btNewFormat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btNewFormat.UseVisualStyleBackColor = true;
      // 
      // tbWidth
      // 
      this.tbWidth.Location = new System.Drawing.Point(76, 96);
      this.tbWidth.Name = "tbWidth";
      this.tbWidth.ReadOnly = true;
      this.tbWidth.Size = new System.Drawing.Size(55, 20);
      this.tbWidth.TabIndex = 11;
      this.tbWidth.Text = "0";
      this.tbWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
      this.groupBox2.Location = new System.Drawing.Point(864, 383);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(361, 127);
      this.groupBox2.TabIndex = 3;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Properties";
      // 
      // tbHeight
      // 
      this.tbHeight.Location = new System.Drawing.Point(76, 70);
      this.tbHeight.Name = "tbHeight";
      this.tbHeight.ReadOnly = true;
      this.tbHeight.Size = new System.Drawing.Size(55, 20);
      this.tbHeight.TabIndex = 10;
      this.tbHeight.Text = "0";
      this.tbHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbDirection
      // 
      this.tbDirection.Location = new System.Drawing.Point(75, 45);
      this.tbDirection.Name = "tbDirection";
      this.tbDirection.ReadOnly = true;
      this.tbDirection.Size = new System.Drawing.Size(233, 20);
      this.tbDirection.TabIndex = 9;
      // 
      // tbPaper
      // 
      this.tbPaper.Location = new System.Drawing.Point(75, 17);
      this.tbPaper.Name = "tbPaper";
      this.tbPaper.ReadOnly = true;
      this.tbPaper.Size = new System.Drawing.Size(233, 20);
      this.tbPaper.TabIndex = 8;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(7, 46);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(49, 13);
      this.label8.TabIndex = 4;
      this.label8.Text = "Direction";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(7, 97);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(35, 13);
      this.label4.TabIndex = 2;
      this.label4.Text = "Width";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(7, 73);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(38, 13);
      this.label3.TabIndex = 1;
      this.label3.Text = "Height";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(7, 20);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(35, 13);
      this.label2.TabIndex = 0;
      this.label2.Text = "Paper";
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.cbPrinters);
      this.groupBox6.Controls.Add(this.label14);
      this.groupBox6.Controls.Add(this.tbCopies);
      this.groupBox6.Controls.Add(this.btEditFormat);
      this.groupBox6.Controls.Add(this.label13);
      this.groupBox6.Controls.Add(this.tbCellsCount);
      this.groupBox6.Controls.Add(this.label12);
      this.groupBox6.Location = new System.Drawing.Point(3, 12);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(382, 55);
      this.groupBox6.TabIndex = 12;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Print options";
      // 
      // cbPrinters
      // 
      this.cbPrinters.FormattingEnabled = true;
      this.cbPrinters.Location = new System.Drawing.Point(87, 22);
      this.cbPrinters.Name = "cbPrinters";
      this.cbPrinters.Size = new System.Drawing.Size(219, 21);
      this.cbPrinters.TabIndex = 5;
      this.cbPrinters.SelectedIndexChanged += new System.EventHandler(this.cbPrinters_SelectedIndexChanged);
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new System.Drawing.Point(7, 25);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(37, 13);
      this.label14.TabIndex = 4;
      this.label14.Text = "Printer";
      // 
      // tbCopies
      // 
      this.tbCopies.Location = new System.Drawing.Point(334, 55);
      this.tbCopies.Name = "tbCopies";
      this.tbCopies.Size = new System.Drawing.Size(42, 20);
      this.tbCopies.TabIndex = 3;
      this.tbCopies.Text = "1";
      this.tbCopies.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbCopies.Visible = false;
      // 
      // btEditFormat
      // 
      this.btEditFormat.Image = global::JalviVan.Properties.Resources.edit;
      this.btEditFormat.Location = new System.Drawing.Point(312, 19);
      this.btEditFormat.Name = "btEditFormat";
      this.btEditFormat.Size = new System.Drawing.Size(32, 25);
      this.btEditFormat.TabIndex = 18;
      this.btEditFormat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btEditFormat.UseVisualStyleBackColor = true;
      this.btEditFormat.Click += new System.EventHandler(this.btEditFormat_Click);
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(218, 59);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(77, 13);
      this.label13.TabIndex = 2;
      this.label13.Text = "Copies number";
      this.label13.Visible = false;
      // 
      // tbCellsCount
      // 
      this.tbCellsCount.Location = new System.Drawing.Point(144, 55);
      this.tbCellsCount.Name = "tbCellsCount";
      this.tbCellsCount.Size = new System.Drawing.Size(42, 20);
      this.tbCellsCount.TabIndex = 1;
      this.tbCellsCount.Text = "0";
      this.tbCellsCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbCellsCount.Visible = false;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(6, 58);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(67, 13);
      this.label12.TabIndex = 0;
      this.label12.Text = "Cells number";
      this.label12.Visible = false;
      // 
      // btPrinterOptions
      // 
      this.btPrinterOptions.Location = new System.Drawing.Point(369, 486);
      this.btPrinterOptions.Name = "btPrinterOptions";
      this.btPrinterOptions.Size = new System.Drawing.Size(64, 21);
      this.btPrinterOptions.TabIndex = 6;
      this.btPrinterOptions.Text = "&Options";
      this.btPrinterOptions.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.btPrinterOptions.UseVisualStyleBackColor = true;
      this.btPrinterOptions.Visible = false;
      // 
      // btPrint
      // 
      this.btPrint.Location = new System.Drawing.Point(512, 437);
      this.btPrint.Name = "btPrint";
      this.btPrint.Size = new System.Drawing.Size(75, 23);
      this.btPrint.TabIndex = 11;
      this.btPrint.Text = "&Print";
      this.btPrint.UseVisualStyleBackColor = true;
      this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
      // 
      // btCancel
      // 
      this.btCancel.Location = new System.Drawing.Point(593, 437);
      this.btCancel.Name = "btCancel";
      this.btCancel.Size = new System.Drawing.Size(75, 23);
      this.btCancel.TabIndex = 10;
      this.btCancel.Text = "&Cancel";
      this.btCancel.UseVisualStyleBackColor = true;
      this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.cellsSelector1);
      this.groupBox4.Location = new System.Drawing.Point(391, 12);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(277, 419);
      this.groupBox4.TabIndex = 9;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Preview";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(7, 25);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(81, 13);
      this.label6.TabIndex = 0;
      this.label6.Text = "Columns margin";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(7, 80);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(68, 13);
      this.label7.TabIndex = 1;
      this.label7.Text = "Rows margin";
      // 
      // tbMarginTop
      // 
      this.tbMarginTop.Location = new System.Drawing.Point(105, 17);
      this.tbMarginTop.Name = "tbMarginTop";
      this.tbMarginTop.ReadOnly = true;
      this.tbMarginTop.Size = new System.Drawing.Size(55, 20);
      this.tbMarginTop.TabIndex = 12;
      this.tbMarginTop.Text = "0";
      this.tbMarginTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbMarginL
      // 
      this.tbMarginL.Location = new System.Drawing.Point(105, 96);
      this.tbMarginL.Name = "tbMarginL";
      this.tbMarginL.ReadOnly = true;
      this.tbMarginL.Size = new System.Drawing.Size(55, 20);
      this.tbMarginL.TabIndex = 15;
      this.tbMarginL.Text = "0";
      this.tbMarginL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // tbMarginRight
      // 
      this.tbMarginRight.Location = new System.Drawing.Point(105, 69);
      this.tbMarginRight.Name = "tbMarginRight";
      this.tbMarginRight.ReadOnly = true;
      this.tbMarginRight.Size = new System.Drawing.Size(55, 20);
      this.tbMarginRight.TabIndex = 14;
      this.tbMarginRight.Text = "0";
      this.tbMarginRight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(5, 73);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(32, 13);
      this.label10.TabIndex = 6;
      this.label10.Text = "Right";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(5, 99);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(25, 13);
      this.label11.TabIndex = 7;
      this.label11.Text = "Left";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(5, 46);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(40, 13);
      this.label9.TabIndex = 5;
      this.label9.Text = "Bottom";
      // 
      // cbFormats
      // 
      this.cbFormats.FormattingEnabled = true;
      this.cbFormats.Location = new System.Drawing.Point(864, 39);
      this.cbFormats.Name = "cbFormats";
      this.cbFormats.Size = new System.Drawing.Size(246, 56);
      this.cbFormats.TabIndex = 17;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label16);
      this.groupBox1.Controls.Add(this.label15);
      this.groupBox1.Controls.Add(this.cbNoofcols);
      this.groupBox1.Controls.Add(this.cbNoofrows);
      this.groupBox1.Controls.Add(this.checkBox_PrintSelected);
      this.groupBox1.Controls.Add(this.groupBox7);
      this.groupBox1.Controls.Add(this.groupBox5);
      this.groupBox1.Controls.Add(this.checkBox_Print);
      this.groupBox1.Controls.Add(this.groupBox3);
      this.groupBox1.Controls.Add(this.checkBox_Encode);
      this.groupBox1.Controls.Add(this.checkBox_BatchPrint);
      this.groupBox1.Location = new System.Drawing.Point(3, 70);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(382, 361);
      this.groupBox1.TabIndex = 8;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Format";
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(199, 139);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(47, 13);
      this.label16.TabIndex = 28;
      this.label16.Text = "Columns";
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(199, 95);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(34, 13);
      this.label15.TabIndex = 27;
      this.label15.Text = "Rows";
      // 
      // cbNoofcols
      // 
      this.cbNoofcols.FormattingEnabled = true;
      this.cbNoofcols.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
      this.cbNoofcols.Location = new System.Drawing.Point(260, 136);
      this.cbNoofcols.Name = "cbNoofcols";
      this.cbNoofcols.Size = new System.Drawing.Size(99, 21);
      this.cbNoofcols.TabIndex = 26;
      // 
      // cbNoofrows
      // 
      this.cbNoofrows.FormattingEnabled = true;
      this.cbNoofrows.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
      this.cbNoofrows.Location = new System.Drawing.Point(260, 92);
      this.cbNoofrows.Name = "cbNoofrows";
      this.cbNoofrows.Size = new System.Drawing.Size(99, 21);
      this.cbNoofrows.TabIndex = 25;
      // 
      // checkBox_PrintSelected
      // 
      this.checkBox_PrintSelected.AutoSize = true;
      this.checkBox_PrintSelected.Location = new System.Drawing.Point(133, 49);
      this.checkBox_PrintSelected.Name = "checkBox_PrintSelected";
      this.checkBox_PrintSelected.Size = new System.Drawing.Size(92, 17);
      this.checkBox_PrintSelected.TabIndex = 24;
      this.checkBox_PrintSelected.Text = "Print Selected";
      this.checkBox_PrintSelected.UseVisualStyleBackColor = true;
      this.checkBox_PrintSelected.CheckedChanged += new System.EventHandler(this.checkBox_PrintSelected_CheckedChanged);
      // 
      // groupBox7
      // 
      this.groupBox7.Controls.Add(this.radioButton_FrontBack);
      this.groupBox7.Controls.Add(this.radioButton_Back);
      this.groupBox7.Controls.Add(this.radioButton_Front);
      this.groupBox7.Location = new System.Drawing.Point(10, 78);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Size = new System.Drawing.Size(160, 124);
      this.groupBox7.TabIndex = 20;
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
      this.radioButton_FrontBack.CheckedChanged += new System.EventHandler(this.radioButton_FrontBack_CheckedChanged);
      // 
      // radioButton_Back
      // 
      this.radioButton_Back.AutoSize = true;
      this.radioButton_Back.Location = new System.Drawing.Point(22, 57);
      this.radioButton_Back.Name = "radioButton_Back";
      this.radioButton_Back.Size = new System.Drawing.Size(50, 17);
      this.radioButton_Back.TabIndex = 1;
      this.radioButton_Back.Text = "Back";
      this.radioButton_Back.UseVisualStyleBackColor = true;
      this.radioButton_Back.CheckedChanged += new System.EventHandler(this.radioButton_Back_CheckedChanged);
      // 
      // radioButton_Front
      // 
      this.radioButton_Front.AutoSize = true;
      this.radioButton_Front.Checked = true;
      this.radioButton_Front.Location = new System.Drawing.Point(22, 19);
      this.radioButton_Front.Name = "radioButton_Front";
      this.radioButton_Front.Size = new System.Drawing.Size(49, 17);
      this.radioButton_Front.TabIndex = 0;
      this.radioButton_Front.TabStop = true;
      this.radioButton_Front.Text = "Front";
      this.radioButton_Front.UseVisualStyleBackColor = true;
      this.radioButton_Front.CheckedChanged += new System.EventHandler(this.radioButton_Front_CheckedChanged);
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
      this.groupBox5.Location = new System.Drawing.Point(10, 219);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(176, 127);
      this.groupBox5.TabIndex = 16;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Margin (mm)";
      // 
      // tbMarginB
      // 
      this.tbMarginB.Location = new System.Drawing.Point(105, 44);
      this.tbMarginB.Name = "tbMarginB";
      this.tbMarginB.ReadOnly = true;
      this.tbMarginB.Size = new System.Drawing.Size(55, 20);
      this.tbMarginB.TabIndex = 13;
      this.tbMarginB.Text = "0";
      this.tbMarginB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(5, 20);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(26, 13);
      this.label5.TabIndex = 3;
      this.label5.Text = "Top";
      // 
      // checkBox_Print
      // 
      this.checkBox_Print.AutoSize = true;
      this.checkBox_Print.Checked = true;
      this.checkBox_Print.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBox_Print.Location = new System.Drawing.Point(35, 19);
      this.checkBox_Print.Name = "checkBox_Print";
      this.checkBox_Print.Size = new System.Drawing.Size(47, 17);
      this.checkBox_Print.TabIndex = 23;
      this.checkBox_Print.Text = "Print";
      this.checkBox_Print.UseVisualStyleBackColor = true;
      this.checkBox_Print.CheckedChanged += new System.EventHandler(this.checkBox_Print_CheckedChanged);
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.nRowsSep);
      this.groupBox3.Controls.Add(this.nColSep);
      this.groupBox3.Controls.Add(this.label7);
      this.groupBox3.Controls.Add(this.label6);
      this.groupBox3.Location = new System.Drawing.Point(192, 219);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(179, 127);
      this.groupBox3.TabIndex = 4;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Margin between cells (mm)";
      // 
      // checkBox_BatchPrint
      // 
      this.checkBox_BatchPrint.AutoSize = true;
      this.checkBox_BatchPrint.Location = new System.Drawing.Point(35, 49);
      this.checkBox_BatchPrint.Name = "checkBox_BatchPrint";
      this.checkBox_BatchPrint.Size = new System.Drawing.Size(78, 17);
      this.checkBox_BatchPrint.TabIndex = 21;
      this.checkBox_BatchPrint.Text = "Batch Print";
      this.checkBox_BatchPrint.UseVisualStyleBackColor = true;
      this.checkBox_BatchPrint.CheckedChanged += new System.EventHandler(this.checkBox_BatchPrint_CheckedChanged);
      // 
      // cellsSelector1
      // 
      this.cellsSelector1.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.cellsSelector1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cellsSelector1.Location = new System.Drawing.Point(12, 19);
      this.cellsSelector1.Name = "cellsSelector1";
      this.cellsSelector1.PrintEngine = null;
      this.cellsSelector1.Size = new System.Drawing.Size(265, 389);
      this.cellsSelector1.TabIndex = 0;
      // 
      // nRowsSep
      // 
      this.nRowsSep.DecimalPlaces = 1;
      this.nRowsSep.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
      this.nRowsSep.Location = new System.Drawing.Point(106, 77);
      this.nRowsSep.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.nRowsSep.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
      this.nRowsSep.Name = "nRowsSep";
      this.nRowsSep.Pixels = 0;
      this.nRowsSep.Size = new System.Drawing.Size(61, 20);
      this.nRowsSep.TabIndex = 3;
      // 
      // nColSep
      // 
      this.nColSep.DecimalPlaces = 1;
      this.nColSep.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
      this.nColSep.Location = new System.Drawing.Point(106, 23);
      this.nColSep.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.nColSep.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
      this.nColSep.Name = "nColSep";
      this.nColSep.Pixels = 0;
      this.nColSep.Size = new System.Drawing.Size(61, 20);
      this.nColSep.TabIndex = 2;
      // 
      // checkBox_Encode
      // 
      this.checkBox_Encode.AutoSize = true;
      this.checkBox_Encode.Location = new System.Drawing.Point(133, 19);
      this.checkBox_Encode.Name = "checkBox_Encode";
      this.checkBox_Encode.Size = new System.Drawing.Size(110, 17);
      this.checkBox_Encode.TabIndex = 22;
      this.checkBox_Encode.Text = "Magnetic Encode";
      this.checkBox_Encode.UseVisualStyleBackColor = true;
      this.checkBox_Encode.Visible = false;
      this.checkBox_Encode.CheckedChanged += new System.EventHandler(this.checkBox_Encode_CheckedChanged);
      // 
      // FrmA4PrintSetup
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(678, 463);
      this.Controls.Add(this.btPrinterOptions);
      this.Controls.Add(this.groupBox6);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.cbFormats);
      this.Controls.Add(this.btPrint);
      this.Controls.Add(this.btCancel);
      this.Controls.Add(this.groupBox4);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btNewFormat);
      this.Controls.Add(this.label1);
      this.Name = "FrmA4PrintSetup";
      this.Text = "A4 Sheet Printing";
      this.Load += new System.EventHandler(this.FrmA4PrintSetup_Load);
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      this.groupBox4.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox7.ResumeLayout(false);
      this.groupBox7.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nRowsSep)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nColSep)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion


  }
}
