/*
 * Edits a text drawing object in a modal dialog. Load copies the object's properties into the
 * controls and keeps the font, position, date format and time flag in fields, which the font and
 * date-format sub-dialogs change. The check-box handlers keep the controls consistent: one-column
 * and compound binding exclude each other, and inputs the OK step would ignore are disabled. OK
 * first clones the object, then writes every control back, and passes both to
 * DrawObjectEdit.Record. DrawSource and Document must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalviVan.Core;

namespace JalviVan.Objects.Editors
{
    /// <summary>
    /// Text, font, position, direction, rotation, border, layout, data binding, date format and
    /// lock of a text object. OK writes them back and records one undo step. Font and Position
    /// give the edited font and position afterwards, for the text format toolbar.
    /// </summary>
    public class FrmTextEditor : System.Windows.Forms.Form, IDrawObjectEditor
    {
        /// <summary>
        /// Working copies of the values edited through sub-dialogs or read back by callers; the
        /// object itself is only changed in btOk_Click.
        /// </summary>
        private DrawObject _drawSource;
        private Document _document;
        private Font _font;
        private DrawText2.TextPosition _position;
        private string _format;
        private bool _useTime;

        private System.Windows.Forms.Label label_Text;
        private System.Windows.Forms.TextBox textBox_Text;
        private System.Windows.Forms.GroupBox groupBox_Format;
        private System.Windows.Forms.Button btn_Font;
        private System.Windows.Forms.Label label_Font;
        private System.Windows.Forms.Label label_TextColor;
        private JalviVan.Objects.Editors.ColorEditor colorEditor_Text;
        private System.Windows.Forms.Label label_Position;
        private System.Windows.Forms.ComboBox comboBox_Position;
        private System.Windows.Forms.Label label_Direction;
        private System.Windows.Forms.ComboBox comboBox_Direction;
        private System.Windows.Forms.Label label_Rotation;
        private System.Windows.Forms.NumericUpDown numericUpDown_Rotation;
        private System.Windows.Forms.GroupBox groupBox_Border;
        private System.Windows.Forms.CheckBox checkBox_Border;
        private System.Windows.Forms.Label label_BorderColor;
        private JalviVan.Objects.Editors.ColorEditor colorEditor_Border;
        private System.Windows.Forms.Label label_PenWidth;
        private JalviVan.Objects.Editors.PenWidthEditor penWidthEditor1;
        private System.Windows.Forms.CheckBox checkBox_RoundedRectangle;
        private System.Windows.Forms.CheckBox checkBox_WrapText;
        private System.Windows.Forms.CheckBox checkBox_AutoSize;
        private System.Windows.Forms.CheckBox checkBox_ShrinkToFit;
        private System.Windows.Forms.GroupBox groupBox_Data;
        private System.Windows.Forms.CheckBox checkBox_DataBound;
        private System.Windows.Forms.CheckBox checkBox_Compound;
        private System.Windows.Forms.ComboBox comboBox_Column;
        private System.Windows.Forms.Button btn_InsertField;
        private System.Windows.Forms.CheckBox checkBox_DateTime;
        private System.Windows.Forms.Button btn_DateFormat;
        private System.Windows.Forms.CheckBox checkBox_TodaysDate;
        private System.Windows.Forms.CheckBox checkBox_Lock;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The caller sets DrawSource to a DrawText2 and Document before showing the form, because
        /// Load casts the one and reads the other's DataSource.
        /// </summary>
        public FrmTextEditor()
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
        /// The text object's font, not the dialog's.
        /// </summary>
        public new Font Font
        {
            get { return _font; }
        }

        /// <summary>
        /// Only OK updates this, so after Cancel it still holds the position read at load.
        /// </summary>
        public DrawText2.TextPosition Position
        {
            get { return _position; }
        }

        private void FrmTextEditor_Load(object sender, EventArgs e)
        {
            // Throws InvalidCastException if DrawSource is not a DrawText2.
            DrawText2 text = (DrawText2)this.DrawSource;
            // The enum lists are bound before SelectedItem is set below, so the values to select
            // exist in the lists.
            comboBox_Position.DataSource = Enum.GetValues(typeof(DrawText2.TextPosition));
            comboBox_Direction.DataSource = Enum.GetValues(typeof(DrawText2.TextDirection));
            // Byte-array columns are left out of the column list; with no data source the list
            // stays empty.
            if (this.Document.DataSource != null && this.Document.DataSource.FieldsList != null)
                foreach (Data.DataSource.fieledStructure field in this.Document.DataSource.FieldsList)
                    if (field.type != "System.Byte[]")
                        comboBox_Column.Items.Add(field.Name);

            _font = text.Font;
            _position = text.Position;
            _format = text.Format;
            _useTime = text.UseTime;
            // In design mode a compound text gives its template and a bound one "[Column]".
            textBox_Text.Text = text.Text;
            // Shown as name and point size, e.g. "Arial, 10pt".
            label_Font.Text = _font.Name + ", " + _font.SizeInPoints + "pt";
            colorEditor_Text.Color = text.BackColor;
            comboBox_Position.SelectedItem = text.Position;
            comboBox_Direction.SelectedItem = text.Direction;
            numericUpDown_Rotation.Value = text.Rotation;
            checkBox_Border.Checked = text.Border;
            colorEditor_Border.Color = text.BorderColor;
            penWidthEditor1.Value = Convert.ToDecimal(text.PenWidth);
            checkBox_RoundedRectangle.Checked = text.UseRoundedRectangle;
            checkBox_WrapText.Checked = text.WrapText;
            checkBox_AutoSize.Checked = text.AutoSize;
            checkBox_ShrinkToFit.Checked = text.ShrinkToFit;
            // Compound is set first. DataBound is only checked when Compound is not, so its
            // handler never clears the compound box that was just set.
            checkBox_Compound.Checked = text.CompoundDataBound;
            checkBox_DataBound.Checked = text.DataBound && !text.CompoundDataBound;
            if (checkBox_DataBound.Checked)
                comboBox_Column.Text = text.ColumnName;
            checkBox_DateTime.Checked = text.IsDateTimeType;
            checkBox_TodaysDate.Checked = text.UseTodaysDate;
            checkBox_Lock.Checked = text.LockObject_Text;
            EnableDisableControls();
        }

        /// <summary>
        /// Called after load and after every relevant check-box change. The text box is disabled
        /// when bound to one column or showing today's date, because OK does not save the box in
        /// those cases.
        /// </summary>
        private void EnableDisableControls()
        {
            textBox_Text.Enabled = !checkBox_DataBound.Checked && !checkBox_TodaysDate.Checked;
            comboBox_Column.Enabled = checkBox_DataBound.Checked || checkBox_Compound.Checked;
            btn_InsertField.Enabled = checkBox_Compound.Checked;
            colorEditor_Border.Enabled = checkBox_Border.Checked;
            penWidthEditor1.Enabled = checkBox_Border.Checked;
            checkBox_RoundedRectangle.Enabled = checkBox_Border.Checked;
            btn_DateFormat.Enabled = checkBox_DateTime.Checked || checkBox_TodaysDate.Checked;
        }

        /// <summary>
        /// Shared by the Border, Date/Time and Today's Date check boxes, which only change which
        /// controls are enabled.
        /// </summary>
        private void Control_Changed(object sender, EventArgs e)
        {
            EnableDisableControls();
        }

        /// <summary>
        /// A text is bound either to one column or to a template of several; checking one clears
        /// the other.
        /// </summary>
        private void checkBox_DataBound_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DataBound.Checked)
                checkBox_Compound.Checked = false;
            EnableDisableControls();
        }

        /// <summary>
        /// Setting the other box raises its own handler, but that handler only clears this box when
        /// the other box is checked, so the calls cannot bounce.
        /// </summary>
        private void checkBox_Compound_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Compound.Checked)
                checkBox_DataBound.Checked = false;
            EnableDisableControls();
        }

        private void btn_Font_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current font; on Cancel _font stays as it was.
            fontDialog1.Font = _font;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                _font = fontDialog1.Font;
                label_Font.Text = _font.Name + ", " + _font.SizeInPoints + "pt";
            }
        }

        /// <summary>
        /// Puts the chosen column as a [Name] token at the caret of the template.
        /// </summary>
        private void btn_InsertField_Click(object sender, EventArgs e)
        {
            if (comboBox_Column.Text != "")
            {
                // Example: caret 5 and column "Name" insert "[Name]" (6 characters) and move the
                // caret to 5 + 4 + 2 = 11, just after the token.
                int caret = textBox_Text.SelectionStart;
                textBox_Text.Text = textBox_Text.Text.Insert(caret, "[" + comboBox_Column.Text + "]");
                textBox_Text.SelectionStart = caret + comboBox_Column.Text.Length + 2;
            }
        }

        /// <summary>
        /// The chosen format and time flag only reach the text object when OK is pressed in this
        /// editor.
        /// </summary>
        private void btn_DateFormat_Click(object sender, EventArgs e)
        {
            frmDateTimeFormat dlg = new frmDateTimeFormat();
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.Format = _format;
            dlg.UseTime = _useTime;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                _format = dlg.Format;
                _useTime = dlg.UseTime;
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Returns before anything is cloned or changed, and without setting DialogResult, so
            // the dialog stays open.
            if (checkBox_DataBound.Checked && comboBox_Column.Text == "")
            {
                MessageBox.Show("Please select a column", "RenreRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DrawText2 text = (DrawText2)this.DrawSource;
            // The clone is taken before the edit, so the memento holds the old state.
            DrawObject undoObject = (DrawObject)text.Clone();
            // Stored in the field as well, so the Position property gives the new value to the
            // caller.
            _position = (DrawText2.TextPosition)comboBox_Position.SelectedItem;
            // The box shows "[Column]" or today's date for those texts; it is not their own text.
            if (!checkBox_DataBound.Checked && !checkBox_TodaysDate.Checked)
                text.Text = textBox_Text.Text;
            text.Font = _font;
            text.BackColor = colorEditor_Text.Color;
            text.Position = _position;
            text.Direction = (DrawText2.TextDirection)comboBox_Direction.SelectedItem;
            text.Rotation = (int)numericUpDown_Rotation.Value;
            text.Border = checkBox_Border.Checked;
            text.BorderColor = colorEditor_Border.Color;
            text.PenWidth = (float)penWidthEditor1.Value;
            text.UseRoundedRectangle = checkBox_RoundedRectangle.Checked;
            text.WrapText = checkBox_WrapText.Checked;
            text.AutoSize = checkBox_AutoSize.Checked;
            text.ShrinkToFit = checkBox_ShrinkToFit.Checked;
            // ColumnName is only overwritten when bound, so an unbound text keeps its earlier
            // column name.
            text.DataBound = checkBox_DataBound.Checked;
            if (checkBox_DataBound.Checked)
                text.ColumnName = comboBox_Column.Text;
            text.CompoundDataBound = checkBox_Compound.Checked;
            // CompoundFieldList is only replaced when the compound box is checked; otherwise the
            // old list stays on the object.
            if (checkBox_Compound.Checked)
            {
                // The template's fields are the columns whose [Name] token it contains.
                List<DrawText2.FieldStructure> fields = new List<DrawText2.FieldStructure>();
                foreach (Data.DataSource.fieledStructure column in this.Document.DataSource.FieldsList)
                {
                    // Example: template "Dear [Name], total [Amount]" with columns Name, Amount
                    // and City yields two fields, Name and Amount. They follow the data source's
                    // column order, and a token used twice still gives one field.
                    if (textBox_Text.Text.Contains("[" + column.Name + "]"))
                    {
                        DrawText2.FieldStructure field = new DrawText2.FieldStructure();
                        field.Name = column.Name;
                        field.Type = column.type;
                        field.IsDateTimeType = column.type == "System.DateTime";
                        fields.Add(field);
                    }
                }
                text.CompoundFieldList = fields;
            }
            text.IsDateTimeType = checkBox_DateTime.Checked;
            text.UseTodaysDate = checkBox_TodaysDate.Checked;
            text.Format = _format;
            text.UseTime = _useTime;
            text.LockObject_Text = checkBox_Lock.Checked;
            // Runs after every property is written, so the clone and the edited object differ by
            // exactly this edit.
            DrawObjectEdit.Record(this.Document, text, undoObject);
            // Setting DialogResult closes the modal form; the OK button has no DialogResult of its
            // own, so the validation above can keep it open.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Disposes the designer container, which holds components created with it, such as the pen
        /// width editor.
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
        /// Rotation accepts -360 to 360 degrees. Pen width accepts 0 to 50 in steps of 0.5 with one
        /// decimal place. The decimal arrays give the scale in bits 16 to 23 and the sign in the
        /// top bit of the last element. Cancel has DialogResult.Cancel and is the form's
        /// CancelButton, so it and Escape close the form without running btOk_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Text = new System.Windows.Forms.Label();
            this.textBox_Text = new System.Windows.Forms.TextBox();
            this.groupBox_Format = new System.Windows.Forms.GroupBox();
            this.btn_Font = new System.Windows.Forms.Button();
            this.label_Font = new System.Windows.Forms.Label();
            this.label_TextColor = new System.Windows.Forms.Label();
            this.colorEditor_Text = new JalviVan.Objects.Editors.ColorEditor();
            this.label_Position = new System.Windows.Forms.Label();
            this.comboBox_Position = new System.Windows.Forms.ComboBox();
            this.label_Direction = new System.Windows.Forms.Label();
            this.comboBox_Direction = new System.Windows.Forms.ComboBox();
            this.label_Rotation = new System.Windows.Forms.Label();
            this.numericUpDown_Rotation = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Border = new System.Windows.Forms.GroupBox();
            this.checkBox_Border = new System.Windows.Forms.CheckBox();
            this.label_BorderColor = new System.Windows.Forms.Label();
            this.colorEditor_Border = new JalviVan.Objects.Editors.ColorEditor();
            this.label_PenWidth = new System.Windows.Forms.Label();
            this.penWidthEditor1 = new JalviVan.Objects.Editors.PenWidthEditor(this.components);
            this.checkBox_RoundedRectangle = new System.Windows.Forms.CheckBox();
            this.checkBox_WrapText = new System.Windows.Forms.CheckBox();
            this.checkBox_AutoSize = new System.Windows.Forms.CheckBox();
            this.checkBox_ShrinkToFit = new System.Windows.Forms.CheckBox();
            this.groupBox_Data = new System.Windows.Forms.GroupBox();
            this.checkBox_DataBound = new System.Windows.Forms.CheckBox();
            this.checkBox_Compound = new System.Windows.Forms.CheckBox();
            this.comboBox_Column = new System.Windows.Forms.ComboBox();
            this.btn_InsertField = new System.Windows.Forms.Button();
            this.checkBox_DateTime = new System.Windows.Forms.CheckBox();
            this.btn_DateFormat = new System.Windows.Forms.Button();
            this.checkBox_TodaysDate = new System.Windows.Forms.CheckBox();
            this.checkBox_Lock = new System.Windows.Forms.CheckBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.groupBox_Format.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rotation)).BeginInit();
            this.groupBox_Border.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.penWidthEditor1)).BeginInit();
            this.groupBox_Data.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Text
            // 
            this.label_Text.AutoSize = true;
            this.label_Text.Location = new System.Drawing.Point(12, 9);
            this.label_Text.Name = "label_Text";
            this.label_Text.Size = new System.Drawing.Size(28, 13);
            this.label_Text.TabIndex = 0;
            this.label_Text.Text = "Text";
            // 
            // textBox_Text
            // 
            this.textBox_Text.Location = new System.Drawing.Point(12, 25);
            this.textBox_Text.Multiline = true;
            this.textBox_Text.Name = "textBox_Text";
            this.textBox_Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Text.Size = new System.Drawing.Size(520, 60);
            this.textBox_Text.TabIndex = 1;
            // 
            // groupBox_Format
            // 
            this.groupBox_Format.Controls.Add(this.btn_Font);
            this.groupBox_Format.Controls.Add(this.label_Font);
            this.groupBox_Format.Controls.Add(this.label_TextColor);
            this.groupBox_Format.Controls.Add(this.colorEditor_Text);
            this.groupBox_Format.Controls.Add(this.label_Position);
            this.groupBox_Format.Controls.Add(this.comboBox_Position);
            this.groupBox_Format.Controls.Add(this.label_Direction);
            this.groupBox_Format.Controls.Add(this.comboBox_Direction);
            this.groupBox_Format.Controls.Add(this.label_Rotation);
            this.groupBox_Format.Controls.Add(this.numericUpDown_Rotation);
            this.groupBox_Format.Location = new System.Drawing.Point(12, 92);
            this.groupBox_Format.Name = "groupBox_Format";
            this.groupBox_Format.Size = new System.Drawing.Size(260, 170);
            this.groupBox_Format.TabIndex = 2;
            this.groupBox_Format.TabStop = false;
            this.groupBox_Format.Text = "Format";
            // 
            // btn_Font
            // 
            this.btn_Font.Location = new System.Drawing.Point(10, 20);
            this.btn_Font.Name = "btn_Font";
            this.btn_Font.Size = new System.Drawing.Size(60, 23);
            this.btn_Font.TabIndex = 0;
            this.btn_Font.Text = "Font...";
            this.btn_Font.UseVisualStyleBackColor = true;
            this.btn_Font.Click += new System.EventHandler(this.btn_Font_Click);
            // 
            // label_Font
            // 
            this.label_Font.AutoSize = true;
            this.label_Font.Location = new System.Drawing.Point(80, 25);
            this.label_Font.Name = "label_Font";
            this.label_Font.Size = new System.Drawing.Size(0, 13);
            this.label_Font.TabIndex = 1;
            // 
            // label_TextColor
            // 
            this.label_TextColor.AutoSize = true;
            this.label_TextColor.Location = new System.Drawing.Point(10, 56);
            this.label_TextColor.Name = "label_TextColor";
            this.label_TextColor.Size = new System.Drawing.Size(55, 13);
            this.label_TextColor.TabIndex = 2;
            this.label_TextColor.Text = "Text Color";
            // 
            // colorEditor_Text
            // 
            this.colorEditor_Text.Location = new System.Drawing.Point(80, 51);
            this.colorEditor_Text.Name = "colorEditor_Text";
            this.colorEditor_Text.Size = new System.Drawing.Size(140, 23);
            this.colorEditor_Text.TabIndex = 3;
            // 
            // label_Position
            // 
            this.label_Position.AutoSize = true;
            this.label_Position.Location = new System.Drawing.Point(10, 85);
            this.label_Position.Name = "label_Position";
            this.label_Position.Size = new System.Drawing.Size(44, 13);
            this.label_Position.TabIndex = 4;
            this.label_Position.Text = "Position";
            // 
            // comboBox_Position
            // 
            this.comboBox_Position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Position.FormattingEnabled = true;
            this.comboBox_Position.Location = new System.Drawing.Point(80, 82);
            this.comboBox_Position.Name = "comboBox_Position";
            this.comboBox_Position.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Position.TabIndex = 5;
            // 
            // label_Direction
            // 
            this.label_Direction.AutoSize = true;
            this.label_Direction.Location = new System.Drawing.Point(10, 113);
            this.label_Direction.Name = "label_Direction";
            this.label_Direction.Size = new System.Drawing.Size(49, 13);
            this.label_Direction.TabIndex = 6;
            this.label_Direction.Text = "Direction";
            // 
            // comboBox_Direction
            // 
            this.comboBox_Direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Direction.FormattingEnabled = true;
            this.comboBox_Direction.Location = new System.Drawing.Point(80, 110);
            this.comboBox_Direction.Name = "comboBox_Direction";
            this.comboBox_Direction.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Direction.TabIndex = 7;
            // 
            // label_Rotation
            // 
            this.label_Rotation.AutoSize = true;
            this.label_Rotation.Location = new System.Drawing.Point(10, 141);
            this.label_Rotation.Name = "label_Rotation";
            this.label_Rotation.Size = new System.Drawing.Size(47, 13);
            this.label_Rotation.TabIndex = 8;
            this.label_Rotation.Text = "Rotation";
            // 
            // numericUpDown_Rotation
            // 
            this.numericUpDown_Rotation.Location = new System.Drawing.Point(80, 139);
            this.numericUpDown_Rotation.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.numericUpDown_Rotation.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
            this.numericUpDown_Rotation.Name = "numericUpDown_Rotation";
            this.numericUpDown_Rotation.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Rotation.TabIndex = 9;
            // 
            // groupBox_Border
            // 
            this.groupBox_Border.Controls.Add(this.checkBox_Border);
            this.groupBox_Border.Controls.Add(this.label_BorderColor);
            this.groupBox_Border.Controls.Add(this.colorEditor_Border);
            this.groupBox_Border.Controls.Add(this.label_PenWidth);
            this.groupBox_Border.Controls.Add(this.penWidthEditor1);
            this.groupBox_Border.Controls.Add(this.checkBox_RoundedRectangle);
            this.groupBox_Border.Controls.Add(this.checkBox_WrapText);
            this.groupBox_Border.Controls.Add(this.checkBox_AutoSize);
            this.groupBox_Border.Controls.Add(this.checkBox_ShrinkToFit);
            this.groupBox_Border.Location = new System.Drawing.Point(278, 92);
            this.groupBox_Border.Name = "groupBox_Border";
            this.groupBox_Border.Size = new System.Drawing.Size(254, 170);
            this.groupBox_Border.TabIndex = 3;
            this.groupBox_Border.TabStop = false;
            this.groupBox_Border.Text = "Border and Layout";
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
            // checkBox_RoundedRectangle
            // 
            this.checkBox_RoundedRectangle.AutoSize = true;
            this.checkBox_RoundedRectangle.Location = new System.Drawing.Point(10, 97);
            this.checkBox_RoundedRectangle.Name = "checkBox_RoundedRectangle";
            this.checkBox_RoundedRectangle.Size = new System.Drawing.Size(106, 17);
            this.checkBox_RoundedRectangle.TabIndex = 5;
            this.checkBox_RoundedRectangle.Text = "Rounded Corners";
            this.checkBox_RoundedRectangle.UseVisualStyleBackColor = true;
            // 
            // checkBox_WrapText
            // 
            this.checkBox_WrapText.AutoSize = true;
            this.checkBox_WrapText.Location = new System.Drawing.Point(10, 120);
            this.checkBox_WrapText.Name = "checkBox_WrapText";
            this.checkBox_WrapText.Size = new System.Drawing.Size(76, 17);
            this.checkBox_WrapText.TabIndex = 6;
            this.checkBox_WrapText.Text = "Wrap Text";
            this.checkBox_WrapText.UseVisualStyleBackColor = true;
            // 
            // checkBox_AutoSize
            // 
            this.checkBox_AutoSize.AutoSize = true;
            this.checkBox_AutoSize.Location = new System.Drawing.Point(10, 143);
            this.checkBox_AutoSize.Name = "checkBox_AutoSize";
            this.checkBox_AutoSize.Size = new System.Drawing.Size(70, 17);
            this.checkBox_AutoSize.TabIndex = 7;
            this.checkBox_AutoSize.Text = "Auto Size";
            this.checkBox_AutoSize.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShrinkToFit
            // 
            this.checkBox_ShrinkToFit.AutoSize = true;
            this.checkBox_ShrinkToFit.Location = new System.Drawing.Point(120, 143);
            this.checkBox_ShrinkToFit.Name = "checkBox_ShrinkToFit";
            this.checkBox_ShrinkToFit.Size = new System.Drawing.Size(85, 17);
            this.checkBox_ShrinkToFit.TabIndex = 8;
            this.checkBox_ShrinkToFit.Text = "Shrink to Fit";
            this.checkBox_ShrinkToFit.UseVisualStyleBackColor = true;
            // 
            // groupBox_Data
            // 
            this.groupBox_Data.Controls.Add(this.checkBox_DataBound);
            this.groupBox_Data.Controls.Add(this.checkBox_Compound);
            this.groupBox_Data.Controls.Add(this.comboBox_Column);
            this.groupBox_Data.Controls.Add(this.btn_InsertField);
            this.groupBox_Data.Controls.Add(this.checkBox_DateTime);
            this.groupBox_Data.Controls.Add(this.btn_DateFormat);
            this.groupBox_Data.Controls.Add(this.checkBox_TodaysDate);
            this.groupBox_Data.Location = new System.Drawing.Point(12, 268);
            this.groupBox_Data.Name = "groupBox_Data";
            this.groupBox_Data.Size = new System.Drawing.Size(520, 100);
            this.groupBox_Data.TabIndex = 4;
            this.groupBox_Data.TabStop = false;
            this.groupBox_Data.Text = "Data";
            // 
            // checkBox_DataBound
            // 
            this.checkBox_DataBound.AutoSize = true;
            this.checkBox_DataBound.Location = new System.Drawing.Point(10, 20);
            this.checkBox_DataBound.Name = "checkBox_DataBound";
            this.checkBox_DataBound.Size = new System.Drawing.Size(106, 17);
            this.checkBox_DataBound.TabIndex = 0;
            this.checkBox_DataBound.Text = "Bind to a column";
            this.checkBox_DataBound.UseVisualStyleBackColor = true;
            this.checkBox_DataBound.CheckedChanged += new System.EventHandler(this.checkBox_DataBound_CheckedChanged);
            // 
            // checkBox_Compound
            // 
            this.checkBox_Compound.AutoSize = true;
            this.checkBox_Compound.Location = new System.Drawing.Point(10, 43);
            this.checkBox_Compound.Name = "checkBox_Compound";
            this.checkBox_Compound.Size = new System.Drawing.Size(101, 17);
            this.checkBox_Compound.TabIndex = 1;
            this.checkBox_Compound.Text = "Compound field";
            this.checkBox_Compound.UseVisualStyleBackColor = true;
            this.checkBox_Compound.CheckedChanged += new System.EventHandler(this.checkBox_Compound_CheckedChanged);
            // 
            // comboBox_Column
            // 
            this.comboBox_Column.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Column.FormattingEnabled = true;
            this.comboBox_Column.Location = new System.Drawing.Point(130, 18);
            this.comboBox_Column.Name = "comboBox_Column";
            this.comboBox_Column.Size = new System.Drawing.Size(180, 21);
            this.comboBox_Column.TabIndex = 2;
            // 
            // btn_InsertField
            // 
            this.btn_InsertField.Location = new System.Drawing.Point(130, 40);
            this.btn_InsertField.Name = "btn_InsertField";
            this.btn_InsertField.Size = new System.Drawing.Size(90, 23);
            this.btn_InsertField.TabIndex = 3;
            this.btn_InsertField.Text = "Insert Field";
            this.btn_InsertField.UseVisualStyleBackColor = true;
            this.btn_InsertField.Click += new System.EventHandler(this.btn_InsertField_Click);
            // 
            // checkBox_DateTime
            // 
            this.checkBox_DateTime.AutoSize = true;
            this.checkBox_DateTime.Location = new System.Drawing.Point(330, 20);
            this.checkBox_DateTime.Name = "checkBox_DateTime";
            this.checkBox_DateTime.Size = new System.Drawing.Size(98, 17);
            this.checkBox_DateTime.TabIndex = 4;
            this.checkBox_DateTime.Text = "Date/Time field";
            this.checkBox_DateTime.UseVisualStyleBackColor = true;
            this.checkBox_DateTime.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // btn_DateFormat
            // 
            this.btn_DateFormat.Location = new System.Drawing.Point(430, 16);
            this.btn_DateFormat.Name = "btn_DateFormat";
            this.btn_DateFormat.Size = new System.Drawing.Size(80, 23);
            this.btn_DateFormat.TabIndex = 5;
            this.btn_DateFormat.Text = "Format...";
            this.btn_DateFormat.UseVisualStyleBackColor = true;
            this.btn_DateFormat.Click += new System.EventHandler(this.btn_DateFormat_Click);
            // 
            // checkBox_TodaysDate
            // 
            this.checkBox_TodaysDate.AutoSize = true;
            this.checkBox_TodaysDate.Location = new System.Drawing.Point(330, 43);
            this.checkBox_TodaysDate.Name = "checkBox_TodaysDate";
            this.checkBox_TodaysDate.Size = new System.Drawing.Size(110, 17);
            this.checkBox_TodaysDate.TabIndex = 6;
            this.checkBox_TodaysDate.Text = "Use Today's Date";
            this.checkBox_TodaysDate.UseVisualStyleBackColor = true;
            this.checkBox_TodaysDate.CheckedChanged += new System.EventHandler(this.Control_Changed);
            // 
            // checkBox_Lock
            // 
            this.checkBox_Lock.AutoSize = true;
            this.checkBox_Lock.Location = new System.Drawing.Point(12, 380);
            this.checkBox_Lock.Name = "checkBox_Lock";
            this.checkBox_Lock.Size = new System.Drawing.Size(85, 17);
            this.checkBox_Lock.TabIndex = 5;
            this.checkBox_Lock.Text = "Lock Object";
            this.checkBox_Lock.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(376, 376);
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
            this.btCancel.Location = new System.Drawing.Point(457, 376);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "&Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // FrmTextEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(544, 411);
            this.Controls.Add(this.label_Text);
            this.Controls.Add(this.textBox_Text);
            this.Controls.Add(this.groupBox_Format);
            this.Controls.Add(this.groupBox_Border);
            this.Controls.Add(this.groupBox_Data);
            this.Controls.Add(this.checkBox_Lock);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTextEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Text Properties";
            this.Load += new System.EventHandler(this.FrmTextEditor_Load);
            this.groupBox_Format.ResumeLayout(false);
            this.groupBox_Format.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rotation)).EndInit();
            this.groupBox_Border.ResumeLayout(false);
            this.groupBox_Border.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.penWidthEditor1)).EndInit();
            this.groupBox_Data.ResumeLayout(false);
            this.groupBox_Data.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
