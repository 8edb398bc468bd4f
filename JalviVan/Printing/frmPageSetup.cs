/*
 * Lets the user place the card on the printer page as four margins in millimetres. Before showing
 * the form, the caller sets Document, fullCardDocuments or both. Load fills the boxes from
 * Document's margins, or from the card's front side when Document is null. OK converts the boxes
 * back to hundredths of an inch, writes a new Margins to the front, the back and Document, and
 * closes with OK. Cancel writes nothing.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using JalviVan.Controls;
using JalviVan.Core;

namespace JalviVan.Printing
{
    /// <summary>
    /// Places the card on the printer page: the page margins, in millimetres, that the print
    /// dialogs give the printer for both sides of the card (Document.PageMargin, in hundredths of
    /// an inch).
    /// </summary>
    public class frmPageSetup : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox grp_Margins;
        private System.Windows.Forms.Label lbl_Left;
        private System.Windows.Forms.NumericUpDown num_Left;
        private System.Windows.Forms.Label lbl_Top;
        private System.Windows.Forms.NumericUpDown num_Top;
        private System.Windows.Forms.Label lbl_Right;
        private System.Windows.Forms.NumericUpDown num_Right;
        private System.Windows.Forms.Label lbl_Bottom;
        private System.Windows.Forms.NumericUpDown num_Bottom;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        /// <summary>
        /// When set, OK writes the margins to both of its sides, and Load falls back to its front
        /// side.
        /// </summary>
        private FullCardDocument _fullCardDocuments;
        private Document _document;

        public frmPageSetup()
        {
            InitializeComponent();
        }

        #region Properties
        public FullCardDocument fullCardDocuments
        {
            get { return _fullCardDocuments; }
            set { _fullCardDocuments = value; }
        }

        /// <summary>
        /// The side open in the editor; the dialog starts from its margins.
        /// </summary>
        public Document Document
        {
            get { return _document; }
            set { _document = value; }
        }
        #endregion

        #region EventHandlers
        private void frmPageSetup_Load(object sender, EventArgs e)
        {
            // Document wins over the card's front side. With neither, or with no margins, the
            // boxes keep their designer values.
            Document source = _document;
            if (source == null && _fullCardDocuments != null)
                source = _fullCardDocuments.FrontDocument;
            if (source == null || source.PageMargin == null)
                return;
            num_Left.Value = ToMillimetres(source.PageMargin.Left);
            num_Top.Value = ToMillimetres(source.PageMargin.Top);
            num_Right.Value = ToMillimetres(source.PageMargin.Right);
            num_Bottom.Value = ToMillimetres(source.PageMargin.Bottom);
        }

        /// <summary>
        /// Both sides get the same margins, because the print dialogs take the front's margins for
        /// the pages of both sides.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (_fullCardDocuments != null)
            {
                SetMargins(_fullCardDocuments.FrontDocument);
                SetMargins(_fullCardDocuments.BackDocument);
            }
            // Document may be one of the two sides, which then just gets the same values again.
            SetMargins(_document);
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region Helpers
        private void SetMargins(Document document)
        {
            if (document == null)
                return;
            // Margins takes left, right, top and bottom in that order, unlike the order of the
            // boxes. Each side gets its own new Margins.
            document.PageMargin = new Margins(ToHundredths(num_Left.Value), ToHundredths(num_Right.Value),
                ToHundredths(num_Top.Value), ToHundredths(num_Bottom.Value));
        }

        /// <summary>
        /// One hundredth of an inch is 0.254 mm, so 100 gives 25.4 mm. Rounding to one place
        /// matches the boxes' one decimal place. The cap at 200 keeps the value within the boxes'
        /// Maximum, since a NumericUpDown throws when Value exceeds it.
        /// </summary>
        private static decimal ToMillimetres(int hundredths)
        {
            return Math.Min(200m, Math.Round(hundredths * 0.254m, 1));
        }

        /// <summary>
        /// Inverse of ToMillimetres: 10.0 mm gives 39.37, rounded to 39. Math.Round on a decimal
        /// rounds halves to even.
        /// </summary>
        private static int ToHundredths(decimal millimetres)
        {
            return Convert.ToInt32(Math.Round(millimetres / 0.254m));
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grp_Margins = new System.Windows.Forms.GroupBox();
            this.lbl_Left = new System.Windows.Forms.Label();
            this.num_Left = new System.Windows.Forms.NumericUpDown();
            this.lbl_Top = new System.Windows.Forms.Label();
            this.num_Top = new System.Windows.Forms.NumericUpDown();
            this.lbl_Right = new System.Windows.Forms.Label();
            this.num_Right = new System.Windows.Forms.NumericUpDown();
            this.lbl_Bottom = new System.Windows.Forms.Label();
            this.num_Bottom = new System.Windows.Forms.NumericUpDown();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.grp_Margins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Bottom)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_Margins
            // 
            this.grp_Margins.Controls.Add(this.lbl_Left);
            this.grp_Margins.Controls.Add(this.num_Left);
            this.grp_Margins.Controls.Add(this.lbl_Top);
            this.grp_Margins.Controls.Add(this.num_Top);
            this.grp_Margins.Controls.Add(this.lbl_Right);
            this.grp_Margins.Controls.Add(this.num_Right);
            this.grp_Margins.Controls.Add(this.lbl_Bottom);
            this.grp_Margins.Controls.Add(this.num_Bottom);
            this.grp_Margins.Location = new System.Drawing.Point(12, 12);
            this.grp_Margins.Name = "grp_Margins";
            this.grp_Margins.Size = new System.Drawing.Size(340, 90);
            this.grp_Margins.TabIndex = 0;
            this.grp_Margins.TabStop = false;
            this.grp_Margins.Text = "Card position on the printer page (mm, both sides)";
            // 
            // lbl_Left
            // 
            this.lbl_Left.AutoSize = true;
            this.lbl_Left.Location = new System.Drawing.Point(12, 27);
            this.lbl_Left.Name = "lbl_Left";
            this.lbl_Left.Text = "Left";
            this.lbl_Left.TabIndex = 0;
            // 
            // num_Left
            // 
            this.num_Left.DecimalPlaces = 1;
            this.num_Left.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.num_Left.Location = new System.Drawing.Point(72, 24);
            this.num_Left.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.num_Left.Name = "num_Left";
            this.num_Left.Size = new System.Drawing.Size(80, 20);
            this.num_Left.TabIndex = 1;
            // 
            // lbl_Top
            // 
            this.lbl_Top.AutoSize = true;
            this.lbl_Top.Location = new System.Drawing.Point(182, 27);
            this.lbl_Top.Name = "lbl_Top";
            this.lbl_Top.Text = "Top";
            this.lbl_Top.TabIndex = 2;
            // 
            // num_Top
            // 
            this.num_Top.DecimalPlaces = 1;
            this.num_Top.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.num_Top.Location = new System.Drawing.Point(242, 24);
            this.num_Top.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.num_Top.Name = "num_Top";
            this.num_Top.Size = new System.Drawing.Size(80, 20);
            this.num_Top.TabIndex = 3;
            // 
            // lbl_Right
            // 
            this.lbl_Right.AutoSize = true;
            this.lbl_Right.Location = new System.Drawing.Point(12, 57);
            this.lbl_Right.Name = "lbl_Right";
            this.lbl_Right.Text = "Right";
            this.lbl_Right.TabIndex = 4;
            // 
            // num_Right
            // 
            this.num_Right.DecimalPlaces = 1;
            this.num_Right.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.num_Right.Location = new System.Drawing.Point(72, 54);
            this.num_Right.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.num_Right.Name = "num_Right";
            this.num_Right.Size = new System.Drawing.Size(80, 20);
            this.num_Right.TabIndex = 5;
            // 
            // lbl_Bottom
            // 
            this.lbl_Bottom.AutoSize = true;
            this.lbl_Bottom.Location = new System.Drawing.Point(182, 57);
            this.lbl_Bottom.Name = "lbl_Bottom";
            this.lbl_Bottom.Text = "Bottom";
            this.lbl_Bottom.TabIndex = 6;
            // 
            // num_Bottom
            // 
            this.num_Bottom.DecimalPlaces = 1;
            this.num_Bottom.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            this.num_Bottom.Location = new System.Drawing.Point(242, 54);
            this.num_Bottom.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.num_Bottom.Name = "num_Bottom";
            this.num_Bottom.Size = new System.Drawing.Size(80, 20);
            this.num_Bottom.TabIndex = 7;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(196, 112);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "&OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(277, 112);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // frmPageSetup
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 147);
            this.Controls.Add(this.grp_Margins);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPageSetup";
            this.ShowInTaskbar = false;
            this.Text = "Page Setup";
            this.Load += new System.EventHandler(this.frmPageSetup_Load);
            this.grp_Margins.ResumeLayout(false);
            this.grp_Margins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Bottom)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
