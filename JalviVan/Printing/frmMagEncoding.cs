/*
 * A modal dialog that edits the magnetic stripe settings of a card for three tracks. Before
 * showing it, the caller sets the data source, the column names, the fixed texts and the track
 * switches. Column names are kept in _DBColumnNames until Load fills each combo from the data
 * source's text fields and selects the kept name. Every change of the master switch, a track
 * switch or a text radio button recomputes which controls are enabled. OK closes the dialog only
 * after the bound-track check passes. Set each DBColumnName before its Track, because SetTrack
 * reads the stored column name.
 */
using System;
using System.Windows.Forms;
using JalviVan.Data;

namespace JalviVan.Printing
{
    /// <summary>
    /// Magnetic stripe settings of a card: a master switch and, per track, a switch and either a
    /// fixed text or a text column of the data source. The caller copies the results to the back
    /// document when the dialog returns OK.
    /// </summary>
    public class frmMagEncoding : System.Windows.Forms.Form
    {
        private System.Windows.Forms.CheckBox chk_UseEncoding;
        private System.Windows.Forms.GroupBox grp_Track1;
        private System.Windows.Forms.CheckBox chk_Track1;
        private System.Windows.Forms.RadioButton rb_Text1;
        private System.Windows.Forms.TextBox txt_Track1;
        private System.Windows.Forms.RadioButton rb_Column1;
        private System.Windows.Forms.ComboBox cb_Column1;
        private System.Windows.Forms.GroupBox grp_Track2;
        private System.Windows.Forms.CheckBox chk_Track2;
        private System.Windows.Forms.RadioButton rb_Text2;
        private System.Windows.Forms.TextBox txt_Track2;
        private System.Windows.Forms.RadioButton rb_Column2;
        private System.Windows.Forms.ComboBox cb_Column2;
        private System.Windows.Forms.GroupBox grp_Track3;
        private System.Windows.Forms.CheckBox chk_Track3;
        private System.Windows.Forms.RadioButton rb_Text3;
        private System.Windows.Forms.TextBox txt_Track3;
        private System.Windows.Forms.RadioButton rb_Column3;
        private System.Windows.Forms.ComboBox cb_Column3;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        /// <summary>
        /// Read only by FillColumns during Load, so a data source set after the dialog is shown
        /// never reaches the combos.
        /// </summary>
        private DataSource _dataSource;
        // Column names given before Load; the combos are filled only once the data source is known.
        private string[] _DBColumnNames = new string[] { "", "", "" };

        /// <summary>
        /// The designer checks every Text radio button, so each track starts as fixed text, and
        /// encoding starts switched off.
        /// </summary>
        public frmMagEncoding()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mode 1 opens the dialog on existing settings, so encoding starts switched on.
        /// </summary>
        public frmMagEncoding(int mode)
            : this()
        {
            // Checking the box here raises CheckedChanged before Load runs, so EnableControls runs
            // without any combo items; Load runs it again once the combos are filled.
            if (mode == 1)
                chk_UseEncoding.Checked = true;
        }

        #region Properties
        public DataSource dataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        public bool UseEncoding
        {
            get { return chk_UseEncoding.Checked; }
        }

        /// <summary>
        /// True when encoding is on and a used track takes its value from a column.
        /// </summary>
        public bool EncodingBound
        {
            get
            {
                // DBColumnName is "" whenever a track's Text radio button is checked. For example,
                // with encoding on, track 2 used and its combo on "Name", the result is true, even
                // if tracks 1 and 3 are off.
                return UseEncoding && ((UseTrack1Encoding && DBColumnName1 != "") ||
                    (UseTrack2Encoding && DBColumnName2 != "") || (UseTrack3Encoding && DBColumnName3 != ""));
            }
        }

        /// <summary>
        /// Setting a different value raises Track_CheckedChanged, which recomputes the enabled
        /// state.
        /// </summary>
        public bool UseTrack1Encoding
        {
            get { return chk_Track1.Checked; }
            set { chk_Track1.Checked = value; }
        }

        public bool UseTrack2Encoding
        {
            get { return chk_Track2.Checked; }
            set { chk_Track2.Checked = value; }
        }

        public bool UseTrack3Encoding
        {
            get { return chk_Track3.Checked; }
            set { chk_Track3.Checked = value; }
        }

        public string Track1
        {
            // Returns the box text whichever radio button is checked, so callers read
            // DBColumnName1 to know if the track is bound.
            get { return txt_Track1.Text; }
            set { SetTrack(txt_Track1, 0, value); }
        }

        public string Track2
        {
            get { return txt_Track2.Text; }
            set { SetTrack(txt_Track2, 1, value); }
        }

        public string Track3
        {
            get { return txt_Track3.Text; }
            set { SetTrack(txt_Track3, 2, value); }
        }

        public string DBColumnName1
        {
            get { return GetColumn(rb_Column1, cb_Column1, 0); }
            set { SetColumn(rb_Column1, rb_Text1, cb_Column1, 0, value); }
        }

        public string DBColumnName2
        {
            get { return GetColumn(rb_Column2, cb_Column2, 1); }
            set { SetColumn(rb_Column2, rb_Text2, cb_Column2, 1, value); }
        }

        public string DBColumnName3
        {
            get { return GetColumn(rb_Column3, cb_Column3, 2); }
            set { SetColumn(rb_Column3, rb_Text3, cb_Column3, 2, value); }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// A bound track's value is the "[column]" placeholder of the document; it is not put in the
        /// text box, which keeps the fixed text.
        /// </summary>
        private void SetTrack(TextBox box, int index, string value)
        {
            // Suppose column 0 is "Name". Then Track1 = "[Name]" returns here and leaves the box
            // unchanged. If the column is still "", the same value is written into the box.
            if (_DBColumnNames[index] != "" && value == "[" + _DBColumnNames[index] + "]")
                return;
            box.Text = value;
        }

        private string GetColumn(RadioButton rbColumn, ComboBox cbColumn, int index)
        {
            if (!rbColumn.Checked)
                return "";
            // The combos have items only after Load. Before that, the name stored by SetColumn is
            // returned. It is also returned when the data source has no text fields.
            if (cbColumn.Items.Count > 0)
                return cbColumn.Text;
            return _DBColumnNames[index];
        }

        private void SetColumn(RadioButton rbColumn, RadioButton rbText, ComboBox cbColumn, int index, string value)
        {
            // A null column name counts as "". The radio buttons share a group box, so checking
            // one unchecks the other, and rbText's CheckedChanged runs EnableControls either way.
            _DBColumnNames[index] = (value == null) ? "" : value;
            if (_DBColumnNames[index] != "")
                rbColumn.Checked = true;
            else
                rbText.Checked = true;
            // Before Load the combo is empty, so FillColumns makes this selection later.
            if (cbColumn.Items.Contains(_DBColumnNames[index]))
                cbColumn.SelectedItem = _DBColumnNames[index];
        }

        private void FillColumns(ComboBox cbColumn, int index)
        {
            // The stored name is selected if it is listed, otherwise the first item. If there are
            // no text fields, the combo stays empty and its track cannot be switched to Column.
            cbColumn.Items.Clear();
            if (_dataSource != null && _dataSource.TextFieldList != null)
            {
                for (int i = 0; i < _dataSource.TextFieldList.Count; i++)
                    cbColumn.Items.Add(_dataSource.TextFieldList[i].Name);
            }
            if (cbColumn.Items.Contains(_DBColumnNames[index]))
                cbColumn.SelectedItem = _DBColumnNames[index];
            else if (cbColumn.Items.Count > 0)
                cbColumn.SelectedIndex = 0;
        }

        private void EnableControls()
        {
            bool use = chk_UseEncoding.Checked;
            EnableTrack(use, chk_Track1, rb_Text1, txt_Track1, rb_Column1, cb_Column1);
            EnableTrack(use, chk_Track2, rb_Text2, txt_Track2, rb_Column2, cb_Column2);
            EnableTrack(use, chk_Track3, rb_Text3, txt_Track3, rb_Column3, cb_Column3);
        }

        private void EnableTrack(bool use, CheckBox chkTrack, RadioButton rbText, TextBox txtTrack, RadioButton rbColumn, ComboBox cbColumn)
        {
            // With the master switch on and the track switch off, only the track switch is
            // enabled.
            bool track = use && chkTrack.Checked;
            chkTrack.Enabled = use;
            rbText.Enabled = track;
            txtTrack.Enabled = track && rbText.Checked;
            // Without columns to choose from, a track can only hold fixed text.
            rbColumn.Enabled = track && cbColumn.Items.Count > 0;
            cbColumn.Enabled = track && rbColumn.Checked && cbColumn.Items.Count > 0;
        }
        #endregion

        #region EventHandlers
        private void frmMagEncoding_Load(object sender, EventArgs e)
        {
            // The combos must be filled before EnableControls, because EnableTrack reads their
            // item counts.
            FillColumns(cb_Column1, 0);
            FillColumns(cb_Column2, 1);
            FillColumns(cb_Column3, 2);
            EnableControls();
        }

        private void chk_UseEncoding_CheckedChanged(object sender, EventArgs e)
        {
            EnableControls();
        }

        /// <summary>
        /// Shared by the track switches and the Text radio buttons. The Column radio buttons have
        /// no handler, because the Text button of the same group raises CheckedChanged on both
        /// transitions.
        /// </summary>
        private void Track_CheckedChanged(object sender, EventArgs e)
        {
            EnableControls();
        }

        /// <summary>
        /// A used track set to take a column must have one; the dialog stays open otherwise.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (UseEncoding)
            {
                // DBColumnName returns "" for a used track whose Column button is checked but has
                // no column. One such track is enough to block OK.
                if ((UseTrack1Encoding && rb_Column1.Checked && DBColumnName1 == "") ||
                    (UseTrack2Encoding && rb_Column2.Checked && DBColumnName2 == "") ||
                    (UseTrack3Encoding && rb_Column3.Checked && DBColumnName3 == ""))
                {
                    MessageBox.Show("Please select a column for each bound track", "Magnetic Encoding", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // btn_OK has no DialogResult of its own, so None keeps the modal dialog open.
                    // The Enter key, through AcceptButton, runs the same check.
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            // Setting OK closes the modal dialog. The caller then reads the properties, which
            // still return the control values after the form closes.
            this.DialogResult = DialogResult.OK;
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

        /// <summary>
        /// Cancel closes the dialog through its DialogResult, also on Escape through CancelButton,
        /// without running the OK check.
        /// </summary>
        private void InitializeComponent()
        {
            this.chk_UseEncoding = new System.Windows.Forms.CheckBox();
            this.grp_Track1 = new System.Windows.Forms.GroupBox();
            this.chk_Track1 = new System.Windows.Forms.CheckBox();
            this.rb_Text1 = new System.Windows.Forms.RadioButton();
            this.txt_Track1 = new System.Windows.Forms.TextBox();
            this.rb_Column1 = new System.Windows.Forms.RadioButton();
            this.cb_Column1 = new System.Windows.Forms.ComboBox();
            this.grp_Track2 = new System.Windows.Forms.GroupBox();
            this.chk_Track2 = new System.Windows.Forms.CheckBox();
            this.rb_Text2 = new System.Windows.Forms.RadioButton();
            this.txt_Track2 = new System.Windows.Forms.TextBox();
            this.rb_Column2 = new System.Windows.Forms.RadioButton();
            this.cb_Column2 = new System.Windows.Forms.ComboBox();
            this.grp_Track3 = new System.Windows.Forms.GroupBox();
            this.chk_Track3 = new System.Windows.Forms.CheckBox();
            this.rb_Text3 = new System.Windows.Forms.RadioButton();
            this.txt_Track3 = new System.Windows.Forms.TextBox();
            this.rb_Column3 = new System.Windows.Forms.RadioButton();
            this.cb_Column3 = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.grp_Track1.SuspendLayout();
            this.grp_Track2.SuspendLayout();
            this.grp_Track3.SuspendLayout();
            this.SuspendLayout();
            // 
            // chk_UseEncoding
            // 
            this.chk_UseEncoding.AutoSize = true;
            this.chk_UseEncoding.Location = new System.Drawing.Point(12, 12);
            this.chk_UseEncoding.Name = "chk_UseEncoding";
            this.chk_UseEncoding.Size = new System.Drawing.Size(150, 17);
            this.chk_UseEncoding.Text = "Use magnetic encoding";
            this.chk_UseEncoding.UseVisualStyleBackColor = true;
            this.chk_UseEncoding.CheckedChanged += new System.EventHandler(this.chk_UseEncoding_CheckedChanged);
            this.chk_UseEncoding.TabIndex = 0;
            // 
            // grp_Track1
            // 
            this.grp_Track1.Controls.Add(this.chk_Track1);
            this.grp_Track1.Controls.Add(this.rb_Text1);
            this.grp_Track1.Controls.Add(this.txt_Track1);
            this.grp_Track1.Controls.Add(this.rb_Column1);
            this.grp_Track1.Controls.Add(this.cb_Column1);
            this.grp_Track1.Location = new System.Drawing.Point(12, 40);
            this.grp_Track1.Name = "grp_Track1";
            this.grp_Track1.Size = new System.Drawing.Size(360, 92);
            this.grp_Track1.Text = "Track 1";
            this.grp_Track1.TabIndex = 1;
            // 
            // chk_Track1
            // 
            this.chk_Track1.AutoSize = true;
            this.chk_Track1.Location = new System.Drawing.Point(10, 18);
            this.chk_Track1.Name = "chk_Track1";
            this.chk_Track1.Size = new System.Drawing.Size(100, 17);
            this.chk_Track1.Text = "Encode track 1";
            this.chk_Track1.UseVisualStyleBackColor = true;
            this.chk_Track1.CheckedChanged += new System.EventHandler(this.Track_CheckedChanged);
            this.chk_Track1.TabIndex = 2;
            // 
            // rb_Text1
            // 
            this.rb_Text1.AutoSize = true;
            this.rb_Text1.Checked = true;
            this.rb_Text1.Location = new System.Drawing.Point(24, 41);
            this.rb_Text1.Name = "rb_Text1";
            this.rb_Text1.Size = new System.Drawing.Size(46, 17);
            this.rb_Text1.Text = "Text";
            this.rb_Text1.UseVisualStyleBackColor = true;
            this.rb_Text1.CheckedChanged += new System.EventHandler(this.Track_CheckedChanged);
            this.rb_Text1.TabIndex = 3;
            // 
            // txt_Track1
            // 
            this.txt_Track1.Location = new System.Drawing.Point(100, 40);
            this.txt_Track1.Name = "txt_Track1";
            this.txt_Track1.Size = new System.Drawing.Size(245, 20);
            this.txt_Track1.TabIndex = 4;
            // 
            // rb_Column1
            // 
            this.rb_Column1.AutoSize = true;
            this.rb_Column1.Location = new System.Drawing.Point(24, 66);
            this.rb_Column1.Name = "rb_Column1";
            this.rb_Column1.Size = new System.Drawing.Size(60, 17);
            this.rb_Column1.Text = "Column";
            this.rb_Column1.UseVisualStyleBackColor = true;
            this.rb_Column1.TabIndex = 5;
            // 
            // cb_Column1
            // 
            this.cb_Column1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Column1.FormattingEnabled = true;
            this.cb_Column1.Location = new System.Drawing.Point(100, 64);
            this.cb_Column1.Name = "cb_Column1";
            this.cb_Column1.Size = new System.Drawing.Size(245, 21);
            this.cb_Column1.TabIndex = 6;
            // 
            // grp_Track2
            // 
            this.grp_Track2.Controls.Add(this.chk_Track2);
            this.grp_Track2.Controls.Add(this.rb_Text2);
            this.grp_Track2.Controls.Add(this.txt_Track2);
            this.grp_Track2.Controls.Add(this.rb_Column2);
            this.grp_Track2.Controls.Add(this.cb_Column2);
            this.grp_Track2.Location = new System.Drawing.Point(12, 140);
            this.grp_Track2.Name = "grp_Track2";
            this.grp_Track2.Size = new System.Drawing.Size(360, 92);
            this.grp_Track2.Text = "Track 2";
            this.grp_Track2.TabIndex = 7;
            // 
            // chk_Track2
            // 
            this.chk_Track2.AutoSize = true;
            this.chk_Track2.Location = new System.Drawing.Point(10, 18);
            this.chk_Track2.Name = "chk_Track2";
            this.chk_Track2.Size = new System.Drawing.Size(100, 17);
            this.chk_Track2.Text = "Encode track 2";
            this.chk_Track2.UseVisualStyleBackColor = true;
            this.chk_Track2.CheckedChanged += new System.EventHandler(this.Track_CheckedChanged);
            this.chk_Track2.TabIndex = 8;
            // 
            // rb_Text2
            // 
            this.rb_Text2.AutoSize = true;
            this.rb_Text2.Checked = true;
            this.rb_Text2.Location = new System.Drawing.Point(24, 41);
            this.rb_Text2.Name = "rb_Text2";
            this.rb_Text2.Size = new System.Drawing.Size(46, 17);
            this.rb_Text2.Text = "Text";
            this.rb_Text2.UseVisualStyleBackColor = true;
            this.rb_Text2.CheckedChanged += new System.EventHandler(this.Track_CheckedChanged);
            this.rb_Text2.TabIndex = 9;
            // 
            // txt_Track2
            // 
            this.txt_Track2.Location = new System.Drawing.Point(100, 40);
            this.txt_Track2.Name = "txt_Track2";
            this.txt_Track2.Size = new System.Drawing.Size(245, 20);
            this.txt_Track2.TabIndex = 10;
            // 
            // rb_Column2
            // 
            this.rb_Column2.AutoSize = true;
            this.rb_Column2.Location = new System.Drawing.Point(24, 66);
            this.rb_Column2.Name = "rb_Column2";
            this.rb_Column2.Size = new System.Drawing.Size(60, 17);
            this.rb_Column2.Text = "Column";
            this.rb_Column2.UseVisualStyleBackColor = true;
            this.rb_Column2.TabIndex = 11;
            // 
            // cb_Column2
            // 
            this.cb_Column2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Column2.FormattingEnabled = true;
            this.cb_Column2.Location = new System.Drawing.Point(100, 64);
            this.cb_Column2.Name = "cb_Column2";
            this.cb_Column2.Size = new System.Drawing.Size(245, 21);
            this.cb_Column2.TabIndex = 12;
            // 
            // grp_Track3
            // 
            this.grp_Track3.Controls.Add(this.chk_Track3);
            this.grp_Track3.Controls.Add(this.rb_Text3);
            this.grp_Track3.Controls.Add(this.txt_Track3);
            this.grp_Track3.Controls.Add(this.rb_Column3);
            this.grp_Track3.Controls.Add(this.cb_Column3);
            this.grp_Track3.Location = new System.Drawing.Point(12, 240);
            this.grp_Track3.Name = "grp_Track3";
            this.grp_Track3.Size = new System.Drawing.Size(360, 92);
            this.grp_Track3.Text = "Track 3";
            this.grp_Track3.TabIndex = 13;
            // 
            // chk_Track3
            // 
            this.chk_Track3.AutoSize = true;
            this.chk_Track3.Location = new System.Drawing.Point(10, 18);
            this.chk_Track3.Name = "chk_Track3";
            this.chk_Track3.Size = new System.Drawing.Size(100, 17);
            this.chk_Track3.Text = "Encode track 3";
            this.chk_Track3.UseVisualStyleBackColor = true;
            this.chk_Track3.CheckedChanged += new System.EventHandler(this.Track_CheckedChanged);
            this.chk_Track3.TabIndex = 14;
            // 
            // rb_Text3
            // 
            this.rb_Text3.AutoSize = true;
            this.rb_Text3.Checked = true;
            this.rb_Text3.Location = new System.Drawing.Point(24, 41);
            this.rb_Text3.Name = "rb_Text3";
            this.rb_Text3.Size = new System.Drawing.Size(46, 17);
            this.rb_Text3.Text = "Text";
            this.rb_Text3.UseVisualStyleBackColor = true;
            this.rb_Text3.CheckedChanged += new System.EventHandler(this.Track_CheckedChanged);
            this.rb_Text3.TabIndex = 15;
            // 
            // txt_Track3
            // 
            this.txt_Track3.Location = new System.Drawing.Point(100, 40);
            this.txt_Track3.Name = "txt_Track3";
            this.txt_Track3.Size = new System.Drawing.Size(245, 20);
            this.txt_Track3.TabIndex = 16;
            // 
            // rb_Column3
            // 
            this.rb_Column3.AutoSize = true;
            this.rb_Column3.Location = new System.Drawing.Point(24, 66);
            this.rb_Column3.Name = "rb_Column3";
            this.rb_Column3.Size = new System.Drawing.Size(60, 17);
            this.rb_Column3.Text = "Column";
            this.rb_Column3.UseVisualStyleBackColor = true;
            this.rb_Column3.TabIndex = 17;
            // 
            // cb_Column3
            // 
            this.cb_Column3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Column3.FormattingEnabled = true;
            this.cb_Column3.Location = new System.Drawing.Point(100, 64);
            this.cb_Column3.Name = "cb_Column3";
            this.cb_Column3.Size = new System.Drawing.Size(245, 21);
            this.cb_Column3.TabIndex = 18;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(216, 344);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.Text = "&OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            this.btn_OK.TabIndex = 19;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(297, 344);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.TabIndex = 20;
            // 
            // frmMagEncoding
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 379);
            this.Controls.Add(this.chk_UseEncoding);
            this.Controls.Add(this.grp_Track1);
            this.Controls.Add(this.grp_Track2);
            this.Controls.Add(this.grp_Track3);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMagEncoding";
            this.ShowInTaskbar = false;
            this.Text = "Magnetic Encoding";
            this.Load += new System.EventHandler(this.frmMagEncoding_Load);
            this.grp_Track1.ResumeLayout(false);
            this.grp_Track1.PerformLayout();
            this.grp_Track2.ResumeLayout(false);
            this.grp_Track2.PerformLayout();
            this.grp_Track3.ResumeLayout(false);
            this.grp_Track3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
