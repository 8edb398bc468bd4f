/*
 * A modal dialog that edits a rounded rectangle's border colour, fill colour, pen width, corner
 * radius, transparency and lock flag. The caller sets DrawSource and Document before showing it.
 * Load casts DrawSource to DrawRoundedRectangle and copies its values into the controls, so any
 * other object type fails there. OK clones the object, writes the control values back, and hands
 * the clone to DrawObjectEdit.Record as the prior state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalviVan.Core;

namespace JalviVan.Objects.Editors
{
    /// <summary>
    /// Border colour, fill, pen width, corner radius, transparency and lock of a rounded
    /// rectangle. OK writes them back and records one undo step.
    /// </summary>
    public class FrmRoundedRectangleEditor : System.Windows.Forms.Form, IDrawObjectEditor
    {
        /// <summary>
        /// Both Load and OK cast this object to DrawRoundedRectangle.
        /// </summary>
        private DrawObject _drawSource;
        /// <summary>
        /// Only used when OK passes it to DrawObjectEdit.Record.
        /// </summary>
        private Document _document;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private JalviVan.Objects.Editors.ColorEditor colorEditor_Border;
        private JalviVan.Objects.Editors.ColorEditor colorEditor_Fill;
        private JalviVan.Objects.Editors.PenWidthEditor penWidthEditor1;
        private System.Windows.Forms.NumericUpDown numericUpDown_Radius;
        private System.Windows.Forms.CheckBox checkBox_Transparent;
        private System.Windows.Forms.CheckBox checkBox_Lock;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
        private System.ComponentModel.IContainer components = null;

        public FrmRoundedRectangleEditor()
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

        private void FrmRoundedRectangleEditor_Load(object sender, EventArgs e)
        {
            DrawRoundedRectangle rectangle = (DrawRoundedRectangle)this.DrawSource;
            // The border editor shows BackColor, and OK writes the border colour back to
            // BackColor.
            this.colorEditor_Border.Color = rectangle.BackColor;
            this.colorEditor_Fill.Color = rectangle.FillColor;
            this.penWidthEditor1.Value = Convert.ToDecimal(rectangle.PenWidth);
            // NumericUpDown throws if the value is outside its range, so a radius above 500 or
            // below 0 fails when the form loads.
            this.numericUpDown_Radius.Value = Convert.ToDecimal(rectangle.ArcRadius);
            this.checkBox_Transparent.Checked = rectangle.Transparent;
            this.checkBox_Lock.Checked = rectangle.LockObject_RoundedRectangle;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            DrawRoundedRectangle rectangle = (DrawRoundedRectangle)this.DrawSource;
            // The clone is taken before the edit, so the memento holds the old state.
            DrawObject undoObject = (DrawObject)rectangle.Clone();
            rectangle.BackColor = this.colorEditor_Border.Color;
            rectangle.FillColor = this.colorEditor_Fill.Color;
            // The decimal values are cast back to the object's own types, float for the pen and
            // double for the radius.
            rectangle.PenWidth = (float)this.penWidthEditor1.Value;
            rectangle.ArcRadius = (double)this.numericUpDown_Radius.Value;
            rectangle.Transparent = this.checkBox_Transparent.Checked;
            rectangle.LockObject_RoundedRectangle = this.checkBox_Lock.Checked;
            DrawObjectEdit.Record(this.Document, rectangle, undoObject);
            // Setting DialogResult closes the modal dialog. Cancel closes through its button's
            // DialogResult and writes nothing back.
            this.DialogResult = DialogResult.OK;
        }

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
        /// The form sets AcceptButton to OK, so Enter runs btOk_Click, and CancelButton to Cancel,
        /// so Esc closes without editing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.colorEditor_Border = new JalviVan.Objects.Editors.ColorEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.colorEditor_Fill = new JalviVan.Objects.Editors.ColorEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.penWidthEditor1 = new JalviVan.Objects.Editors.PenWidthEditor(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_Radius = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Transparent = new System.Windows.Forms.CheckBox();
            this.checkBox_Lock = new System.Windows.Forms.CheckBox();
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.penWidthEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Radius)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.colorEditor_Border);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.colorEditor_Fill);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.penWidthEditor1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.numericUpDown_Radius);
            this.groupBox1.Controls.Add(this.checkBox_Transparent);
            this.groupBox1.Controls.Add(this.checkBox_Lock);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 190);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rounded Rectangle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Border Color";
            // 
            // colorEditor_Border
            // 
            this.colorEditor_Border.Location = new System.Drawing.Point(110, 20);
            this.colorEditor_Border.Name = "colorEditor_Border";
            this.colorEditor_Border.Size = new System.Drawing.Size(140, 23);
            this.colorEditor_Border.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fill Color";
            // 
            // colorEditor_Fill
            // 
            this.colorEditor_Fill.Location = new System.Drawing.Point(110, 49);
            this.colorEditor_Fill.Name = "colorEditor_Fill";
            this.colorEditor_Fill.Size = new System.Drawing.Size(140, 23);
            this.colorEditor_Fill.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Pen Width";
            // 
            // penWidthEditor1
            // 
            this.penWidthEditor1.DecimalPlaces = 1;
            this.penWidthEditor1.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.penWidthEditor1.Location = new System.Drawing.Point(110, 81);
            this.penWidthEditor1.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.penWidthEditor1.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.penWidthEditor1.Name = "penWidthEditor1";
            this.penWidthEditor1.Size = new System.Drawing.Size(80, 20);
            this.penWidthEditor1.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Corner Radius";
            // 
            // numericUpDown_Radius
            // 
            this.numericUpDown_Radius.Location = new System.Drawing.Point(110, 109);
            this.numericUpDown_Radius.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDown_Radius.Name = "numericUpDown_Radius";
            this.numericUpDown_Radius.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_Radius.TabIndex = 7;
            // 
            // checkBox_Transparent
            // 
            this.checkBox_Transparent.AutoSize = true;
            this.checkBox_Transparent.Location = new System.Drawing.Point(15, 140);
            this.checkBox_Transparent.Name = "checkBox_Transparent";
            this.checkBox_Transparent.Size = new System.Drawing.Size(83, 17);
            this.checkBox_Transparent.TabIndex = 8;
            this.checkBox_Transparent.Text = "Transparent";
            this.checkBox_Transparent.UseVisualStyleBackColor = true;
            // 
            // checkBox_Lock
            // 
            this.checkBox_Lock.AutoSize = true;
            this.checkBox_Lock.Location = new System.Drawing.Point(15, 163);
            this.checkBox_Lock.Name = "checkBox_Lock";
            this.checkBox_Lock.Size = new System.Drawing.Size(85, 17);
            this.checkBox_Lock.TabIndex = 9;
            this.checkBox_Lock.Text = "Lock Object";
            this.checkBox_Lock.UseVisualStyleBackColor = true;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(126, 212);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "&Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(207, 212);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "&Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // 
            // FrmRoundedRectangleEditor
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(294, 247);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRoundedRectangleEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Rounded Rectangle Properties";
            this.Load += new System.EventHandler(this.FrmRoundedRectangleEditor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.penWidthEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Radius)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
