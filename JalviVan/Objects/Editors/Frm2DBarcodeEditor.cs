/*
 * A dialog that edits a Draw2DBarcode. The caller sets DrawSource and Document before showing it.
 * Load fills the enum lists and the data-source columns and copies the barcode's settings into the
 * controls. OK checks the binding, writes every control back and records one undo step with a
 * clone taken before the writes. Control_Changed keeps the enabled state in step with the type and
 * the three checkboxes, and Cancel closes through the button's DialogResult without touching the
 * barcode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalviVan.Core;

namespace JalviVan.Objects.Editors
{
    /// <summary>
    /// Symbol type (QR, Data Matrix, PDF417) and its options, colours, and the encoded value or the
    /// bound column of a 2D barcode. OK writes them back and records one undo step.
    /// </summary>
    public class Frm2DBarcodeEditor : System.Windows.Forms.Form, IDrawObjectEditor
    {
        /// <summary>
        /// Must be a Draw2DBarcode; Load and OK cast it without a check.
        /// </summary>
        private DrawObject _drawSource;
        /// <summary>
        /// Supplies the data source for the column list, and the target of the undo record in OK.
        /// </summary>
        private Document _document;

        private System.Windows.Forms.Label label_Type;
        private System.Windows.Forms.ComboBox comboBox_Type;
        private System.Windows.Forms.GroupBox groupBox_Value;
        private System.Windows.Forms.TextBox textBox_Value;
        private System.Windows.Forms.CheckBox checkBox_DataBound;
        private System.Windows.Forms.ComboBox comboBox_Column;
        private System.Windows.Forms.Label label_ForeColor;
        private System.Windows.Forms.Label label_BackColor;
        private JalviVan.Objects.Editors.ColorEditor colorEditor_Fore;
        private JalviVan.Objects.Editors.ColorEditor colorEditor_Back;
        private System.Windows.Forms.GroupBox groupBox_QRCode;
        private System.Windows.Forms.Label label_Encoding;
        private System.Windows.Forms.ComboBox comboBox_Encoding;
        private System.Windows.Forms.Label label_Correction;
        private System.Windows.Forms.ComboBox comboBox_Correction;
        private System.Windows.Forms.Label label_Scale;
        private System.Windows.Forms.NumericUpDown numericUpDown_Scale;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.NumericUpDown numericUpDown_Version;
        private System.Windows.Forms.GroupBox groupBox_Datamatrix;
        private System.Windows.Forms.Label label_ModuleSize;
        private System.Windows.Forms.NumericUpDown numericUpDown_ModuleSize;
        private System.Windows.Forms.Label label_Shape;
        private System.Windows.Forms.ComboBox comboBox_Shape;
        private System.Windows.Forms.Label label_DXEncoding;
        private System.Windows.Forms.ComboBox comboBox_DXEncoding;
        private System.Windows.Forms.GroupBox groupBox_PDF417;
        private System.Windows.Forms.Label label_AspectRatio;
        private System.Windows.Forms.NumericUpDown numericUpDown_AspectRatio;
        private System.Windows.Forms.CheckBox checkBox_Columns;
        private System.Windows.Forms.NumericUpDown numericUpDown_Columns;
        private System.Windows.Forms.CheckBox checkBox_Rows;
        private System.Windows.Forms.NumericUpDown numericUpDown_Rows;
        private System.Windows.Forms.Label label_ECCLevel;
        private System.Windows.Forms.NumericUpDown numericUpDown_ECCLevel;
        private System.Windows.Forms.Label label_XtoY;
        private System.Windows.Forms.NumericUpDown numericUpDown_XtoY;
        private System.Windows.Forms.Label label_PDFEncoding;
        private System.Windows.Forms.ComboBox comboBox_PDFEncoding;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
        private System.ComponentModel.IContainer components = null;

        public Frm2DBarcodeEditor()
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

        private void Frm2DBarcodeEditor_Load(object sender, EventArgs e)
        {
            Draw2DBarcode barcode = (Draw2DBarcode)this.DrawSource;
            // With an enum array as the data source, SelectedItem is the enum value itself, and OK
            // casts it straight back.
            comboBox_Type.DataSource = Enum.GetValues(typeof(Draw2DBarcode.BarcodeStyle));
            comboBox_Encoding.DataSource = Enum.GetValues(typeof(Draw2DBarcode.QREncoding));
            comboBox_Correction.DataSource = Enum.GetValues(typeof(Draw2DBarcode.ERROR_CORRECTION));
            comboBox_Shape.DataSource = Enum.GetValues(typeof(Draw2DBarcode.DatamatrixStartingMode));
            comboBox_DXEncoding.DataSource = Enum.GetValues(typeof(Draw2DBarcode.DatamatrixEncodingType));
            comboBox_PDFEncoding.DataSource = Enum.GetValues(typeof(Draw2DBarcode.PDF417EncodingType));
            // Every field of the data source can feed a barcode; binary ones are encoded as bytes.
            if (this.Document.DataSource != null && this.Document.DataSource.FieldsList != null)
                foreach (Data.DataSource.fieledStructure field in this.Document.DataSource.FieldsList)
                    comboBox_Column.Items.Add(field.Name);

            // This fires SelectedIndexChanged, so EnableDisableControls runs while the other
            // controls still hold designer values; the call at the end settles the final state.
            comboBox_Type.SelectedItem = barcode.BarcodeType_2D;
            // A bound barcode shows its column and, in the value box, its stored value, kept for when
            // it is unbound; Value gives the stored value only while the barcode is unbound.
            checkBox_DataBound.Checked = barcode.DataBound;
            if (barcode.DataBound)
                comboBox_Column.Text = barcode.ColumnName;
            // The checkbox at this point holds the barcode's own flag, so restoring from it puts
            // DataBound back as it was.
            barcode.DataBound = false;
            textBox_Value.Text = barcode.Value;
            barcode.DataBound = checkBox_DataBound.Checked;
            colorEditor_Fore.Color = barcode.ForeColor;
            colorEditor_Back.Color = barcode.BackColor;
            comboBox_Encoding.SelectedItem = barcode.EncodingType;
            comboBox_Correction.SelectedItem = barcode.CorrectionLevel;
            // NumericUpDown throws if a stored value lies outside the designer's Minimum and
            // Maximum, such as a Scale of 0 or above 20.
            numericUpDown_Scale.Value = barcode.Scale;
            numericUpDown_Version.Value = barcode.Version;
            numericUpDown_ModuleSize.Value = barcode.DXModuleSize;
            comboBox_Shape.SelectedItem = barcode.DXStartingMode;
            comboBox_DXEncoding.SelectedItem = barcode.DXEncodingType;
            // The float ratio becomes the decimal the control needs; OK casts it back to float.
            numericUpDown_AspectRatio.Value = Convert.ToDecimal(barcode.PDF417AspectRatio);
            checkBox_Columns.Checked = barcode.PDF417NOfColumnsCLicked;
            numericUpDown_Columns.Value = barcode.PDF417NOfColumns;
            checkBox_Rows.Checked = barcode.PDF417NOfRowsCLicked;
            numericUpDown_Rows.Value = barcode.PDF417NOfRows;
            numericUpDown_ECCLevel.Value = barcode.PDF417ECCLevel;
            numericUpDown_XtoY.Value = barcode.PDF417XtoYRatio;
            comboBox_PDFEncoding.SelectedItem = barcode.PDF417Encoding;
            // This runs last so the enabled state matches every value just loaded.
            EnableDisableControls();
        }

        /// <summary>
        /// Only the options of the chosen symbol type, and the value or the column, can be edited.
        /// </summary>
        private void EnableDisableControls()
        {
            // This compares the list position with the enum value, which only matches while the
            // enum's values run 0, 1, 2 and so on, because Enum.GetValues lists them sorted by
            // value.
            groupBox_QRCode.Enabled = comboBox_Type.SelectedIndex == (int)Draw2DBarcode.BarcodeStyle.QRCODE;
            groupBox_Datamatrix.Enabled = comboBox_Type.SelectedIndex == (int)Draw2DBarcode.BarcodeStyle.Datamatrix;
            groupBox_PDF417.Enabled = comboBox_Type.SelectedIndex == (int)Draw2DBarcode.BarcodeStyle.PDF417;
            // The value box and the column list are exclusive: only one of them is editable at a
            // time.
            textBox_Value.Enabled = !checkBox_DataBound.Checked;
            comboBox_Column.Enabled = checkBox_DataBound.Checked;
            // A count box is editable only while its checkbox is ticked; OK still saves both the
            // count and the checkbox.
            numericUpDown_Columns.Enabled = checkBox_Columns.Checked;
            numericUpDown_Rows.Enabled = checkBox_Rows.Checked;
        }

        private void Control_Changed(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Binding without a column is refused. DialogResult stays unset, so the dialog stays
            // open.
            if (checkBox_DataBound.Checked && comboBox_Column.Text == "")
            {
                MessageBox.Show("Please select a column", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Draw2DBarcode barcode = (Draw2DBarcode)this.DrawSource;
            // The clone is taken before the edit, so the memento holds the old state.
            DrawObject undoObject = (DrawObject)barcode.Clone();
            barcode.BarcodeType_2D = (Draw2DBarcode.BarcodeStyle)comboBox_Type.SelectedItem;
            barcode.DataBound = checkBox_DataBound.Checked;
            // A bound barcode keeps its old stored value untouched; only an unbound one takes the
            // typed text.
            if (checkBox_DataBound.Checked)
            {
                barcode.ColumnName = comboBox_Column.Text;
                // Takes the type of the first field with this name from the same FieldsList that
                // filled the column list.
                barcode.ColumnType = this.Document.DataSource.FieldsList.Find(field => field.Name == comboBox_Column.Text).type;
            }
            else
                barcode.Value = textBox_Value.Text;
            barcode.ForeColor = colorEditor_Fore.Color;
            barcode.BackColor = colorEditor_Back.Color;
            barcode.EncodingType = (Draw2DBarcode.QREncoding)comboBox_Encoding.SelectedItem;
            barcode.CorrectionLevel = (Draw2DBarcode.ERROR_CORRECTION)comboBox_Correction.SelectedItem;
            // The options of all three symbol types are written even when their groups are
            // disabled, so the settings of unchosen types persist.
            barcode.Scale = (int)numericUpDown_Scale.Value;
            barcode.Version = (int)numericUpDown_Version.Value;
            barcode.DXModuleSize = (int)numericUpDown_ModuleSize.Value;
            barcode.DXStartingMode = (Draw2DBarcode.DatamatrixStartingMode)comboBox_Shape.SelectedItem;
            barcode.DXEncodingType = (Draw2DBarcode.DatamatrixEncodingType)comboBox_DXEncoding.SelectedItem;
            barcode.PDF417AspectRatio = (float)numericUpDown_AspectRatio.Value;
            barcode.PDF417NOfColumnsCLicked = checkBox_Columns.Checked;
            barcode.PDF417NOfColumns = (int)numericUpDown_Columns.Value;
            barcode.PDF417NOfRowsCLicked = checkBox_Rows.Checked;
            barcode.PDF417NOfRows = (int)numericUpDown_Rows.Value;
            barcode.PDF417ECCLevel = (int)numericUpDown_ECCLevel.Value;
            barcode.PDF417XtoYRatio = (int)numericUpDown_XtoY.Value;
            barcode.PDF417Encoding = (Draw2DBarcode.PDF417EncodingType)comboBox_PDFEncoding.SelectedItem;
            // Called after all the writes, with the edited barcode and the clone that was taken
            // before the edit.
            DrawObjectEdit.Record(this.Document, barcode, undoObject);
            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so here only the base disposal does
            // work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The designer ranges bound what Load may assign: Scale 1 to 20, Version 1 to 40, Module
        /// Size 1 to 20, Columns 0 to 30, Rows 0 to 90, ECC 0 to 8. Only the type list and the
        /// three checkboxes are wired to Control_Changed.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Type = new System.Windows.Forms.Label();
            this.comboBox_Type = new System.Windows.Forms.ComboBox();
            this.groupBox_Value = new System.Windows.Forms.GroupBox();
            this.textBox_Value = new System.Windows.Forms.TextBox();
            this.checkBox_DataBound = new System.Windows.Forms.CheckBox();
            this.comboBox_Column = new System.Windows.Forms.ComboBox();
            this.label_ForeColor = new System.Windows.Forms.Label();
            this.colorEditor_Fore = new JalviVan.Objects.Editors.ColorEditor();
            this.label_BackColor = new System.Windows.Forms.Label();
            this.colorEditor_Back = new JalviVan.Objects.Editors.ColorEditor();
            this.groupBox_QRCode = new System.Windows.Forms.GroupBox();
            this.label_Encoding = new System.Windows.Forms.Label();
            this.comboBox_Encoding = new System.Windows.Forms.ComboBox();
            this.label_Correction = new System.Windows.Forms.Label();
            this.comboBox_Correction = new System.Windows.Forms.ComboBox();
            this.label_Scale = new System.Windows.Forms.Label();
            this.numericUpDown_Scale = new System.Windows.Forms.NumericUpDown();
            this.label_Version = new System.Windows.Forms.Label();
            this.numericUpDown_Version = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Datamatrix = new System.Windows.Forms.GroupBox();
            this.label_ModuleSize = new System.Windows.Forms.Label();
            this.numericUpDown_ModuleSize = new System.Windows.Forms.NumericUpDown();
            this.label_Shape = new System.Windows.Forms.Label();
            this.comboBox_Shape = new System.Windows.Forms.ComboBox();
            this.label_DXEncoding = new System.Windows.Forms.Label();
            this.comboBox_DXEncoding = new System.Windows.Forms.ComboBox();
            this.groupBox_PDF417 = new System.Windows.Forms.GroupBox();
            this.label_AspectRatio = new System.Windows.Forms.Label();
            this.numericUpDown_AspectRatio = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Columns = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Columns = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Rows = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Rows = new System.Windows.Forms.NumericUpDown();
            this.label_ECCLevel = new System.Windows.Forms.Label();
            this.numericUpDown_ECCLevel = new System.Windows.Forms.NumericUpDown();
            this.label_XtoY = new System.Windows.Forms.Label();
            this.numericUpDown_XtoY = new System.Windows.Forms.NumericUpDown();
            this.label_PDFEncoding = new System.Windows.Forms.Label();
            this.comboBox_PDFEncoding = new System.Windows.Forms.ComboBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.groupBox_Value.SuspendLayout();
            this.groupBox_QRCode.SuspendLayout();
            this.groupBox_Datamatrix.SuspendLayout();
            this.groupBox_PDF417.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Scale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ModuleSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AspectRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Columns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ECCLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_XtoY)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Type
            // 
            this.label_Type.AutoSize = true;
            this.label_Type.Location = new System.Drawing.Point(12, 15);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new System.Drawing.Size(71, 13);
            this.label_Type.TabIndex = 0;
            this.label_Type.Text = "Barcode Type";
            // 
            // comboBox_Type
            // 
            this.comboBox_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Type.FormattingEnabled = true;
            this.comboBox_Type.Location = new System.Drawing.Point(100, 12);
            this.comboBox_Type.Name = "comboBox_Type";
            this.comboBox_Type.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Type.TabIndex = 1;
            this.comboBox_Type.SelectedIndexChanged += new System.EventHandler(this.Control_Changed);
            // 
            // groupBox_Value
            // 
            this.groupBox_Value.Controls.Add(this.textBox_Value);
            this.groupBox_Value.Controls.Add(this.checkBox_DataBound);
            this.groupBox_Value.Controls.Add(this.comboBox_Column);
            this.groupBox_Value.Controls.Add(this.label_ForeColor);
            this.groupBox_Value.Controls.Add(this.colorEditor_Fore);
            this.groupBox_Value.Controls.Add(this.label_BackColor);
            this.groupBox_Value.Controls.Add(this.colorEditor_Back);
            this.groupBox_Value.Location = new System.Drawing.Point(12, 42);
            this.groupBox_Value.Name = "groupBox_Value";
            this.groupBox_Value.Size = new System.Drawing.Size(520, 110);
            this.groupBox_Value.TabIndex = 2;
            this.groupBox_Value.TabStop = false;
            this.groupBox_Value.Text = "Value";
            // 
            // textBox_Value
            // 
            this.textBox_Value.Location = new System.Drawing.Point(12, 20);
            this.textBox_Value.Name = "textBox_Value";
            this.textBox_Value.Size = new System.Drawing.Size(496, 20);
            this.textBox_Value.TabIndex = 0;
            // 
            // checkBox_DataBound
            // 
            this.checkBox_DataBound.AutoSize = true;
            this.checkBox_DataBound.Location = new System.Drawing.Point(12, 50);
            this.checkBox_DataBound.Name = "checkBox_DataBound";
            this.checkBox_DataBound.Size = new System.Drawing.Size(106, 17);
            this.checkBox_DataBound.TabIndex = 1;
            this.checkBox_DataBound.Text = "Bind to a column";
            this.checkBox_DataBound.UseVisualStyleBackColor = true;
            this.checkBox_DataBound.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // comboBox_Column
            // 
            this.comboBox_Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Column.FormattingEnabled = true;
            this.comboBox_Column.Location = new System.Drawing.Point(130, 48);
            this.comboBox_Column.Name = "comboBox_Column";
            this.comboBox_Column.Size = new System.Drawing.Size(180, 21);
            this.comboBox_Column.TabIndex = 2;
            // 
            // label_ForeColor
            // 
            this.label_ForeColor.AutoSize = true;
            this.label_ForeColor.Location = new System.Drawing.Point(12, 82);
            this.label_ForeColor.Name = "label_ForeColor";
            this.label_ForeColor.Size = new System.Drawing.Size(55, 13);
            this.label_ForeColor.TabIndex = 3;
            this.label_ForeColor.Text = "Fore Color";
            // 
            // colorEditor_Fore
            // 
            this.colorEditor_Fore.Location = new System.Drawing.Point(80, 77);
            this.colorEditor_Fore.Name = "colorEditor_Fore";
            this.colorEditor_Fore.Size = new System.Drawing.Size(140, 23);
            this.colorEditor_Fore.TabIndex = 4;
            // 
            // label_BackColor
            // 
            this.label_BackColor.AutoSize = true;
            this.label_BackColor.Location = new System.Drawing.Point(260, 82);
            this.label_BackColor.Name = "label_BackColor";
            this.label_BackColor.Size = new System.Drawing.Size(59, 13);
            this.label_BackColor.TabIndex = 5;
            this.label_BackColor.Text = "Back Color";
            // 
            // colorEditor_Back
            // 
            this.colorEditor_Back.Location = new System.Drawing.Point(330, 77);
            this.colorEditor_Back.Name = "colorEditor_Back";
            this.colorEditor_Back.Size = new System.Drawing.Size(140, 23);
            this.colorEditor_Back.TabIndex = 6;
            // 
            // groupBox_QRCode
            // 
            this.groupBox_QRCode.Controls.Add(this.label_Encoding);
            this.groupBox_QRCode.Controls.Add(this.comboBox_Encoding);
            this.groupBox_QRCode.Controls.Add(this.label_Correction);
            this.groupBox_QRCode.Controls.Add(this.comboBox_Correction);
            this.groupBox_QRCode.Controls.Add(this.label_Scale);
            this.groupBox_QRCode.Controls.Add(this.numericUpDown_Scale);
            this.groupBox_QRCode.Controls.Add(this.label_Version);
            this.groupBox_QRCode.Controls.Add(this.numericUpDown_Version);
            this.groupBox_QRCode.Location = new System.Drawing.Point(12, 160);
            this.groupBox_QRCode.Name = "groupBox_QRCode";
            this.groupBox_QRCode.Size = new System.Drawing.Size(170, 140);
            this.groupBox_QRCode.TabIndex = 3;
            this.groupBox_QRCode.TabStop = false;
            this.groupBox_QRCode.Text = "QR Code";
            // 
            // label_Encoding
            // 
            this.label_Encoding.AutoSize = true;
            this.label_Encoding.Location = new System.Drawing.Point(8, 23);
            this.label_Encoding.Name = "label_Encoding";
            this.label_Encoding.Size = new System.Drawing.Size(52, 13);
            this.label_Encoding.TabIndex = 0;
            this.label_Encoding.Text = "Encoding";
            // 
            // comboBox_Encoding
            // 
            this.comboBox_Encoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Encoding.FormattingEnabled = true;
            this.comboBox_Encoding.Location = new System.Drawing.Point(70, 20);
            this.comboBox_Encoding.Name = "comboBox_Encoding";
            this.comboBox_Encoding.Size = new System.Drawing.Size(90, 21);
            this.comboBox_Encoding.TabIndex = 1;
            // 
            // label_Correction
            // 
            this.label_Correction.AutoSize = true;
            this.label_Correction.Location = new System.Drawing.Point(8, 52);
            this.label_Correction.Name = "label_Correction";
            this.label_Correction.Size = new System.Drawing.Size(55, 13);
            this.label_Correction.TabIndex = 2;
            this.label_Correction.Text = "Correction";
            // 
            // comboBox_Correction
            // 
            this.comboBox_Correction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Correction.FormattingEnabled = true;
            this.comboBox_Correction.Location = new System.Drawing.Point(70, 49);
            this.comboBox_Correction.Name = "comboBox_Correction";
            this.comboBox_Correction.Size = new System.Drawing.Size(90, 21);
            this.comboBox_Correction.TabIndex = 3;
            // 
            // label_Scale
            // 
            this.label_Scale.AutoSize = true;
            this.label_Scale.Location = new System.Drawing.Point(8, 81);
            this.label_Scale.Name = "label_Scale";
            this.label_Scale.Size = new System.Drawing.Size(34, 13);
            this.label_Scale.TabIndex = 4;
            this.label_Scale.Text = "Scale";
            // 
            // numericUpDown_Scale
            // 
            this.numericUpDown_Scale.Location = new System.Drawing.Point(70, 79);
            this.numericUpDown_Scale.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_Scale.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Scale.Name = "numericUpDown_Scale";
            this.numericUpDown_Scale.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Scale.TabIndex = 5;
            this.numericUpDown_Scale.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // label_Version
            // 
            this.label_Version.AutoSize = true;
            this.label_Version.Location = new System.Drawing.Point(8, 109);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(42, 13);
            this.label_Version.TabIndex = 6;
            this.label_Version.Text = "Version";
            // 
            // numericUpDown_Version
            // 
            this.numericUpDown_Version.Location = new System.Drawing.Point(70, 107);
            this.numericUpDown_Version.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            this.numericUpDown_Version.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Version.Name = "numericUpDown_Version";
            this.numericUpDown_Version.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Version.TabIndex = 7;
            this.numericUpDown_Version.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // groupBox_Datamatrix
            // 
            this.groupBox_Datamatrix.Controls.Add(this.label_ModuleSize);
            this.groupBox_Datamatrix.Controls.Add(this.numericUpDown_ModuleSize);
            this.groupBox_Datamatrix.Controls.Add(this.label_Shape);
            this.groupBox_Datamatrix.Controls.Add(this.comboBox_Shape);
            this.groupBox_Datamatrix.Controls.Add(this.label_DXEncoding);
            this.groupBox_Datamatrix.Controls.Add(this.comboBox_DXEncoding);
            this.groupBox_Datamatrix.Location = new System.Drawing.Point(188, 160);
            this.groupBox_Datamatrix.Name = "groupBox_Datamatrix";
            this.groupBox_Datamatrix.Size = new System.Drawing.Size(170, 140);
            this.groupBox_Datamatrix.TabIndex = 4;
            this.groupBox_Datamatrix.TabStop = false;
            this.groupBox_Datamatrix.Text = "Data Matrix";
            // 
            // label_ModuleSize
            // 
            this.label_ModuleSize.AutoSize = true;
            this.label_ModuleSize.Location = new System.Drawing.Point(8, 23);
            this.label_ModuleSize.Name = "label_ModuleSize";
            this.label_ModuleSize.Size = new System.Drawing.Size(65, 13);
            this.label_ModuleSize.TabIndex = 0;
            this.label_ModuleSize.Text = "Module Size";
            // 
            // numericUpDown_ModuleSize
            // 
            this.numericUpDown_ModuleSize.Location = new System.Drawing.Point(80, 21);
            this.numericUpDown_ModuleSize.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_ModuleSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_ModuleSize.Name = "numericUpDown_ModuleSize";
            this.numericUpDown_ModuleSize.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_ModuleSize.TabIndex = 1;
            this.numericUpDown_ModuleSize.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label_Shape
            // 
            this.label_Shape.AutoSize = true;
            this.label_Shape.Location = new System.Drawing.Point(8, 52);
            this.label_Shape.Name = "label_Shape";
            this.label_Shape.Size = new System.Drawing.Size(38, 13);
            this.label_Shape.TabIndex = 2;
            this.label_Shape.Text = "Shape";
            // 
            // comboBox_Shape
            // 
            this.comboBox_Shape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Shape.FormattingEnabled = true;
            this.comboBox_Shape.Location = new System.Drawing.Point(80, 49);
            this.comboBox_Shape.Name = "comboBox_Shape";
            this.comboBox_Shape.Size = new System.Drawing.Size(80, 21);
            this.comboBox_Shape.TabIndex = 3;
            // 
            // label_DXEncoding
            // 
            this.label_DXEncoding.AutoSize = true;
            this.label_DXEncoding.Location = new System.Drawing.Point(8, 81);
            this.label_DXEncoding.Name = "label_DXEncoding";
            this.label_DXEncoding.Size = new System.Drawing.Size(52, 13);
            this.label_DXEncoding.TabIndex = 4;
            this.label_DXEncoding.Text = "Encoding";
            // 
            // comboBox_DXEncoding
            // 
            this.comboBox_DXEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DXEncoding.FormattingEnabled = true;
            this.comboBox_DXEncoding.Location = new System.Drawing.Point(80, 78);
            this.comboBox_DXEncoding.Name = "comboBox_DXEncoding";
            this.comboBox_DXEncoding.Size = new System.Drawing.Size(80, 21);
            this.comboBox_DXEncoding.TabIndex = 5;
            // 
            // groupBox_PDF417
            // 
            this.groupBox_PDF417.Controls.Add(this.label_AspectRatio);
            this.groupBox_PDF417.Controls.Add(this.numericUpDown_AspectRatio);
            this.groupBox_PDF417.Controls.Add(this.checkBox_Columns);
            this.groupBox_PDF417.Controls.Add(this.numericUpDown_Columns);
            this.groupBox_PDF417.Controls.Add(this.checkBox_Rows);
            this.groupBox_PDF417.Controls.Add(this.numericUpDown_Rows);
            this.groupBox_PDF417.Controls.Add(this.label_ECCLevel);
            this.groupBox_PDF417.Controls.Add(this.numericUpDown_ECCLevel);
            this.groupBox_PDF417.Controls.Add(this.label_XtoY);
            this.groupBox_PDF417.Controls.Add(this.numericUpDown_XtoY);
            this.groupBox_PDF417.Controls.Add(this.label_PDFEncoding);
            this.groupBox_PDF417.Controls.Add(this.comboBox_PDFEncoding);
            this.groupBox_PDF417.Location = new System.Drawing.Point(364, 160);
            this.groupBox_PDF417.Name = "groupBox_PDF417";
            this.groupBox_PDF417.Size = new System.Drawing.Size(168, 200);
            this.groupBox_PDF417.TabIndex = 5;
            this.groupBox_PDF417.TabStop = false;
            this.groupBox_PDF417.Text = "PDF417";
            // 
            // label_AspectRatio
            // 
            this.label_AspectRatio.AutoSize = true;
            this.label_AspectRatio.Location = new System.Drawing.Point(8, 23);
            this.label_AspectRatio.Name = "label_AspectRatio";
            this.label_AspectRatio.Size = new System.Drawing.Size(68, 13);
            this.label_AspectRatio.TabIndex = 0;
            this.label_AspectRatio.Text = "Aspect Ratio";
            // 
            // numericUpDown_AspectRatio
            // 
            this.numericUpDown_AspectRatio.DecimalPlaces = 2;
            this.numericUpDown_AspectRatio.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_AspectRatio.Location = new System.Drawing.Point(90, 21);
            this.numericUpDown_AspectRatio.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_AspectRatio.Name = "numericUpDown_AspectRatio";
            this.numericUpDown_AspectRatio.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_AspectRatio.TabIndex = 1;
            // 
            // checkBox_Columns
            // 
            this.checkBox_Columns.AutoSize = true;
            this.checkBox_Columns.Location = new System.Drawing.Point(10, 51);
            this.checkBox_Columns.Name = "checkBox_Columns";
            this.checkBox_Columns.Size = new System.Drawing.Size(66, 17);
            this.checkBox_Columns.TabIndex = 2;
            this.checkBox_Columns.Text = "Columns";
            this.checkBox_Columns.UseVisualStyleBackColor = true;
            this.checkBox_Columns.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // numericUpDown_Columns
            // 
            this.numericUpDown_Columns.Location = new System.Drawing.Point(90, 49);
            this.numericUpDown_Columns.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDown_Columns.Name = "numericUpDown_Columns";
            this.numericUpDown_Columns.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Columns.TabIndex = 3;
            // 
            // checkBox_Rows
            // 
            this.checkBox_Rows.AutoSize = true;
            this.checkBox_Rows.Location = new System.Drawing.Point(10, 79);
            this.checkBox_Rows.Name = "checkBox_Rows";
            this.checkBox_Rows.Size = new System.Drawing.Size(53, 17);
            this.checkBox_Rows.TabIndex = 4;
            this.checkBox_Rows.Text = "Rows";
            this.checkBox_Rows.UseVisualStyleBackColor = true;
            this.checkBox_Rows.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // numericUpDown_Rows
            // 
            this.numericUpDown_Rows.Location = new System.Drawing.Point(90, 77);
            this.numericUpDown_Rows.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numericUpDown_Rows.Name = "numericUpDown_Rows";
            this.numericUpDown_Rows.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Rows.TabIndex = 5;
            // 
            // label_ECCLevel
            // 
            this.label_ECCLevel.AutoSize = true;
            this.label_ECCLevel.Location = new System.Drawing.Point(8, 108);
            this.label_ECCLevel.Name = "label_ECCLevel";
            this.label_ECCLevel.Size = new System.Drawing.Size(57, 13);
            this.label_ECCLevel.TabIndex = 6;
            this.label_ECCLevel.Text = "ECC Level";
            // 
            // numericUpDown_ECCLevel
            // 
            this.numericUpDown_ECCLevel.Location = new System.Drawing.Point(90, 105);
            this.numericUpDown_ECCLevel.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numericUpDown_ECCLevel.Name = "numericUpDown_ECCLevel";
            this.numericUpDown_ECCLevel.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_ECCLevel.TabIndex = 7;
            // 
            // label_XtoY
            // 
            this.label_XtoY.AutoSize = true;
            this.label_XtoY.Location = new System.Drawing.Point(8, 136);
            this.label_XtoY.Name = "label_XtoY";
            this.label_XtoY.Size = new System.Drawing.Size(64, 13);
            this.label_XtoY.TabIndex = 8;
            this.label_XtoY.Text = "Row Height";
            // 
            // numericUpDown_XtoY
            // 
            this.numericUpDown_XtoY.Location = new System.Drawing.Point(90, 133);
            this.numericUpDown_XtoY.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_XtoY.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_XtoY.Name = "numericUpDown_XtoY";
            this.numericUpDown_XtoY.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_XtoY.TabIndex = 9;
            this.numericUpDown_XtoY.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label_PDFEncoding
            // 
            this.label_PDFEncoding.AutoSize = true;
            this.label_PDFEncoding.Location = new System.Drawing.Point(8, 166);
            this.label_PDFEncoding.Name = "label_PDFEncoding";
            this.label_PDFEncoding.Size = new System.Drawing.Size(52, 13);
            this.label_PDFEncoding.TabIndex = 10;
            this.label_PDFEncoding.Text = "Encoding";
            // 
            // comboBox_PDFEncoding
            // 
            this.comboBox_PDFEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PDFEncoding.FormattingEnabled = true;
            this.comboBox_PDFEncoding.Location = new System.Drawing.Point(90, 162);
            this.comboBox_PDFEncoding.Name = "comboBox_PDFEncoding";
            this.comboBox_PDFEncoding.Size = new System.Drawing.Size(70, 21);
            this.comboBox_PDFEncoding.TabIndex = 11;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(376, 370);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 6;
            this.btOk.Text = "&Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(457, 370);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "&Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // Frm2DBarcodeEditor
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(544, 405);
            this.Controls.Add(this.label_Type);
            this.Controls.Add(this.comboBox_Type);
            this.Controls.Add(this.groupBox_Value);
            this.Controls.Add(this.groupBox_QRCode);
            this.Controls.Add(this.groupBox_Datamatrix);
            this.Controls.Add(this.groupBox_PDF417);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm2DBarcodeEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "2D Barcode Properties";
            this.Load += new System.EventHandler(this.Frm2DBarcodeEditor_Load);
            this.groupBox_Value.ResumeLayout(false);
            this.groupBox_Value.PerformLayout();
            this.groupBox_QRCode.ResumeLayout(false);
            this.groupBox_QRCode.PerformLayout();
            this.groupBox_Datamatrix.ResumeLayout(false);
            this.groupBox_Datamatrix.PerformLayout();
            this.groupBox_PDF417.ResumeLayout(false);
            this.groupBox_PDF417.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Scale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ModuleSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AspectRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Columns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ECCLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_XtoY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
