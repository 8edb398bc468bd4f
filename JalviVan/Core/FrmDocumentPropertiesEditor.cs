/*
 * Modal dialog that shows a Document's card properties and writes them back on OK. It covers the
 * size in millimetres, taken from a preset list or typed by hand, portrait or landscape, the
 * background colour, a background image with opacity, rotation and greyscale, and the data source
 * connection and query through separate editors. Load copies the document into the controls. After
 * that, control events recompute the size fields through comboBox2_SelectedIndexChanged and
 * rebuild the image preview through ProcessImage. Those paths share state in fields: layoutIndex
 * and orientationChanged for the size, and originalBackImage, workingImg and imgThumb for the
 * image, where each rebuild starts from a clone of the unaltered original. Document must be set
 * before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using JalviVan.Objects;
using System.Runtime.InteropServices;
using JalviVan.Imaging;
using System.IO;
using System.Drawing.Imaging;
namespace JalviVan.Core
{
    [ComVisible(true)]
    public class FrmDocumentPropertiesEditor : MaterialSkin.Controls.MaterialForm
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox_CardSettings;
        private System.Windows.Forms.TextBox tbName;
        private JalviVan.Objects.Editors.MMUpDown nWidth;
        private JalviVan.Objects.Editors.MMUpDown nHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Hauteur;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tbQuery;
        private System.Windows.Forms.TextBox tbConnection;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btEditQuery;
        private System.Windows.Forms.Button btEditConnection;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox chk_ShowGrid;
        private System.Windows.Forms.SaveFileDialog sfd;
        private JalviVan.Objects.DrawImage img;
        private System.Windows.Forms.GroupBox gb_Transparent;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Its value, 0 to 100, is the background image's opacity in percent. OK stores Value / 100
        /// as Transparency, and ProcessImage and SaveFile pass the same fraction to SetImgOpacity.
        /// </summary>
        internal gTrackBar.gTrackBar brightnessTrackBar;
        /// <summary>
        /// The loaded background image as read, never processed in place. ProcessImage and SaveFile
        /// each start from a clone of it, and null means no image, which makes ProcessImage do
        /// nothing.
        /// </summary>
        private System.Drawing.Bitmap originalBackImage;
        /// <summary>
        /// Set only by Delete, to the bitmap being removed.
        /// </summary>
        private System.Drawing.Bitmap lastSavedImg;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_Rotation;
        private System.Windows.Forms.CheckBox check_Greyscale;
        private System.Windows.Forms.Label label5;
        private JalviVan.Objects.Editors.ColorEditor colorEditor1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btBrowse;
        private System.Windows.Forms.TextBox tbPath;
        private System.Windows.Forms.GroupBox groupBox_BackgroundImage;
        private bool firstTime = false;
        /// <summary>
        /// Preview thumbnail at the picture box's size. pictureBox1_Paint enables or disables the
        /// image controls according to whether it is null.
        /// </summary>
        private Image imgThumb = null;
        /// <summary>
        /// Full-size result of the latest ProcessImage, which OK hands to the document as
        /// BackImage_Dummy. Right after Load it may be the document's own processed image, which is
        /// why ProcessImage leaves that one undisposed.
        /// </summary>
        private System.Drawing.Bitmap workingImg;

        private Document _document;
        private Document dummyDocument;
        /// <summary>
        /// Last computed size in millimetres. It persists between calls to
        /// comboBox2_SelectedIndexChanged, and the Custom Size case reuses it unchanged unless it
        /// is loading or flipping orientation.
        /// </summary>
        private decimal height;
        private decimal width;
        private decimal temp;
        private ImageProcessing imgProcess;
        /// <summary>
        /// 0 for portrait and 1 for landscape. The preset cases read it to decide which side is the
        /// width.
        /// </summary>
        private int layoutIndex;
        /// <summary>
        /// The printer's page size in hundredths of an inch, read once at Load for the Full Printer
        /// Page case.
        /// </summary>
        private System.Drawing.Printing.PaperSize ps;
        /// <summary>
        /// True only while radioButton1_CheckedChanged runs the size recompute, so the Custom Size
        /// case swaps the two fields once per flip.
        /// </summary>
        private bool orientationChanged = false;
        /// <summary>
        /// Copy of Document.LoadingFromCard taken at Load, because Load clears the document's flag.
        /// OK and Delete use it to decide whether to push history entries.
        /// </summary>
        private bool openedFromCard;
        private Image.GetThumbnailImageAbort myCallback;
        /// <summary>
        /// Snapshot of the document's properties taken by OK or Delete before their changes, then
        /// passed to EditDocumentObjectMemento. The initial empty list is replaced before any use.
        /// </summary>
        private UndoRedo.DocumentPropertyList propertyObjList = new UndoRedo.DocumentPropertyList();

        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// InitializeComponent creates the controls and wires their events. Document is not
        /// assigned yet, so Load fills the values. If setting the track bar raises ValueChanged,
        /// ProcessImage returns at once because originalBackImage is still null.
        /// </summary>
        public FrmDocumentPropertiesEditor()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // 100 is the top of the 0 to 100 range and maps to an opacity of 1.0f.
            brightnessTrackBar.Value = 100;
        }

        /// <summary>
        /// Must be set before the dialog is shown. Load returns early without it, and the button
        /// handlers dereference it without a check.
        /// </summary>
        public Document Document
        {
            get { return _document; }
            set { _document = value; }
        }

        /// <summary>
        /// Fills the controls in a fixed order: page size, name and fields, image state, the size
        /// list, orientation, data source, and last the size selection that recomputes the fields.
        /// Any exception ends loading silently, and controls not yet reached keep their designer
        /// defaults.
        /// </summary>
        private void FrmDocumentPropertiesEditor_Load(object sender, System.EventArgs e)
        {
            try
            {
               
                // Read before the Document null check and before any size recompute, because the
                // Full Printer Page case needs it.
                ps = GetDefaultPrinterPageSize();
                if (this.Document == null) return;
                openedFromCard = this.Document.LoadingFromCard;

                orientationChanged = false;
                firstTime = true;

                // GetThumbnailImage requires an abort callback. This one never aborts.
                myCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

                gb_Transparent.Enabled = false;
                tbName.Text = this.Document.Name;

                // Dimensions of working area
                nHeight.Value = this.Document.Height;
                // Both fields are provisional. Selecting comboBox2's item near the end of Load
                // recomputes height and width and overwrites them.
                nWidth.Value = this.Document.Width;
                // The colour editor reads and writes BackgroundColor2 only.
                colorEditor1.Color = this.Document.BackgroundColor2;

                // Selecting a rotation raises comboBox1_SelectedIndexChanged, but
                // originalBackImage is not set yet, so ProcessImage does nothing here. Other
                // angles select their item by its text, so 90 selects "90".
                if (this.Document.Rotation == 0)
                    comboBox_Rotation.SelectedIndex = 0;
                else this.comboBox_Rotation.Text = this.Document.Rotation.ToString();
                //Background image

                tbPath.Text = this.Document.BackImagePath;

                // Transparency is stored from 0 to 1, and the track bar runs from 0 to 100. A
                // stored 0.35 becomes 35.
                float transparencyPercent = this.Document.Transparency * 100;
                if (this.Document.BackImage != null)
                {
                    // This keeps a reference to the document's bitmap, not a copy. OK later hands
                    // the document a clone of it.
                    this.originalBackImage = (System.Drawing.Bitmap)this.Document.BackImage;
                    // This is the already processed image. A track bar change below may rebuild it
                    // through ProcessImage.
                    this.workingImg = this.Document.BackImage_Dummy;
                    // The five image controls are switched together, both here and in Browse,
                    // Delete and pictureBox1_Paint.
                    gb_Transparent.Enabled = true;
                    check_Greyscale.Enabled = true;
                    comboBox_Rotation.Enabled = true;
                    btnDelete.Enabled = true;
                    btnSaveAs.Enabled = true;
                }
                else
                {
                    gb_Transparent.Enabled = false;
                    check_Greyscale.Enabled = false;
                    comboBox_Rotation.Enabled = false;
                    btnDelete.Enabled = false;
                    btnSaveAs.Enabled = false;

                    // With no image, the opacity resets to full, so a later Browse starts from an
                    // opaque preview.
                    this.brightnessTrackBar.Value = 100;
                }

                try
                {
                    // The cast truncates and Convert.ToInt32 rounds, and the second assignment
                    // wins. A product such as 28.9999 becomes 29 rather than 28. If either
                    // assignment throws, the catch swallows it and the greyscale box is not set.
                    this.brightnessTrackBar.Value = (int)transparencyPercent;
                    this.brightnessTrackBar.Value = System.Convert.ToInt32(transparencyPercent);
                    // A change of the box raises check_Greyscale_CheckedChanged. That rebuilds the
                    // preview with the rotation and opacity already loaded.
                    if (this.Document.Greyscale)
                        this.check_Greyscale.Checked = true;
                    else this.check_Greyscale.Checked = false;
                }

                catch (Exception)
                {
                }


                // For a version 5 data source, only the three CR-80 sizes are offered.
                if (this.Document.DataSource != null && this.Document.DataSource.Version == 5)
                {
                    // Positions 0 to 2 here stand for items 2 to 4 of the full list. SizeIndex
                    // adds 2, so the same switch cases serve both lists.
                    comboBox2.Items.Add("CR-80 Flush Cut 54 x 85.7 mm");
                    comboBox2.Items.Add("CR-80 Extended 56 x 87.7 mm");
                    comboBox2.Items.Add("CR-80 Lip Seal 48 x 80 mm");
                }
                else
                {

                    // This order fixes the case numbers in comboBox2_SelectedIndexChanged and the
                    // index 1 checks in Load and OK. Inserting an item shifts them all.
                    comboBox2.Items.Add("Custom Size");
                    comboBox2.Items.Add("Full Printer Page");
                    comboBox2.Items.Add("CR-80 Flush Cut 54 x 85.7 mm");
                    comboBox2.Items.Add("CR-80 Extended 56 x 87.7 mm");
                    comboBox2.Items.Add("CR-80 Lip Seal 48 x 80 mm");
                    comboBox2.Items.Add("Badge 67 x 98 mm");
                    comboBox2.Items.Add("Badge 79 x 99 mm");
                    comboBox2.Items.Add("IBM 59 x 82.5 mm");
                    comboBox2.Items.Add("SwiftColor 89 x 140 mm");
                    comboBox2.Items.Add("SwiftColor 70 x 130 mm");
                    comboBox2.Items.Add("CR 100 67 x 99 mm");
                }

                //Layout Mode


                if (this.Document.LayoutMode == "Portrait")
                {
                    // Checking Portrait raises both radio handlers. The recompute they start finds
                    // no size selected yet and leaves the fields alone.
                    radioButton1.Checked = true;
                    layoutIndex = 0;
                }
                else if (this.Document.LayoutMode == "Landscape")
                {
                    // The designer already checks Landscape, so this raises no CheckedChanged
                    // event, which is why layoutIndex is set directly. Any other LayoutMode leaves
                    // layoutIndex at 0.
                    radioButton2.Checked = true;
                    layoutIndex = 1;
                }


                // No item is selected yet, so SelectedIndex is -1. The switch matches nothing, the
                // guard below leaves the size fields untouched, and the empty Text disables them.
                // The real recompute happens when SelectedIndex is set below.
                comboBox2_SelectedIndexChanged(this, EventArgs.Empty);
                  
                if (this.Document.DataSource != null)
                {
                    // The text comes from the data source's ToString, the same form the connection
                    // editor's OK path writes.
                    tbConnection.Text = this.Document.DataSource.ToString();
                    tbQuery.Text = this.Document.DataSource.Query;
                }

                // Index 1 of the eleven-item list is restored only when the document really uses
                // the full printer page. Otherwise the dialog falls back to index 0, Custom Size,
                // keeping the stored size.
                if (this.Document.ComboIndex == 1 && comboBox2.Items.Count == 11)
                {
                    // Setting SelectedIndex raises comboBox2_SelectedIndexChanged, which now
                    // computes the real size. A stored index past the end of the list throws, and
                    // the outer catch then skips the rest of Load.
                    if (this.Document.UseFullPrinterPage)
                        comboBox2.SelectedIndex = this.Document.ComboIndex;
                    else
                        comboBox2.SelectedIndex = 0;
                }
                else
                    comboBox2.SelectedIndex = this.Document.ComboIndex;

                // Cleared once the initial selection has taken the document's size. From then on,
                // Custom Size follows the fields on screen instead of the document.
                this.Document.LoadingFromCard = false;

                // Card settings are locked for document number 1 in design mode, and outside
                // design mode both groups are locked.
                if (this.Document.DesignMode)
                {
                    if ((this.Document.DocumentNumber) == 1)
                        this.groupBox_CardSettings.Enabled = false;
                    else this.groupBox_CardSettings.Enabled = true;
                    groupBox_BackgroundImage.Enabled = true;
                }
                else
                {
                    this.groupBox_CardSettings.Enabled = false;
                    this.groupBox_BackgroundImage.Enabled = false;
                }

            }
            catch (Exception ex)
            {

            }
            // Repeated outside the try so the flag is cleared even when an exception skipped the
            // assignment above.
            this.Document.LoadingFromCard = false;

             

        }

     




        /// <summary>
        /// Only sets the result. The designer also gives the button DialogResult.Cancel and makes
        /// it the form's CancelButton, so Escape closes the same way.
        /// </summary>
        private void btCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btOk_Click(object sender, System.EventArgs e)
        {
            // Cleared first. The history entries below are pushed only if something sets
            // objectUpdated during the assignments in between.
            this.Document.objectUpdated = false;
            // The property list is captured before any assignment, so the undo memento holds the
            // values as they were before OK.
            propertyObjList = this.Document.GetPropertyList();
            this.Document.BackgroundColor2 = this.colorEditor1.Color;
            // The fields already hold a preset's numbers, so a preset is stored as plain height
            // and width. Full Printer Page is recorded separately through UseFullPrinterPage
            // below.
            this.Document.Height = nHeight.Value;
            this.Document.Width = nWidth.Value;
            if (this.radioButton1.Checked)
            {
                this.Document.LayoutMode = "Portrait";
            }
            else if (this.radioButton2.Checked)
            {
                this.Document.LayoutMode = "Landscape";
            }
              
            // Index 1 is Full Printer Page in the eleven-item list.
            if (SizeIndex == 1)
                this.Document.UseFullPrinterPage = true;
            else this.Document.UseFullPrinterPage = false;

            // This is the raw position in the list that was shown, not SizeIndex, so a version 5
            // document stores 0 to 2. Load selects by this same position.
            this.Document.ComboIndex = this.comboBox2.SelectedIndex;
            this.Document.BackImagePath = this.tbPath.Text;


            // Image settings are written only when a path is present and an image was loaded.
            // Otherwise the document keeps its previous image values.
            if (this.tbPath.Text != String.Empty && originalBackImage != null)
            {

                // A clone is stored so the document does not share the bitmap this dialog keeps
                // editing.
                this.Document.BackImage = (Bitmap)originalBackImage.Clone();

                // Dividing by 100f gives a float fraction. An integer divide would give 0 for
                // every value under 100.
                this.Document.Transparency = this.brightnessTrackBar.Value / 100f;
                // "None" means 0 degrees. The other items are the angle in degrees as text.
                if (this.comboBox_Rotation.Text == "None") this.Document.Rotation = 0;
                else this.Document.Rotation = System.Convert.ToInt32(comboBox_Rotation.Text);
                if (this.check_Greyscale.Checked) this.Document.Greyscale = true;
                else this.Document.Greyscale = false;

                // This is the full-size processed image from ProcessImage, not the preview
                // thumbnail.
                this.Document.BackImage_Dummy = this.workingImg;
            }

            // Both entries are pushed only when the dialog came from a card and objectUpdated was
            // set during the assignments above. An insert entry goes onto History and the pre-OK
            // property list onto History_Document.
            if (openedFromCard & this.Document.objectUpdated)
            {

                this.Document.History.Do(new UndoRedo.InsertDocumentMemento());

                this.Document.History_Document.Do(new UndoRedo.EditDocumentObjectMemento(propertyObjList));
            }
            // Setting DialogResult on a modal form closes it and returns OK to the caller of
            // ShowDialog.
            DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Any exception from opening the editor or reading its result is shown as a message, and
        /// this dialog stays open.
        /// </summary>
        private void btEditConnection_Click(object sender, System.EventArgs e)
        {
            try
            {
                Data.FrmConnectionEditor dlg = new JalviVan.Data.FrmConnectionEditor();
                dlg.Document = this.Document;
                // tbConnection is refreshed from the document, not from the editor, and only after
                // OK.
                if (dlg.ShowDialog() == DialogResult.OK)
                    this.tbConnection.Text = this.Document.DataSource.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btEditQuery_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The message only warns. The query editor still opens afterwards.
                if (this.Document.DataSource == null)
                {
                    MessageBox.Show("Veuillez spécifier la chaîne de connection avant la requête");
                }
                Data.FrmQueryEditor dlg = new JalviVan.Data.FrmQueryEditor();
                dlg.Document = this.Document;
                dlg.DataSource = Document.DataSource;
                // As with the connection editor, only an OK refreshes tbQuery, reading
                // Document.DataSource.Query.
                if (dlg.ShowDialog() == DialogResult.OK)
                    tbQuery.Text = Document.DataSource.Query.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Writes the processed full-size image to a file chosen by the user, with the format
        /// picked from the file's extension.
        /// </summary>
        private void SaveFile()
        {
        
            // The filter offers four types. The switch below also recognises .jpeg and .tiff when
            // typed by hand.
            this.sfd.Filter = "JPeg Image|*.jpg|Bitmap Image|*.bmp|Gif Image|*.gif|Png Image|*.png";
            this.sfd.Title = "Save  Image File";
            this.sfd.FilterIndex = 0;

            //show the save file dialog:
            DialogResult result = sfd.ShowDialog(this);

            System.Drawing.Imaging.ImageFormat imgFormat;

            if (result == DialogResult.OK)
            {
                // The format comes from the typed extension. Anything not listed, including no
                // extension, is written as JPEG.
                switch (System.IO.Path.GetExtension(sfd.FileName).ToLower())
                {
                    //select the image format based on the extension:
                    case ".jpg":
                    case ".jpeg":
                        imgFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                        break;
                    case ".bmp":
                        imgFormat = System.Drawing.Imaging.ImageFormat.Bmp;
                        break;
                    case ".gif":
                        imgFormat = System.Drawing.Imaging.ImageFormat.Gif;
                        break;
                    case ".png":
                        imgFormat = System.Drawing.Imaging.ImageFormat.Png;
                        break;
                    case ".tiff":
                        imgFormat = System.Drawing.Imaging.ImageFormat.Tiff;
                        break;
                    default:
                        imgFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
                        break;
                }

                try
                {
                    // Repeats the same steps as ProcessImage, in the same order, on a fresh clone.
                    // The saved file then matches the preview.
                    Bitmap bmp = (Bitmap)originalBackImage.Clone();
                    if (this.check_Greyscale.Checked)
                        bmp = ImageProcessing.MakeGrayscale(bmp);
                    // Index 0 is None. The other items are degrees as text, so "270" is passed as
                    // the integer 270.
                    if (this.comboBox_Rotation.SelectedIndex != 0)
                        bmp = ImageProcessing.RotateImage(System.Convert.ToInt32(this.comboBox_Rotation.Text), bmp);
                    bmp = ImageProcessing.SetImgOpacity(bmp, this.brightnessTrackBar.Value / 100.0f);
                    // Any failure in processing or writing shows the same error message.
                    bmp.Save(sfd.FileName, imgFormat);
                }

                catch (Exception)
                {
                    MessageBox.Show(this, "Failed writing image file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }
        }



        /// <summary>
        /// The chosen size as its index in the eleven-item list; version 5's list holds its items 2-4.
        /// </summary>
        private int SizeIndex
        {
            get
            {
                int index = this.comboBox2.SelectedIndex;
                // With nothing selected, the index is -1 and is returned unchanged, so no switch
                // case matches. Lip Seal at index 2 of the version 5 list maps to 4, the same case
                // as in the full list.
                return index >= 0 && this.Document.DataSource != null && this.Document.DataSource.Version == 5 ? index + 2 : index;
            }
        }

        /// <summary>
        /// Called by the combo itself, by Load and by radioButton1_CheckedChanged. It reads
        /// layoutIndex, orientationChanged and Document.LoadingFromCard, leaves its result in the
        /// height and width fields, then copies them to nHeight and nWidth.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // PaperSize reports its width and height in hundredths of an inch, and 0.254 converts
            // that to millimetres. A page 850 wide becomes 850 × 0.254 = 215.9 mm.
            double dim = 0.254;
            // The case numbers follow the order of the eleven-item list built in Load. Case 1
            // relies on ps already being filled.
            switch (SizeIndex)
            {
                case 0: //Custom size
                   

                    // For Custom Size, the numbers depend on two flags. While loading, the
                    // document's stored size is used. After an orientation flip, the current
                    // fields swap, so 54 × 85.7 becomes 85.7 × 54. Otherwise height and width keep
                    // whatever the previous call left in them.
                    if (!this.Document.LoadingFromCard)
                    {

                        if (orientationChanged)
                        {
                            height = nWidth.Value;
                            width = nHeight.Value; ;
                        }
                    }
                    else
                    {
                        height = this.Document.Height;
                        width = this.Document.Width;
                    }
                    break;
                case 1://Full Printer page
                    // Portrait puts the paper's own width across and landscape swaps the sides. A
                    // Letter page of 850 × 1100 gives 215.9 × 279.4 mm in portrait and 279.4 ×
                    // 215.9 in landscape.
                    if (layoutIndex == 0)
                    {
                        width = Convert.ToDecimal(ps.Width * dim);
                        height = Convert.ToDecimal(ps.Height * dim);
                    }
                    else if (layoutIndex == 1)
                    {
                        height = Convert.ToDecimal(ps.Width * dim);
                        width = Convert.ToDecimal(ps.Height * dim);

                    }
                    break;
                case 2: //CR-80 Flush Cut
                    // Portrait puts the shorter side across, so Flush Cut is 54 wide by 85.7 high,
                    // and landscape gives 85.7 by 54. The presets below follow the same rule.
                    if (layoutIndex == 0)
                    {
                        width = 54;
                        height = 85.7M;
                    }
                    else if (layoutIndex == 1)
                    {
                        height = 54;
                        width = 85.7M;
                    }
                    break;
                case 3: //CR -80 Extended 
                    if (layoutIndex == 0)
                    {
                        width = 56;
                        height = 87.7M;
                    }
                    else if (layoutIndex == 1)
                    {
                        height = 56;
                        width = 87.7M;
                    }
                    break;
                case 4: //CR 80 Lip Seal 
                    if (layoutIndex == 0)
                    {
                        width = 48;
                        height = 80;
                    }
                    else if (layoutIndex == 1)
                    {
                        height = 48;
                        width = 80;
                    }
                    break;

                case 5://Badge 67 x 98 mm
                    if (layoutIndex == 0)
                    {
                        width = 67;
                        // 098M is the decimal 98. C# has no octal literals, so the leading zero
                        // changes nothing.
                        height = 098M;
                    }
                    else if (layoutIndex == 1)
                    {
                        height = 67;
                        width = 098M;
                    }
                    break;
                case 6: //Badge 79 x 99 mm
                    if (layoutIndex == 0)
                    {
                        width = 79;
                        height = 099M;
                    }
                    else if (layoutIndex == 1)
                    {
                        height = 79;
                        width = 099M;
                    }
                    break;

                case 7: //IBM 59 x 82.5 mm
                    if (layoutIndex == 0)
                    {
                        width = 59;
                        height = 82.5M;
                    }
                    else if (layoutIndex == 1)
                    {
                        height = 59;
                        width = 82.5M;
                    }
                    break;
                case 8: //SwiftColor 89 x 140 mm
                    if (layoutIndex == 0)
                    {
                        width = 89;
                        height = 140;

                    }
                    else if (layoutIndex == 1)
                    {
                        height = 89;
                        width = 140;
                    }
                    break;

                case 9://SwiftColor 70 x 130 mm
                    if (layoutIndex == 0)
                    {
                        width = 70;
                        height = 130;

                    }
                    else if (layoutIndex == 1)
                    {
                        height = 70;
                        width = 130;
                    }
                    break;

                case 10: // CR 100 67 x 99 mm
                    if (layoutIndex == 0)
                    {
                        width = 67;
                        height = 99;

                    }
                    else if (layoutIndex == 1)
                    {
                        height = 67;
                        width = 99;
                    }
                    break;
            }
            // Skips writing the fields while nothing is selected, as during the first call from
            // Load.
            if (this.comboBox2.SelectedIndex > -1)
            {
                // Choosing a preset overwrites anything typed in the fields, which matches
                // disabling them for presets below.
                this.nHeight.Value = height;
                this.nWidth.Value = width;
            }

            // Enabling depends on the item text, so only the "Custom Size" entry allows
            // hand-edited dimensions.
            if (comboBox2.Text != "Custom Size")
            {
                nHeight.Enabled = false;
                nWidth.Enabled = false;
            }
            else
            {
                nHeight.Enabled = true;
                nWidth.Enabled = true;
            }

        }



        /// <summary>
        /// Uses the document's printer settings. If reading them throws, it falls back to the
        /// default printer. If that fails too, it returns a new PaperSize with zero size, so Full
        /// Printer Page gives 0 × 0 mm.
        /// </summary>
        private System.Drawing.Printing.PaperSize GetDefaultPrinterPageSize()
        {
            System.Drawing.Printing.PaperSize paperSize = new System.Drawing.Printing.PaperSize();
            try
            {

                System.Drawing.Printing.PrinterSettings printerSettings;
                try
                {
                    // Load calls this before its null check on Document. A null Document therefore
                    // throws here and falls back to a fresh PrinterSettings for the default
                    // printer.
                    printerSettings = Document.DocumentPrinterSettings;
                }
                catch (Exception)
                {
                    printerSettings = new System.Drawing.Printing.PrinterSettings();
                }


                // A null printerSettings makes this line throw. The outer catch then returns the
                // empty PaperSize made on the first line.
                paperSize = printerSettings.DefaultPageSettings.PaperSize;
            }
            catch (Exception)
            {

            }

            return paperSize;

        }

        private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            //Portrait 
            if (this.radioButton1.Checked)
            {
                layoutIndex = 0;
            }
            else
            {
                layoutIndex = 1;
            }


            // Both radio buttons live in one group, so checking either one unchecks Portrait and
            // fires this handler. Size recalculation therefore runs once per change from here.
            // orientationChanged is raised only around that call, so later combo changes do not
            // swap the fields again.
            if (!this.Document.LoadingFromCard) this.orientationChanged = true;
            comboBox2_SelectedIndexChanged(this, EventArgs.Empty);
            this.orientationChanged = false;
        }

        /// <summary>
        /// Only tracks layoutIndex. The matching size recompute comes from
        /// radioButton1_CheckedChanged, which fires on the same toggle.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            //Landscape
            if (this.radioButton2.Checked)
            {
                layoutIndex = 1;
            }
            else
            {
                layoutIndex = 0;
            }
        }

        private void btBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The last entry joins the image extensions with semicolons, so it lists every
            // supported image type rather than every file.
            dlg.Filter = "JPEG Files (*.jpg)|*.jpg|Bitmap files (*.bmp)|*.bmp|GIF Files (*.gif)|*.gif|PNG Files (*.png)|*.png|TIF Files (*.tif)|*.tif|Icons (*.ico)|*.ico|All files (*.*)|*.jpg;*.bmp;*.gif;*.png;*.tif;*.ico";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    // A Bitmap built from a file keeps that file locked while the bitmap lives. If
                    // the file is not a readable image, this throws before any field changes.
                    this.originalBackImage = new Bitmap(dlg.FileName);
                 

                    this.tbPath.Text = dlg.FileName;

                    // Builds the preview with the rotation, greyscale and opacity already set, so
                    // those options carry over to the new image.
                    ProcessImage();

                    this.gb_Transparent.Enabled = true;
                    this.check_Greyscale.Enabled = true;
                    this.comboBox_Rotation.Enabled = true;
                    this.btnDelete.Enabled = true;
                    this.btnSaveAs.Enabled = true;

                }
                catch (Exception ex)
                {
                    // The exception came from reading the file, so originalBackImage and tbPath
                    // still hold their previous values.
                    gb_Transparent.Enabled = false;
                    this.check_Greyscale.Enabled = false;
                    this.comboBox_Rotation.Enabled = false;
                    this.btnDelete.Enabled = false;
                    this.btnSaveAs.Enabled = false;
                }

            }

        }

        public bool ThumbnailCallback()
        {
            return false;
        }

     

        /// <summary>
        /// This changes the document at once rather than on OK. Cancel does not bring the image
        /// back.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Follows the same order as OK: clear the flag, snapshot the properties, then change
            // the document.
            this.Document.objectUpdated = false;
            propertyObjList = this.Document.GetPropertyList();
            this.tbPath.Text = "";

            this.Document.BackImage = null;
            this.Document.BackImagePath = "";
            this.Document.BackImage_Dummy = null;

            // Keeps a reference to the removed bitmap after originalBackImage is cleared.
            lastSavedImg = originalBackImage;
            pictureBox1.Image = null;
            imgThumb = null;
            workingImg = null;
            originalBackImage = null;


            // originalBackImage is already null, so the handlers these resets fire return without
            // processing.
            comboBox_Rotation.SelectedIndex = 0;
            brightnessTrackBar.Value = 100;
            check_Greyscale.Checked = false;

            // Disabled here directly. pictureBox1_Paint would also disable them on the next
            // repaint, since imgThumb is now null.
            gb_Transparent.Enabled = false;
            check_Greyscale.Enabled = false;
            comboBox_Rotation.Enabled = false;
            btnDelete.Enabled = false;
            btnSaveAs.Enabled = false;


            // The same two history entries as OK, recording the removal with the property list
            // captured before it, separately from any later OK.
            if (openedFromCard & this.Document.objectUpdated)
            {


                this.Document.History.Do(new UndoRedo.InsertDocumentMemento());
                this.Document.History_Document.Do(new UndoRedo.EditDocumentObjectMemento(propertyObjList));

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires for each value step while dragging, and each step clones and reprocesses the
        /// full-size original.
        /// </summary>
        private void brightnessTrackBar_ValueChanged(object sender, EventArgs e)
        {
            // A value of 0 skips processing, so the preview keeps the image from the last nonzero
            // value.
            if (brightnessTrackBar.Value == 0) { }
            else ProcessImage();


        }




        private void brightnessBox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on each repaint of the preview box, so the enabled state of the five image controls
        /// follows imgThumb. Drawing at 0,0 at the thumbnail's own size fills the box, because
        /// ProcessImage sized the thumbnail to it.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            if (this.imgThumb != null)
            {

                gb_Transparent.Enabled = true;
                this.check_Greyscale.Enabled = true;
                this.comboBox_Rotation.Enabled = true;
                this.btnDelete.Enabled = true;
                this.btnSaveAs.Enabled = true;
                e.Graphics.DrawImage(imgThumb, 0, 0, imgThumb.Width, imgThumb.Height);
            }
            else
            {
                gb_Transparent.Enabled = false;
                this.check_Greyscale.Enabled = false;
                this.comboBox_Rotation.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSaveAs.Enabled = false;
            }
        }



        private void ApplyRotation(string value)
        {
        }

        /// <summary>
        /// The designer wires this to comboBox_Rotation, so every rotation change rebuilds the
        /// preview.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessImage();
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        /// <summary>
        /// Each toggle rebuilds the preview from the original, so unchecking returns to colour.
        /// </summary>
        private void check_Greyscale_CheckedChanged(object sender, EventArgs e)
        {
            ProcessImage();
        }

        private void chk_ShowGrid_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void mmUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Rebuilds the preview from the untouched original on every option change. Greyscale comes
        /// first, then rotation, then opacity, so effects never pile up. A track bar value of 40
        /// gives opacity 0.4f. Any failure is swallowed, and the preview keeps its last image.
        /// </summary>
        private void ProcessImage()
        {
            try
            {
                if (originalBackImage != null)
                {
                    // Cloning leaves the original untouched, so turning an option off later starts
                    // again from the unprocessed image.
                    Bitmap tempImg = (Bitmap)originalBackImage.Clone();

                    // Each step gives a new bitmap, so the one it was made from is disposed.
                    if (this.check_Greyscale.Checked)
                        using (Bitmap source = tempImg) tempImg = ImageProcessing.MakeGrayscale(source);
                    // Rotation runs on the greyscale result when both are set. "360" is passed as
                    // 360 like the other angles.
                    if (this.comboBox_Rotation.SelectedIndex != 0)
                        using (Bitmap source = tempImg) tempImg = ImageProcessing.RotateImage(System.Convert.ToInt32(this.comboBox_Rotation.Text), source);
                    using (Bitmap source = tempImg) tempImg = ImageProcessing.SetImgOpacity(source, this.brightnessTrackBar.Value / 100.0f);
                    // The old images are detached and disposed before the new ones replace them;
                    // the document's own image is left to it.
                    pictureBox1.Image = null;
                    if (imgThumb != null)
                        imgThumb.Dispose();
                    if (workingImg != null && workingImg != this.Document.BackImage_Dummy)
                        workingImg.Dispose();
                    // The full-size result goes to workingImg, which OK passes to the document.
                    workingImg = tempImg;
                    // The thumbnail is scaled to the picture box's exact size, 123 × 115 from the
                    // designer, whatever the image's aspect.
                    imgThumb = workingImg.GetThumbnailImage(pictureBox1.Width, pictureBox1.Height, myCallback, IntPtr.Zero);
                    pictureBox1.Image = imgThumb;
                    // Refresh repaints at once, which runs pictureBox1_Paint and updates the
                    // enabled state of the image controls.
                    pictureBox1.Refresh();
                    gb_Transparent.Refresh();

                }
            }

            catch (Exception)
            {
            }

        }

        private void brightnessTrackBar_Scroll(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from a finalizer. Managed objects are released only
            // when it is true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocumentPropertiesEditor));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.groupBox_CardSettings = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.nWidth = new JalviVan.Objects.Editors.MMUpDown(this.components);
            this.nHeight = new JalviVan.Objects.Editors.MMUpDown(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.Hauteur = new System.Windows.Forms.Label();
            this.chk_ShowGrid = new System.Windows.Forms.CheckBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btEditQuery = new System.Windows.Forms.Button();
            this.btEditConnection = new System.Windows.Forms.Button();
            this.tbQuery = new System.Windows.Forms.TextBox();
            this.tbConnection = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.gb_Transparent = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.brightnessTrackBar = new gTrackBar.gTrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_Rotation = new System.Windows.Forms.ComboBox();
            this.check_Greyscale = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btBrowse = new System.Windows.Forms.Button();
            this.tbPath = new System.Windows.Forms.TextBox();
            this.groupBox_BackgroundImage = new System.Windows.Forms.GroupBox();
            this.colorEditor1 = new JalviVan.Objects.Editors.ColorEditor();
            this.groupBox1.SuspendLayout();
            this.groupBox_CardSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHeight)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.gb_Transparent.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_BackgroundImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbName);
            this.groupBox1.Location = new System.Drawing.Point(0, 657);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(342, 43);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Name";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(6, 17);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(329, 20);
            this.tbName.TabIndex = 0;
            // 
            // groupBox_CardSettings
            // 
            this.groupBox_CardSettings.Controls.Add(this.radioButton1);
            this.groupBox_CardSettings.Controls.Add(this.radioButton2);
            this.groupBox_CardSettings.Controls.Add(this.comboBox2);
            this.groupBox_CardSettings.Controls.Add(this.nWidth);
            this.groupBox_CardSettings.Controls.Add(this.nHeight);
            this.groupBox_CardSettings.Controls.Add(this.label2);
            this.groupBox_CardSettings.Controls.Add(this.Hauteur);
            this.groupBox_CardSettings.Location = new System.Drawing.Point(6, 67);
            this.groupBox_CardSettings.Name = "groupBox_CardSettings";
            this.groupBox_CardSettings.Size = new System.Drawing.Size(392, 136);
            this.groupBox_CardSettings.TabIndex = 1;
            this.groupBox_CardSettings.TabStop = false;
            this.groupBox_CardSettings.Text = "Size (mm)";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(292, 28);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(58, 17);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Text = "Portrait";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(292, 60);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(78, 17);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Landscape";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(22, 28);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(211, 21);
            this.comboBox2.TabIndex = 1;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // nWidth
            // 
            this.nWidth.DecimalPlaces = 2;
            this.nWidth.Location = new System.Drawing.Point(72, 55);
            this.nWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nWidth.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nWidth.Name = "nWidth";
            this.nWidth.Pixels = 0;
            this.nWidth.Size = new System.Drawing.Size(62, 20);
            this.nWidth.TabIndex = 5;
            // 
            // nHeight
            // 
            this.nHeight.DecimalPlaces = 2;
            this.nHeight.Location = new System.Drawing.Point(72, 93);
            this.nHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nHeight.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nHeight.Name = "nHeight";
            this.nHeight.Pixels = 0;
            this.nHeight.Size = new System.Drawing.Size(62, 20);
            this.nHeight.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Width";
            // 
            // Hauteur
            // 
            this.Hauteur.AutoSize = true;
            this.Hauteur.Location = new System.Drawing.Point(21, 96);
            this.Hauteur.Name = "Hauteur";
            this.Hauteur.Size = new System.Drawing.Size(38, 13);
            this.Hauteur.TabIndex = 0;
            this.Hauteur.Text = "Height";
            // 
            // chk_ShowGrid
            // 
            this.chk_ShowGrid.AutoSize = true;
            this.chk_ShowGrid.Location = new System.Drawing.Point(8, 536);
            this.chk_ShowGrid.Name = "chk_ShowGrid";
            this.chk_ShowGrid.Size = new System.Drawing.Size(75, 17);
            this.chk_ShowGrid.TabIndex = 4;
            this.chk_ShowGrid.Text = "Show Grid";
            this.chk_ShowGrid.UseVisualStyleBackColor = true;
            this.chk_ShowGrid.Visible = false;
            this.chk_ShowGrid.CheckedChanged += new System.EventHandler(this.chk_ShowGrid_CheckedChanged);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(270, 555);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(59, 23);
            this.btOk.TabIndex = 15;
            this.btOk.Text = "&Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(339, 555);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(59, 23);
            this.btCancel.TabIndex = 16;
            this.btCancel.Text = "&Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btEditQuery);
            this.groupBox3.Controls.Add(this.btEditConnection);
            this.groupBox3.Controls.Add(this.tbQuery);
            this.groupBox3.Controls.Add(this.tbConnection);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(110, 539);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(125, 44);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Data source";
            this.groupBox3.Visible = false;
            // 
            // btEditQuery
            // 
            this.btEditQuery.Image = global::JalviVan.Properties.Resources.edit;
            this.btEditQuery.Location = new System.Drawing.Point(433, 63);
            this.btEditQuery.Name = "btEditQuery";
            this.btEditQuery.Size = new System.Drawing.Size(25, 23);
            this.btEditQuery.TabIndex = 5;
            this.btEditQuery.UseVisualStyleBackColor = true;
            this.btEditQuery.Click += new System.EventHandler(this.btEditQuery_Click);
            // 
            // btEditConnection
            // 
            this.btEditConnection.Image = global::JalviVan.Properties.Resources.edit;
            this.btEditConnection.Location = new System.Drawing.Point(433, 21);
            this.btEditConnection.Name = "btEditConnection";
            this.btEditConnection.Size = new System.Drawing.Size(25, 23);
            this.btEditConnection.TabIndex = 4;
            this.btEditConnection.UseVisualStyleBackColor = true;
            this.btEditConnection.Click += new System.EventHandler(this.btEditConnection_Click);
            // 
            // tbQuery
            // 
            this.tbQuery.Enabled = false;
            this.tbQuery.Location = new System.Drawing.Point(77, 68);
            this.tbQuery.Multiline = true;
            this.tbQuery.Name = "tbQuery";
            this.tbQuery.Size = new System.Drawing.Size(350, 42);
            this.tbQuery.TabIndex = 3;
            // 
            // tbConnection
            // 
            this.tbConnection.Enabled = false;
            this.tbConnection.Location = new System.Drawing.Point(77, 21);
            this.tbConnection.Multiline = true;
            this.tbConnection.Name = "tbConnection";
            this.tbConnection.Size = new System.Drawing.Size(350, 41);
            this.tbConnection.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Query";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Connection";
            // 
            // gb_Transparent
            // 
            this.gb_Transparent.Controls.Add(this.label6);
            this.gb_Transparent.Controls.Add(this.brightnessTrackBar);
            this.gb_Transparent.Controls.Add(this.label4);
            this.gb_Transparent.Controls.Add(this.comboBox_Rotation);
            this.gb_Transparent.Controls.Add(this.check_Greyscale);
            this.gb_Transparent.Location = new System.Drawing.Point(16, 147);
            this.gb_Transparent.Name = "gb_Transparent";
            this.gb_Transparent.Size = new System.Drawing.Size(350, 137);
            this.gb_Transparent.TabIndex = 35;
            this.gb_Transparent.TabStop = false;
            this.gb_Transparent.Text = "Options";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "Transparency";
            // 
            // brightnessTrackBar
            // 
            this.brightnessTrackBar.AButColorA = System.Drawing.Color.CornflowerBlue;
            this.brightnessTrackBar.AButColorB = System.Drawing.Color.Lavender;
            this.brightnessTrackBar.AButColorBorder = System.Drawing.Color.SteelBlue;
            this.brightnessTrackBar.ArrowColorDown = System.Drawing.Color.GhostWhite;
            this.brightnessTrackBar.ArrowColorHover = System.Drawing.Color.DarkBlue;
            this.brightnessTrackBar.ArrowColorUp = System.Drawing.Color.LightSteelBlue;
            this.brightnessTrackBar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.brightnessTrackBar.BorderColor = System.Drawing.Color.Black;
            this.brightnessTrackBar.BorderShow = false;
            this.brightnessTrackBar.BrushDirection = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.brightnessTrackBar.BrushStyle = gTrackBar.gTrackBar.eBrushStyle.Horizontal;
            this.brightnessTrackBar.ChangeLarge = 10;
            this.brightnessTrackBar.ChangeSmall = 1;
            this.brightnessTrackBar.ColorDown = System.Drawing.Color.CornflowerBlue;
            this.brightnessTrackBar.ColorDownBorder = System.Drawing.Color.DarkSlateBlue;
            this.brightnessTrackBar.ColorDownHiLt = System.Drawing.Color.AliceBlue;
            this.brightnessTrackBar.ColorHover = System.Drawing.Color.RoyalBlue;
            this.brightnessTrackBar.ColorHoverBorder = System.Drawing.Color.Blue;
            this.brightnessTrackBar.ColorHoverHiLt = System.Drawing.Color.White;
            this.brightnessTrackBar.ColorUp = System.Drawing.Color.MediumBlue;
            this.brightnessTrackBar.ColorUpBorder = System.Drawing.Color.DarkBlue;
            this.brightnessTrackBar.ColorUpHiLt = System.Drawing.Color.AliceBlue;
            this.brightnessTrackBar.FloatValue = true;
            this.brightnessTrackBar.FloatValueFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.brightnessTrackBar.FloatValueFontColor = System.Drawing.Color.MediumBlue;
            this.brightnessTrackBar.Label = null;
            this.brightnessTrackBar.LabelAlighnment = System.Drawing.StringAlignment.Near;
            this.brightnessTrackBar.LabelColor = System.Drawing.Color.MediumBlue;
            this.brightnessTrackBar.LabelFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.brightnessTrackBar.LabelPadding = new System.Windows.Forms.Padding(3);
            this.brightnessTrackBar.LabelShow = false;
            this.brightnessTrackBar.Location = new System.Drawing.Point(114, 11);
            this.brightnessTrackBar.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.brightnessTrackBar.MaxValue = 100;
            this.brightnessTrackBar.MinValue = 0;
            this.brightnessTrackBar.Name = "brightnessTrackBar";
            this.brightnessTrackBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.brightnessTrackBar.ShowFocus = false;
            this.brightnessTrackBar.Size = new System.Drawing.Size(208, 36);
            this.brightnessTrackBar.SliderCapEnd = System.Drawing.Drawing2D.LineCap.Round;
            this.brightnessTrackBar.SliderCapStart = System.Drawing.Drawing2D.LineCap.Round;
            this.brightnessTrackBar.SliderColorHigh = System.Drawing.SystemColors.MenuText;
            this.brightnessTrackBar.SliderColorLow = System.Drawing.SystemColors.ControlText;
            this.brightnessTrackBar.SliderFocalPt = ((System.Drawing.PointF)(resources.GetObject("brightnessTrackBar.SliderFocalPt")));
            this.brightnessTrackBar.SliderHighlightPt = ((System.Drawing.PointF)(resources.GetObject("brightnessTrackBar.SliderHighlightPt")));
            this.brightnessTrackBar.SliderImage = null;
            this.brightnessTrackBar.SliderShape = gTrackBar.gTrackBar.eShape.Octagon;
            this.brightnessTrackBar.SliderSize = new System.Drawing.Size(10, 10);
            this.brightnessTrackBar.SliderWidthHigh = 1;
            this.brightnessTrackBar.SliderWidthLow = 1;
            this.brightnessTrackBar.TabIndex = 28;
            this.brightnessTrackBar.TickColor = System.Drawing.Color.DarkGray;
            this.brightnessTrackBar.TickInterval = 10;
            this.brightnessTrackBar.TickType = gTrackBar.gTrackBar.eTickType.Auto;
            this.brightnessTrackBar.TickWidth = 5;
            this.brightnessTrackBar.UpDownAutoWidth = false;
            this.brightnessTrackBar.UpDownShow = true;
            this.brightnessTrackBar.UpDownWidth = 11;
            this.brightnessTrackBar.Value = 100;
            this.brightnessTrackBar.ValueBox = gTrackBar.gTrackBar.eValueBox.UpDown;
            this.brightnessTrackBar.ValueBoxBackColor = System.Drawing.Color.White;
            this.brightnessTrackBar.ValueBoxBorder = System.Drawing.SystemColors.ControlText;
            this.brightnessTrackBar.ValueBoxFont = new System.Drawing.Font("Arial", 8.25F);
            this.brightnessTrackBar.ValueBoxFontColor = System.Drawing.Color.MediumBlue;
            this.brightnessTrackBar.ValueBoxShape = gTrackBar.gTrackBar.eShape.Rectangle;
            this.brightnessTrackBar.ValueBoxSize = new System.Drawing.Size(30, 20);
            this.brightnessTrackBar.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.brightnessTrackBar_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Rotation";
            // 
            // comboBox_Rotation
            // 
            this.comboBox_Rotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Rotation.FormattingEnabled = true;
            this.comboBox_Rotation.Items.AddRange(new object[] {
            "None",
            "90",
            "180",
            "270",
            "360"});
            this.comboBox_Rotation.Location = new System.Drawing.Point(142, 57);
            this.comboBox_Rotation.Name = "comboBox_Rotation";
            this.comboBox_Rotation.Size = new System.Drawing.Size(160, 21);
            this.comboBox_Rotation.TabIndex = 11;
            this.comboBox_Rotation.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // check_Greyscale
            // 
            this.check_Greyscale.AutoSize = true;
            this.check_Greyscale.Location = new System.Drawing.Point(15, 103);
            this.check_Greyscale.Name = "check_Greyscale";
            this.check_Greyscale.Size = new System.Drawing.Size(75, 17);
            this.check_Greyscale.TabIndex = 14;
            this.check_Greyscale.Text = "Gray Color";
            this.check_Greyscale.UseVisualStyleBackColor = true;
            this.check_Greyscale.CheckedChanged += new System.EventHandler(this.check_Greyscale_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 95);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Background Color";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.pictureBox1);
            this.groupBox5.Location = new System.Drawing.Point(424, 67);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(144, 146);
            this.groupBox5.TabIndex = 33;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Preview";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(11, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(123, 115);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Image = global::JalviVan.Properties.Resources.save_as;
            this.btnSaveAs.Location = new System.Drawing.Point(83, 54);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(26, 23);
            this.btnSaveAs.TabIndex = 31;
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JalviVan.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(51, 54);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(26, 23);
            this.btnDelete.TabIndex = 30;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btBrowse
            // 
            this.btBrowse.Image = global::JalviVan.Properties.Resources.open16;
            this.btBrowse.Location = new System.Drawing.Point(16, 54);
            this.btBrowse.Name = "btBrowse";
            this.btBrowse.Size = new System.Drawing.Size(26, 23);
            this.btBrowse.TabIndex = 29;
            this.btBrowse.UseVisualStyleBackColor = true;
            this.btBrowse.Click += new System.EventHandler(this.btBrowse_Click);
            // 
            // tbPath
            // 
            this.tbPath.Location = new System.Drawing.Point(17, 28);
            this.tbPath.Name = "tbPath";
            this.tbPath.Size = new System.Drawing.Size(349, 20);
            this.tbPath.TabIndex = 28;
            // 
            // groupBox_BackgroundImage
            // 
            this.groupBox_BackgroundImage.Controls.Add(this.gb_Transparent);
            this.groupBox_BackgroundImage.Controls.Add(this.tbPath);
            this.groupBox_BackgroundImage.Controls.Add(this.label5);
            this.groupBox_BackgroundImage.Controls.Add(this.btBrowse);
            this.groupBox_BackgroundImage.Controls.Add(this.colorEditor1);
            this.groupBox_BackgroundImage.Controls.Add(this.btnDelete);
            this.groupBox_BackgroundImage.Controls.Add(this.btnSaveAs);
            this.groupBox_BackgroundImage.Location = new System.Drawing.Point(6, 220);
            this.groupBox_BackgroundImage.Name = "groupBox_BackgroundImage";
            this.groupBox_BackgroundImage.Size = new System.Drawing.Size(392, 304);
            this.groupBox_BackgroundImage.TabIndex = 18;
            this.groupBox_BackgroundImage.TabStop = false;
            this.groupBox_BackgroundImage.Text = "Background Image";
            // 
            // colorEditor1
            // 
            this.colorEditor1.Color = System.Drawing.SystemColors.Window;
            this.colorEditor1.Location = new System.Drawing.Point(17, 113);
            this.colorEditor1.Name = "colorEditor1";
            this.colorEditor1.Size = new System.Drawing.Size(227, 19);
            this.colorEditor1.TabIndex = 32;
            // 
            // FrmDocumentPropertiesEditor
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(577, 593);
            this.Controls.Add(this.groupBox_BackgroundImage);
            this.Controls.Add(this.groupBox_CardSettings);
            this.Controls.Add(this.chk_ShowGrid);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDocumentPropertiesEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.Text = "Card Properties";
            this.Load += new System.EventHandler(this.FrmDocumentPropertiesEditor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_CardSettings.ResumeLayout(false);
            this.groupBox_CardSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nHeight)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gb_Transparent.ResumeLayout(false);
            this.gb_Transparent.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_BackgroundImage.ResumeLayout(false);
            this.groupBox_BackgroundImage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
