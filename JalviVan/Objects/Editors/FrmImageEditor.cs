/*
 * Loads a DrawImage's properties into the form's private fields on Load, lets the buttons'
 * sub-dialogs replace those fields, and on OK copies them all back onto the same object. Nothing
 * reaches the object before OK, so Cancel or closing the form leaves it as it was. ShowPreview
 * shows resultImage when it is set and falls back to picture. DrawSource and Document must be set
 * before the form is shown, because Load casts DrawSource to DrawImage and reads
 * Document.DataSource.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalviVan.Core;

namespace JalviVan.Objects.Editors
{
    /// <summary>
    /// Image, tuning, enhancement and crop, image folder, image source, fingerprint and signature
    /// capture, data binding, border and lock of a photo object. The sub-dialogs change only this
    /// editor's working values; OK writes them back and records one undo step.
    /// </summary>
    public class FrmImageEditor : System.Windows.Forms.Form, IDrawObjectEditor
    {
        /// <summary>
        /// The object being edited; Load and OK cast it to DrawImage, so any other DrawObject type
        /// throws InvalidCastException there.
        /// </summary>
        private DrawObject _drawSource;
        /// <summary>
        /// Supplies the data source's field list and key field, and is passed to the undo record
        /// and to the folder dialog.
        /// </summary>
        private Document _document;

        // Working values, written back on OK.
        private Image picture;
        private string picturePath;
        /// <summary>
        /// The processed bitmap. It stays null on Load for bound or folder images unless Browse or
        /// a sub-dialog sets it, and OK writes it back as it stands.
        /// </summary>
        private Bitmap resultImage;
        private float brightness;
        private float contrast;
        private float saturation;
        private float sharpness;
        private float colorRed;
        private float colorGreen;
        private float colorBlue;
        /// <summary>
        /// Held as a fraction: the tuner's percentage is divided by 100, so 40 becomes 0.4.
        /// </summary>
        private float transparency;
        /// <summary>
        /// Zero means unrotated; the tuner's 360 is mapped to 0 before it is stored here.
        /// </summary>
        private int rotation;
        private bool greyscale;
        private bool crop;
        /// <summary>
        /// Set only by the enhancement dialog, together with crop.
        /// </summary>
        private Rectangle cropSelectionRectangle;
        private Data.ImageDetails imageDetailsObj;
        private string ptImageFolderPath;
        private string extension;
        private Data.DataSource.CameraType cameraTypeSelected;
        /// <summary>
        /// Passed through the image source dialog and written back without being read here.
        /// </summary>
        private object imageSourceSelected;
        private bool useTopazSignaturePad;
        private bool useFingerprint;
        private Data.FingerprintInfo fingerprintDetailsObj;
        private Data.SignatureInfo signatureDetailsObj;

        private System.Windows.Forms.GroupBox groupBox_Image;
        private System.Windows.Forms.PictureBox pictureBox_Preview;
        private System.Windows.Forms.TextBox textBox_Path;
        private System.Windows.Forms.Button btn_Browse;
        private System.Windows.Forms.Button btn_Tune;
        private System.Windows.Forms.Button btn_Enhance;
        private System.Windows.Forms.Button btn_ImageSource;
        private System.Windows.Forms.Button btn_Fingerprint;
        private System.Windows.Forms.Button btn_Signature;
        private System.Windows.Forms.GroupBox groupBox_Data;
        private System.Windows.Forms.RadioButton radioButton_Photograph;
        private System.Windows.Forms.RadioButton radioButton_Signature;
        private System.Windows.Forms.RadioButton radioButton_Fingerprint;
        private System.Windows.Forms.CheckBox checkBox_DataBound;
        private System.Windows.Forms.ComboBox comboBox_Column;
        private System.Windows.Forms.CheckBox checkBox_PointToFolder;
        private System.Windows.Forms.Button btn_PointToFolder;
        private System.Windows.Forms.GroupBox groupBox_Border;
        private System.Windows.Forms.CheckBox checkBox_Border;
        private System.Windows.Forms.Label label_BorderColor;
        private JalviVan.Objects.Editors.ColorEditor colorEditor_Border;
        private System.Windows.Forms.Label label_PenWidth;
        private JalviVan.Objects.Editors.PenWidthEditor penWidthEditor1;
        private System.Windows.Forms.CheckBox checkBox_RoundCorner;
        private System.Windows.Forms.NumericUpDown numericUpDown_ArcRadius;
        private System.Windows.Forms.CheckBox checkBox_KeepProportions;
        private System.Windows.Forms.CheckBox checkBox_Lock;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
        /// <summary>
        /// Disposed in Dispose; penWidthEditor1 is created with this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; the values come in Load, because DrawSource and Document are
        /// set after construction.
        /// </summary>
        public FrmImageEditor()
        {
            InitializeComponent();
        }

        public DrawObject DrawSource
        {
            get { return _drawSource; }
            set { _drawSource = value; }
        }

        public Document Document
        {
            get { return _document; }
            set { _document = value; }
        }

        /// <summary>
        /// The column list is filled before comboBox_Column.Text is set, because a DropDownList
        /// combo can only show an item it already holds. Only System.Byte[] columns are offered,
        /// since the column supplies image bytes.
        /// </summary>
        private void FrmImageEditor_Load(object sender, EventArgs e)
        {
            DrawImage image = (DrawImage)this.DrawSource;
            // Both DataSource and FieldsList are checked; with neither, the combo stays empty and
            // OK refuses a bound object.
            if (this.Document.DataSource != null && this.Document.DataSource.FieldsList != null)
                foreach (Data.DataSource.fieledStructure field in this.Document.DataSource.FieldsList)
                    if (field.type == "System.Byte[]")
                        comboBox_Column.Items.Add(field.Name);

            picture = image.Picture;
            picturePath = image.PicturePath;
            // Only an unbound image keeps its own bitmap; a bound one is read at draw time.
            if (!image.DataBound && !image.PointToImageFolder)
                resultImage = image.ResultImage;
            brightness = image.Brightness;
            contrast = image.Contrast;
            saturation = image.Saturation;
            sharpness = image.Sharpness;
            colorRed = image.ColorRed;
            colorGreen = image.ColorGreen;
            colorBlue = image.ColorBlue;
            transparency = image.Transparency;
            rotation = image.Rotation;
            greyscale = image.Greyscale;
            crop = image.Crop;
            cropSelectionRectangle = image.CropSelectionRectangle;
            imageDetailsObj = image.ImageDetailsObj;
            ptImageFolderPath = image.PTImageFolderPath;
            extension = image.Extension;
            cameraTypeSelected = image.CameraTypeSelected;
            imageSourceSelected = image.ImageSourceSelected;
            useTopazSignaturePad = image.UseTopazSignaturePad;
            useFingerprint = image.UseFingerprint;
            fingerprintDetailsObj = image.FingerprintDetailsObj;
            signatureDetailsObj = image.SignatureDetailsObj;

            // Radio buttons in one group uncheck each other, so if Signature and Fingerprint are
            // both true, Fingerprint wins and Photograph ends unchecked.
            textBox_Path.Text = picturePath;
            radioButton_Signature.Checked = image.Signature;
            radioButton_Fingerprint.Checked = image.Fingerprint;
            radioButton_Photograph.Checked = !image.Signature && !image.Fingerprint;
            checkBox_DataBound.Checked = image.DataBound;
            if (image.ColumnName != null)
                comboBox_Column.Text = image.ColumnName;
            checkBox_PointToFolder.Checked = image.PointToImageFolder;
            checkBox_Border.Checked = image.Border;
            colorEditor_Border.Color = image.BackColor;
            penWidthEditor1.Value = Convert.ToDecimal(image.PenWidth);
            checkBox_RoundCorner.Checked = image.UseRoundedCorner;
            // NumericUpDown throws ArgumentOutOfRangeException outside its range, here 0 to 500.
            numericUpDown_ArcRadius.Value = Convert.ToDecimal(image.ArcRadius);
            checkBox_KeepProportions.Checked = image.KeepImageProportions;
            checkBox_Lock.Checked = image.LockObject_Image;
            // Control_Changed already ran for each checkbox that changed above; this final call
            // covers boxes left unchecked, which raise no CheckedChanged.
            ShowPreview();
            EnableDisableControls();
        }

        /// <summary>
        /// The preview box zooms, so either image is shown whole, whatever its size.
        /// </summary>
        private void ShowPreview()
        {
            if (resultImage != null)
                pictureBox_Preview.Image = resultImage;
            else
                pictureBox_Preview.Image = picture;
        }

        /// <summary>
        /// Disabled controls keep their values, and OK still writes border color, pen width and arc
        /// radius whatever the checkboxes say.
        /// </summary>
        private void EnableDisableControls()
        {
            comboBox_Column.Enabled = checkBox_DataBound.Checked;
            btn_PointToFolder.Enabled = checkBox_PointToFolder.Checked;
            colorEditor_Border.Enabled = checkBox_Border.Checked;
            penWidthEditor1.Enabled = checkBox_Border.Checked;
            numericUpDown_ArcRadius.Enabled = checkBox_RoundCorner.Checked;
        }

        /// <summary>
        /// Wired to CheckedChanged of the bound, folder, border and rounded-corner checkboxes.
        /// </summary>
        private void Control_Changed(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// The image the tuning dialogs start from: the loaded picture, or the sample image when
        /// there is none (a bound image in design mode).
        /// </summary>
        private Bitmap SourceImage()
        {
            // picture must be a Bitmap, or the cast throws InvalidCastException.
            if (picture != null)
                return (Bitmap)picture;
            return ((DrawImage)this.DrawSource).DefaultImage;
        }

        private void btn_Browse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // A copy, so the file is not held open.
                using (Bitmap file = new Bitmap(openFileDialog1.FileName))
                    picture = new Bitmap(file);
                picturePath = openFileDialog1.FileName;
                // The new file replaces any earlier processed image, so the preview shows it
                // unprocessed, while brightness, contrast and the other working values stay as
                // they were.
                resultImage = (Bitmap)picture;
                textBox_Path.Text = picturePath;
                ShowPreview();
            }
        }

        /// <summary>
        /// The tuner starts from SourceImage, the unprocessed picture and not resultImage, so each
        /// tuning session begins again from the original.
        /// </summary>
        private void btn_Tune_Click(object sender, EventArgs e)
        {
            Data.frmTuneImage dlg = new Data.frmTuneImage(SourceImage());
            dlg.StartPosition = FormStartPosition.CenterParent;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The tuner gives no image when nothing was changed.
                if (dlg.WorkingImage != null)
                    resultImage = dlg.WorkingImage;
                // These values are taken even when WorkingImage was null.
                brightness = dlg.BrightnessValue;
                contrast = dlg.ContrastValue;
                // The tuner's 360 means no rotation.
                rotation = dlg.Rotation == 360 ? 0 : dlg.Rotation;
                greyscale = dlg.UseGreyScale;
                transparency = dlg.TransparencyValue / 100f;
                // Checking the box raises CheckedChanged, which re-enables the radius control; a
                // radius above 500 throws here.
                checkBox_RoundCorner.Checked = dlg.UseRoundCorner;
                numericUpDown_ArcRadius.Value = dlg.ArcRadius;
                ShowPreview();
            }
        }

        /// <summary>
        /// The previous ImageDetails goes to the dialog with the source image. On OK every
        /// adjustment, crop included, is replaced at once from the returned details.
        /// </summary>
        private void btn_Enhance_Click(object sender, EventArgs e)
        {
            frmImageEnhancement dlg = new frmImageEnhancement(SourceImage(), imageDetailsObj);
            dlg.StartPosition = FormStartPosition.CenterParent;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // A null ImageDetailsObj after OK would throw NullReferenceException on the next
                // line.
                Data.ImageDetails details = dlg.ImageDetailsObj;
                imageDetailsObj = details;
                // If ImageAfter is null, ShowPreview falls back to the unprocessed picture.
                resultImage = details.ImageAfter;
                brightness = details.Brightness;
                contrast = details.Contrast;
                saturation = details.Saturation;
                sharpness = details.Sharpness;
                colorRed = details.ColorRed;
                colorGreen = details.ColorGreen;
                colorBlue = details.ColorBlue;
                greyscale = details.Greyscale;
                transparency = details.Transparency;
                rotation = details.Rotation;
                crop = details.Crop;
                cropSelectionRectangle = details.CropSelectionRectangle;
                ShowPreview();
            }
        }

        private void btn_ImageSource_Click(object sender, EventArgs e)
        {
            // No TWAIN source list is built here, so the TWAIN choice lists no devices.
            TwainExtra.frmTwainSourceSelect dlg = new TwainExtra.frmTwainSourceSelect(new ArrayList(), 1);
            dlg.StartPosition = FormStartPosition.CenterParent;
            // The current choices are preloaded and copied back only on OK, so Cancel keeps the
            // earlier ones.
            dlg.CameraTypeSelected = cameraTypeSelected;
            dlg.ImageSourceSelected = imageSourceSelected;
            dlg.UseTopazSignaturePad = useTopazSignaturePad;
            dlg.UseFingerprint = useFingerprint;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                cameraTypeSelected = dlg.CameraTypeSelected;
                imageSourceSelected = dlg.ImageSourceSelected;
                useTopazSignaturePad = dlg.UseTopazSignaturePad;
                useFingerprint = dlg.UseFingerprint;
            }
        }

        /// <summary>
        /// A capture with no image changes nothing. The dialog is disposed on every path.
        /// </summary>
        private void btn_Fingerprint_Click(object sender, EventArgs e)
        {
            Fingerprint.frmCaptureFingerprint dlg = new Fingerprint.frmCaptureFingerprint();
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.FingerprintDetailsObj = fingerprintDetailsObj;
            if (dlg.ShowDialog() == DialogResult.OK && dlg.ImageAfter != null)
            {
                fingerprintDetailsObj = dlg.FingerprintDetailsObj;
                // The capture becomes both picture and resultImage, so later tuning starts from
                // the fingerprint.
                picture = dlg.ImageAfter;
                resultImage = dlg.ImageAfter;
                radioButton_Fingerprint.Checked = true;
                ShowPreview();
            }
            dlg.Dispose();
        }

        private void btn_Signature_Click(object sender, EventArgs e)
        {
            Signature.frmCaptureSignature dlg = new Signature.frmCaptureSignature();
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.SignatureDetailsObj = signatureDetailsObj;
            // Passes the selected column name, which is empty when none is selected.
            dlg.DataFieldName = comboBox_Column.Text;
            if (dlg.ShowDialog() == DialogResult.OK && dlg.SignatureImage != null)
            {
                signatureDetailsObj = dlg.SignatureDetailsObj;
                picture = dlg.SignatureImage;
                resultImage = dlg.SignatureImage;
                radioButton_Signature.Checked = true;
                ShowPreview();
            }
        }

        /// <summary>
        /// The folder and extension picked here reach the object only if the folder checkbox is
        /// checked when OK is pressed.
        /// </summary>
        private void btn_PointToFolder_Click(object sender, EventArgs e)
        {
            frmPointToImageProperties dlg = new frmPointToImageProperties(ptImageFolderPath, extension);
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.Document = this.Document;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ptImageFolderPath = dlg.PTImageFolderPath;
                extension = dlg.Extension;
            }
        }

        /// <summary>
        /// On a missing column the method returns without setting DialogResult, so the modal form
        /// stays open for a correction.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            if (checkBox_DataBound.Checked && comboBox_Column.Text == "")
            {
                MessageBox.Show("Please select a column", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DrawImage image = (DrawImage)this.DrawSource;
            // The clone is taken before the edit, so the memento holds the old state.
            DrawObject undoObject = (DrawObject)image.Clone();
            image.Picture = picture;
            image.PicturePath = picturePath;
            image.ResultImage = resultImage;
            image.Brightness = brightness;
            image.Contrast = contrast;
            image.Saturation = saturation;
            image.Sharpness = sharpness;
            image.ColorRed = colorRed;
            image.ColorGreen = colorGreen;
            image.ColorBlue = colorBlue;
            image.Transparency = transparency;
            image.Rotation = rotation;
            image.Greyscale = greyscale;
            image.Crop = crop;
            image.CropSelectionRectangle = cropSelectionRectangle;
            image.ImageDetailsObj = imageDetailsObj;
            image.CameraTypeSelected = cameraTypeSelected;
            image.ImageSourceSelected = imageSourceSelected;
            image.UseTopazSignaturePad = useTopazSignaturePad;
            image.UseFingerprint = useFingerprint;
            image.FingerprintDetailsObj = fingerprintDetailsObj;
            image.SignatureDetailsObj = signatureDetailsObj;
            image.Photograph = radioButton_Photograph.Checked;
            image.Signature = radioButton_Signature.Checked;
            image.Fingerprint = radioButton_Fingerprint.Checked;
            image.DataBound = checkBox_DataBound.Checked;
            // When unbound, the object's earlier ColumnName is left in place.
            if (checkBox_DataBound.Checked)
                image.ColumnName = comboBox_Column.Text;
            image.PointToImageFolder = checkBox_PointToFolder.Checked;
            if (checkBox_PointToFolder.Checked)
            {
                image.PTImageFolderPath = ptImageFolderPath;
                image.Extension = extension;
                // The folder's files are named by the record's key.
                if (this.Document.DataSource != null)
                    image.PTImageField = this.Document.DataSource.PKFieldObj;
            }
            image.Border = checkBox_Border.Checked;
            image.BackColor = colorEditor_Border.Color;
            image.PenWidth = (float)penWidthEditor1.Value;
            image.UseRoundedCorner = checkBox_RoundCorner.Checked;
            image.ArcRadius = (double)numericUpDown_ArcRadius.Value;
            image.KeepImageProportions = checkBox_KeepProportions.Checked;
            image.LockObject_Image = checkBox_Lock.Checked;
            // Receives the edited object with its pre-edit clone.
            DrawObjectEdit.Record(this.Document, image, undoObject);
            // btOk carries no DialogResult of its own, so only this line closes the modal form,
            // after the validation above has passed.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Disposing components also disposes penWidthEditor1, which was created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout; it also wires the Click, CheckedChanged and Load handlers that drive
        /// the form. The pen width Increment decimal { 5, 0, 0, 65536 } has scale 1 in the flags
        /// word, giving 0.5, so widths step by 0.5 from 0 to 50.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox_Image = new System.Windows.Forms.GroupBox();
            this.pictureBox_Preview = new System.Windows.Forms.PictureBox();
            this.textBox_Path = new System.Windows.Forms.TextBox();
            this.btn_Browse = new System.Windows.Forms.Button();
            this.btn_Tune = new System.Windows.Forms.Button();
            this.btn_Enhance = new System.Windows.Forms.Button();
            this.btn_ImageSource = new System.Windows.Forms.Button();
            this.btn_Fingerprint = new System.Windows.Forms.Button();
            this.btn_Signature = new System.Windows.Forms.Button();
            this.groupBox_Data = new System.Windows.Forms.GroupBox();
            this.radioButton_Photograph = new System.Windows.Forms.RadioButton();
            this.radioButton_Signature = new System.Windows.Forms.RadioButton();
            this.radioButton_Fingerprint = new System.Windows.Forms.RadioButton();
            this.checkBox_DataBound = new System.Windows.Forms.CheckBox();
            this.comboBox_Column = new System.Windows.Forms.ComboBox();
            this.checkBox_PointToFolder = new System.Windows.Forms.CheckBox();
            this.btn_PointToFolder = new System.Windows.Forms.Button();
            this.groupBox_Border = new System.Windows.Forms.GroupBox();
            this.checkBox_Border = new System.Windows.Forms.CheckBox();
            this.label_BorderColor = new System.Windows.Forms.Label();
            this.colorEditor_Border = new JalviVan.Objects.Editors.ColorEditor();
            this.label_PenWidth = new System.Windows.Forms.Label();
            this.penWidthEditor1 = new JalviVan.Objects.Editors.PenWidthEditor(this.components);
            this.checkBox_RoundCorner = new System.Windows.Forms.CheckBox();
            this.numericUpDown_ArcRadius = new System.Windows.Forms.NumericUpDown();
            this.checkBox_KeepProportions = new System.Windows.Forms.CheckBox();
            this.checkBox_Lock = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.groupBox_Image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Preview)).BeginInit();
            this.groupBox_Data.SuspendLayout();
            this.groupBox_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.penWidthEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ArcRadius)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Image
            // 
            this.groupBox_Image.Controls.Add(this.pictureBox_Preview);
            this.groupBox_Image.Controls.Add(this.textBox_Path);
            this.groupBox_Image.Controls.Add(this.btn_Browse);
            this.groupBox_Image.Controls.Add(this.btn_Tune);
            this.groupBox_Image.Controls.Add(this.btn_Enhance);
            this.groupBox_Image.Controls.Add(this.btn_ImageSource);
            this.groupBox_Image.Controls.Add(this.btn_Fingerprint);
            this.groupBox_Image.Controls.Add(this.btn_Signature);
            this.groupBox_Image.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Image.Name = "groupBox_Image";
            this.groupBox_Image.Size = new System.Drawing.Size(520, 200);
            this.groupBox_Image.TabIndex = 0;
            this.groupBox_Image.TabStop = false;
            this.groupBox_Image.Text = "Image";
            // 
            // pictureBox_Preview
            // 
            this.pictureBox_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_Preview.Location = new System.Drawing.Point(10, 20);
            this.pictureBox_Preview.Name = "pictureBox_Preview";
            this.pictureBox_Preview.Size = new System.Drawing.Size(170, 170);
            this.pictureBox_Preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Preview.TabIndex = 0;
            this.pictureBox_Preview.TabStop = false;
            // 
            // textBox_Path
            // 
            this.textBox_Path.Location = new System.Drawing.Point(190, 22);
            this.textBox_Path.Name = "textBox_Path";
            this.textBox_Path.ReadOnly = true;
            this.textBox_Path.Size = new System.Drawing.Size(240, 20);
            this.textBox_Path.TabIndex = 1;
            // 
            // btn_Browse
            // 
            this.btn_Browse.Location = new System.Drawing.Point(436, 20);
            this.btn_Browse.Name = "btn_Browse";
            this.btn_Browse.Size = new System.Drawing.Size(75, 23);
            this.btn_Browse.TabIndex = 2;
            this.btn_Browse.Text = "Browse...";
            this.btn_Browse.UseVisualStyleBackColor = true;
            this.btn_Browse.Click += new System.EventHandler(this.btn_Browse_Click);
            // 
            // btn_Tune
            // 
            this.btn_Tune.Location = new System.Drawing.Point(190, 56);
            this.btn_Tune.Name = "btn_Tune";
            this.btn_Tune.Size = new System.Drawing.Size(150, 23);
            this.btn_Tune.TabIndex = 3;
            this.btn_Tune.Text = "Tune Image...";
            this.btn_Tune.UseVisualStyleBackColor = true;
            this.btn_Tune.Click += new System.EventHandler(this.btn_Tune_Click);
            // 
            // btn_Enhance
            // 
            this.btn_Enhance.Location = new System.Drawing.Point(190, 85);
            this.btn_Enhance.Name = "btn_Enhance";
            this.btn_Enhance.Size = new System.Drawing.Size(150, 23);
            this.btn_Enhance.TabIndex = 4;
            this.btn_Enhance.Text = "Enhance and Crop...";
            this.btn_Enhance.UseVisualStyleBackColor = true;
            this.btn_Enhance.Click += new System.EventHandler(this.btn_Enhance_Click);
            // 
            // btn_ImageSource
            // 
            this.btn_ImageSource.Location = new System.Drawing.Point(190, 114);
            this.btn_ImageSource.Name = "btn_ImageSource";
            this.btn_ImageSource.Size = new System.Drawing.Size(150, 23);
            this.btn_ImageSource.TabIndex = 5;
            this.btn_ImageSource.Text = "Image Source...";
            this.btn_ImageSource.UseVisualStyleBackColor = true;
            this.btn_ImageSource.Click += new System.EventHandler(this.btn_ImageSource_Click);
            // 
            // btn_Fingerprint
            // 
            this.btn_Fingerprint.Location = new System.Drawing.Point(346, 56);
            this.btn_Fingerprint.Name = "btn_Fingerprint";
            this.btn_Fingerprint.Size = new System.Drawing.Size(165, 23);
            this.btn_Fingerprint.TabIndex = 6;
            this.btn_Fingerprint.Text = "Capture Fingerprint...";
            this.btn_Fingerprint.UseVisualStyleBackColor = true;
            this.btn_Fingerprint.Click += new System.EventHandler(this.btn_Fingerprint_Click);
            // 
            // btn_Signature
            // 
            this.btn_Signature.Location = new System.Drawing.Point(346, 85);
            this.btn_Signature.Name = "btn_Signature";
            this.btn_Signature.Size = new System.Drawing.Size(165, 23);
            this.btn_Signature.TabIndex = 7;
            this.btn_Signature.Text = "Capture Signature...";
            this.btn_Signature.UseVisualStyleBackColor = true;
            this.btn_Signature.Click += new System.EventHandler(this.btn_Signature_Click);
            // 
            // groupBox_Data
            // 
            this.groupBox_Data.Controls.Add(this.radioButton_Photograph);
            this.groupBox_Data.Controls.Add(this.radioButton_Signature);
            this.groupBox_Data.Controls.Add(this.radioButton_Fingerprint);
            this.groupBox_Data.Controls.Add(this.checkBox_DataBound);
            this.groupBox_Data.Controls.Add(this.comboBox_Column);
            this.groupBox_Data.Controls.Add(this.checkBox_PointToFolder);
            this.groupBox_Data.Controls.Add(this.btn_PointToFolder);
            this.groupBox_Data.Location = new System.Drawing.Point(12, 218);
            this.groupBox_Data.Name = "groupBox_Data";
            this.groupBox_Data.Size = new System.Drawing.Size(260, 150);
            this.groupBox_Data.TabIndex = 1;
            this.groupBox_Data.TabStop = false;
            this.groupBox_Data.Text = "Data";
            // 
            // radioButton_Photograph
            // 
            this.radioButton_Photograph.AutoSize = true;
            this.radioButton_Photograph.Location = new System.Drawing.Point(10, 20);
            this.radioButton_Photograph.Name = "radioButton_Photograph";
            this.radioButton_Photograph.Size = new System.Drawing.Size(79, 17);
            this.radioButton_Photograph.TabIndex = 0;
            this.radioButton_Photograph.TabStop = true;
            this.radioButton_Photograph.Text = "Photograph";
            this.radioButton_Photograph.UseVisualStyleBackColor = true;
            // 
            // radioButton_Signature
            // 
            this.radioButton_Signature.AutoSize = true;
            this.radioButton_Signature.Location = new System.Drawing.Point(95, 20);
            this.radioButton_Signature.Name = "radioButton_Signature";
            this.radioButton_Signature.Size = new System.Drawing.Size(70, 17);
            this.radioButton_Signature.TabIndex = 1;
            this.radioButton_Signature.Text = "Signature";
            this.radioButton_Signature.UseVisualStyleBackColor = true;
            // 
            // radioButton_Fingerprint
            // 
            this.radioButton_Fingerprint.AutoSize = true;
            this.radioButton_Fingerprint.Location = new System.Drawing.Point(170, 20);
            this.radioButton_Fingerprint.Name = "radioButton_Fingerprint";
            this.radioButton_Fingerprint.Size = new System.Drawing.Size(74, 17);
            this.radioButton_Fingerprint.TabIndex = 2;
            this.radioButton_Fingerprint.Text = "Fingerprint";
            this.radioButton_Fingerprint.UseVisualStyleBackColor = true;
            // 
            // checkBox_DataBound
            // 
            this.checkBox_DataBound.AutoSize = true;
            this.checkBox_DataBound.Location = new System.Drawing.Point(10, 50);
            this.checkBox_DataBound.Name = "checkBox_DataBound";
            this.checkBox_DataBound.Size = new System.Drawing.Size(106, 17);
            this.checkBox_DataBound.TabIndex = 3;
            this.checkBox_DataBound.Text = "Bind to a column";
            this.checkBox_DataBound.UseVisualStyleBackColor = true;
            this.checkBox_DataBound.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // comboBox_Column
            // 
            this.comboBox_Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Column.FormattingEnabled = true;
            this.comboBox_Column.Location = new System.Drawing.Point(10, 73);
            this.comboBox_Column.Name = "comboBox_Column";
            this.comboBox_Column.Size = new System.Drawing.Size(180, 21);
            this.comboBox_Column.TabIndex = 4;
            // 
            // checkBox_PointToFolder
            // 
            this.checkBox_PointToFolder.AutoSize = true;
            this.checkBox_PointToFolder.Location = new System.Drawing.Point(10, 110);
            this.checkBox_PointToFolder.Name = "checkBox_PointToFolder";
            this.checkBox_PointToFolder.Size = new System.Drawing.Size(130, 17);
            this.checkBox_PointToFolder.TabIndex = 5;
            this.checkBox_PointToFolder.Text = "Point To Image Folder";
            this.checkBox_PointToFolder.UseVisualStyleBackColor = true;
            this.checkBox_PointToFolder.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // btn_PointToFolder
            // 
            this.btn_PointToFolder.Location = new System.Drawing.Point(150, 106);
            this.btn_PointToFolder.Name = "btn_PointToFolder";
            this.btn_PointToFolder.Size = new System.Drawing.Size(75, 23);
            this.btn_PointToFolder.TabIndex = 6;
            this.btn_PointToFolder.Text = "Folder...";
            this.btn_PointToFolder.UseVisualStyleBackColor = true;
            this.btn_PointToFolder.Click += new System.EventHandler(this.btn_PointToFolder_Click);
            // 
            // groupBox_Border
            // 
            this.groupBox_Border.Controls.Add(this.checkBox_Border);
            this.groupBox_Border.Controls.Add(this.label_BorderColor);
            this.groupBox_Border.Controls.Add(this.colorEditor_Border);
            this.groupBox_Border.Controls.Add(this.label_PenWidth);
            this.groupBox_Border.Controls.Add(this.penWidthEditor1);
            this.groupBox_Border.Controls.Add(this.checkBox_RoundCorner);
            this.groupBox_Border.Controls.Add(this.numericUpDown_ArcRadius);
            this.groupBox_Border.Controls.Add(this.checkBox_KeepProportions);
            this.groupBox_Border.Location = new System.Drawing.Point(278, 218);
            this.groupBox_Border.Name = "groupBox_Border";
            this.groupBox_Border.Size = new System.Drawing.Size(254, 150);
            this.groupBox_Border.TabIndex = 2;
            this.groupBox_Border.TabStop = false;
            this.groupBox_Border.Text = "Border";
            // 
            // checkBox_Border
            // 
            this.checkBox_Border.AutoSize = true;
            this.checkBox_Border.Location = new System.Drawing.Point(10, 20);
            this.checkBox_Border.Name = "checkBox_Border";
            this.checkBox_Border.Size = new System.Drawing.Size(57, 17);
            this.checkBox_Border.TabIndex = 0;
            this.checkBox_Border.Text = "Border";
            this.checkBox_Border.UseVisualStyleBackColor = true;
            this.checkBox_Border.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // label_BorderColor
            // 
            this.label_BorderColor.AutoSize = true;
            this.label_BorderColor.Location = new System.Drawing.Point(10, 46);
            this.label_BorderColor.Name = "label_BorderColor";
            this.label_BorderColor.Size = new System.Drawing.Size(65, 13);
            this.label_BorderColor.TabIndex = 1;
            this.label_BorderColor.Text = "Border Color";
            // 
            // colorEditor_Border
            // 
            this.colorEditor_Border.Location = new System.Drawing.Point(90, 41);
            this.colorEditor_Border.Name = "colorEditor_Border";
            this.colorEditor_Border.Size = new System.Drawing.Size(140, 23);
            this.colorEditor_Border.TabIndex = 2;
            // 
            // label_PenWidth
            // 
            this.label_PenWidth.AutoSize = true;
            this.label_PenWidth.Location = new System.Drawing.Point(10, 73);
            this.label_PenWidth.Name = "label_PenWidth";
            this.label_PenWidth.Size = new System.Drawing.Size(57, 13);
            this.label_PenWidth.TabIndex = 3;
            this.label_PenWidth.Text = "Pen Width";
            // 
            // penWidthEditor1
            // 
            this.penWidthEditor1.DecimalPlaces = 1;
            this.penWidthEditor1.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.penWidthEditor1.Location = new System.Drawing.Point(90, 71);
            this.penWidthEditor1.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.penWidthEditor1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.penWidthEditor1.Name = "penWidthEditor1";
            this.penWidthEditor1.Size = new System.Drawing.Size(60, 20);
            this.penWidthEditor1.TabIndex = 4;
            // 
            // checkBox_RoundCorner
            // 
            this.checkBox_RoundCorner.AutoSize = true;
            this.checkBox_RoundCorner.Location = new System.Drawing.Point(10, 99);
            this.checkBox_RoundCorner.Name = "checkBox_RoundCorner";
            this.checkBox_RoundCorner.Size = new System.Drawing.Size(106, 17);
            this.checkBox_RoundCorner.TabIndex = 5;
            this.checkBox_RoundCorner.Text = "Rounded Corners";
            this.checkBox_RoundCorner.UseVisualStyleBackColor = true;
            this.checkBox_RoundCorner.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // numericUpDown_ArcRadius
            // 
            this.numericUpDown_ArcRadius.Location = new System.Drawing.Point(130, 97);
            this.numericUpDown_ArcRadius.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDown_ArcRadius.Name = "numericUpDown_ArcRadius";
            this.numericUpDown_ArcRadius.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_ArcRadius.TabIndex = 6;
            // 
            // checkBox_KeepProportions
            // 
            this.checkBox_KeepProportions.AutoSize = true;
            this.checkBox_KeepProportions.Location = new System.Drawing.Point(10, 124);
            this.checkBox_KeepProportions.Name = "checkBox_KeepProportions";
            this.checkBox_KeepProportions.Size = new System.Drawing.Size(136, 17);
            this.checkBox_KeepProportions.TabIndex = 7;
            this.checkBox_KeepProportions.Text = "Keep Image Proportions";
            this.checkBox_KeepProportions.UseVisualStyleBackColor = true;
            // 
            // checkBox_Lock
            // 
            this.checkBox_Lock.AutoSize = true;
            this.checkBox_Lock.Location = new System.Drawing.Point(12, 380);
            this.checkBox_Lock.Name = "checkBox_Lock";
            this.checkBox_Lock.Size = new System.Drawing.Size(85, 17);
            this.checkBox_Lock.TabIndex = 3;
            this.checkBox_Lock.Text = "Lock Object";
            this.checkBox_Lock.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Image Files (*.bmp;*.jpg;*.jpeg;*.png;*.gif)|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All Files (*.*)|*.*";
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(376, 376);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 4;
            this.btOk.Text = "&Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(457, 376);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "&Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // FrmImageEditor
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(544, 411);
            this.Controls.Add(this.groupBox_Image);
            this.Controls.Add(this.groupBox_Data);
            this.Controls.Add(this.groupBox_Border);
            this.Controls.Add(this.checkBox_Lock);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImageEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Image Properties";
            this.Load += new System.EventHandler(this.FrmImageEditor_Load);
            this.groupBox_Image.ResumeLayout(false);
            this.groupBox_Image.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Preview)).EndInit();
            this.groupBox_Data.ResumeLayout(false);
            this.groupBox_Data.PerformLayout();
            this.groupBox_Border.ResumeLayout(false);
            this.groupBox_Border.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.penWidthEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ArcRadius)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
