/*
 * Collects the settings for one custom encoder on three tabs and gives them back through read-only
 * properties, one per input control. There are no setters and no load step, so every time the
 * dialog opens it shows the defaults set in InitializeComponent. Neither button runs code: OK and
 * Cancel close the form through their DialogResult, and Enter and Escape map to them, so the
 * caller uses ShowDialog's result to decide whether to read the properties. Each property reads
 * its control when called, so nothing is copied or checked at the moment OK is pressed.
 */
using System;
using System.Windows.Forms;

namespace JalviVan.Printing
{
    /// <summary>
    /// Definition of a custom magnetic encoder, one page per section of Custom.enc. The printer
    /// encoder association dialog writes the values to that file when this dialog returns OK.
    /// </summary>
    public class frmCustomEncoderSetup : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the three pages, titled Printer Device, Track Info General and Track Info Printer
        /// MagStripe; the first carries settings shared by all tracks, and the other two repeat one
        /// block per track.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Every setting is a label at x 10 paired with an input at x 200 on the same row: text
        /// boxes back the string properties, check boxes the bool ones and up-downs the int ones.
        /// </summary>
        private System.Windows.Forms.Label lbl_AllTracksFormat;
        private System.Windows.Forms.TextBox txt_AllTracksFormat;
        private System.Windows.Forms.Label lbl_AllTracksEscape;
        private System.Windows.Forms.CheckBox chk_AllTracksEscape;
        private System.Windows.Forms.Label lbl_StartCommand;
        private System.Windows.Forms.TextBox txt_StartCommand;
        private System.Windows.Forms.Label lbl_StartCommandEscape;
        private System.Windows.Forms.CheckBox chk_StartCommandEscape;
        private System.Windows.Forms.Label lbl_EndCommand;
        private System.Windows.Forms.TextBox txt_EndCommand;
        private System.Windows.Forms.Label lbl_EndCommandEscape;
        private System.Windows.Forms.CheckBox chk_EndCommandEscape;
        private System.Windows.Forms.Label lbl_EncodeUsingEscape;
        private System.Windows.Forms.CheckBox chk_EncodeUsingEscape;
        private System.Windows.Forms.Label lbl_EncCallSync;
        private System.Windows.Forms.CheckBox chk_EncCallSync;
        /// <summary>
        /// On this page tracks 1, 2 and 3 each get the same six inputs in the same order, and the
        /// property names follow that pattern with the track number.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lbl_Track1TrackFormat;
        private System.Windows.Forms.TextBox txt_Track1TrackFormat;
        private System.Windows.Forms.Label lbl_Track1ValidCharSet;
        private System.Windows.Forms.TextBox txt_Track1ValidCharSet;
        private System.Windows.Forms.Label lbl_Track1FieldSep;
        private System.Windows.Forms.TextBox txt_Track1FieldSep;
        private System.Windows.Forms.Label lbl_Track1MaxDataLength;
        /// <summary>
        /// The three up-downs accept whole numbers from 0 to 999 and start at 76, 37 and 104 for
        /// tracks 1, 2 and 3.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_Track1MaxDataLength;
        private System.Windows.Forms.Label lbl_Track1ConvertToUppercase;
        private System.Windows.Forms.CheckBox chk_Track1ConvertToUppercase;
        private System.Windows.Forms.Label lbl_Track1Erase;
        private System.Windows.Forms.CheckBox chk_Track1Erase;
        private System.Windows.Forms.Label lbl_Track2TrackFormat;
        private System.Windows.Forms.TextBox txt_Track2TrackFormat;
        private System.Windows.Forms.Label lbl_Track2ValidCharSet;
        private System.Windows.Forms.TextBox txt_Track2ValidCharSet;
        private System.Windows.Forms.Label lbl_Track2FieldSep;
        private System.Windows.Forms.TextBox txt_Track2FieldSep;
        private System.Windows.Forms.Label lbl_Track2MaxDataLength;
        private System.Windows.Forms.NumericUpDown num_Track2MaxDataLength;
        private System.Windows.Forms.Label lbl_Track2ConvertToUppercase;
        private System.Windows.Forms.CheckBox chk_Track2ConvertToUppercase;
        private System.Windows.Forms.Label lbl_Track2Erase;
        private System.Windows.Forms.CheckBox chk_Track2Erase;
        private System.Windows.Forms.Label lbl_Track3TrackFormat;
        private System.Windows.Forms.TextBox txt_Track3TrackFormat;
        private System.Windows.Forms.Label lbl_Track3ValidCharSet;
        private System.Windows.Forms.TextBox txt_Track3ValidCharSet;
        private System.Windows.Forms.Label lbl_Track3FieldSep;
        private System.Windows.Forms.TextBox txt_Track3FieldSep;
        private System.Windows.Forms.Label lbl_Track3MaxDataLength;
        private System.Windows.Forms.NumericUpDown num_Track3MaxDataLength;
        private System.Windows.Forms.Label lbl_Track3ConvertToUppercase;
        private System.Windows.Forms.CheckBox chk_Track3ConvertToUppercase;
        private System.Windows.Forms.Label lbl_Track3Erase;
        private System.Windows.Forms.CheckBox chk_Track3Erase;
        /// <summary>
        /// On this page each track gets five inputs; the track number is a text box starting at
        /// "1", "2" or "3".
        /// </summary>
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label lbl_Track1Escape;
        private System.Windows.Forms.CheckBox chk_Track1Escape;
        private System.Windows.Forms.Label lbl_Track1Number;
        private System.Windows.Forms.TextBox txt_Track1Number;
        private System.Windows.Forms.Label lbl_Track1StartString;
        private System.Windows.Forms.TextBox txt_Track1StartString;
        private System.Windows.Forms.Label lbl_Track1EndString;
        private System.Windows.Forms.TextBox txt_Track1EndString;
        private System.Windows.Forms.Label lbl_Track1EncodingFont;
        private System.Windows.Forms.TextBox txt_Track1EncodingFont;
        private System.Windows.Forms.Label lbl_Track2Escape;
        private System.Windows.Forms.CheckBox chk_Track2Escape;
        private System.Windows.Forms.Label lbl_Track2Number;
        private System.Windows.Forms.TextBox txt_Track2Number;
        private System.Windows.Forms.Label lbl_Track2StartString;
        private System.Windows.Forms.TextBox txt_Track2StartString;
        private System.Windows.Forms.Label lbl_Track2EndString;
        private System.Windows.Forms.TextBox txt_Track2EndString;
        private System.Windows.Forms.Label lbl_Track2EncodingFont;
        private System.Windows.Forms.TextBox txt_Track2EncodingFont;
        private System.Windows.Forms.Label lbl_Track3Escape;
        private System.Windows.Forms.CheckBox chk_Track3Escape;
        private System.Windows.Forms.Label lbl_Track3Number;
        private System.Windows.Forms.TextBox txt_Track3Number;
        private System.Windows.Forms.Label lbl_Track3StartString;
        private System.Windows.Forms.TextBox txt_Track3StartString;
        private System.Windows.Forms.Label lbl_Track3EndString;
        private System.Windows.Forms.TextBox txt_Track3EndString;
        private System.Windows.Forms.Label lbl_Track3EncodingFont;
        private System.Windows.Forms.TextBox txt_Track3EncodingFont;
        /// <summary>
        /// Neither button has a Click handler, so a blank or mistyped field still closes the dialog
        /// with OK.
        /// </summary>
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;

        /// <summary>
        /// All default values come from InitializeComponent; the constructor sets nothing else.
        /// </summary>
        public frmCustomEncoderSetup()
        {
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// Returned exactly as typed, with no trimming; an empty box gives an empty string, as do
        /// the other text-backed properties.
        /// </summary>
        public string AllTracksFormat
        {
            get { return txt_AllTracksFormat.Text; }
        }

        /// <summary>
        /// Like the other check-box properties, this is the box's Checked state; all boxes start
        /// unchecked except the one behind Track1ConvertToUppercase.
        /// </summary>
        public bool AllTracksEscape
        {
            get { return chk_AllTracksEscape.Checked; }
        }

        public string StartCommand
        {
            get { return txt_StartCommand.Text; }
        }

        public bool StartCommandEscape
        {
            get { return chk_StartCommandEscape.Checked; }
        }

        public string EndCommand
        {
            get { return txt_EndCommand.Text; }
        }

        public bool EndCommandEscape
        {
            get { return chk_EndCommandEscape.Checked; }
        }

        public bool EncodeUsingEscape
        {
            get { return chk_EncodeUsingEscape.Checked; }
        }

        public bool EncCallSync
        {
            get { return chk_EncCallSync.Checked; }
        }

        public string Track1TrackFormat
        {
            get { return txt_Track1TrackFormat.Text; }
        }

        public string Track1ValidCharSet
        {
            get { return txt_Track1ValidCharSet.Text; }
        }

        /// <summary>
        /// Starts as "^", while tracks 2 and 3 start as "="; the whole box is returned, so the
        /// separator may be empty or longer than one character.
        /// </summary>
        public string Track1FieldSep
        {
            get { return txt_Track1FieldSep.Text; }
        }

        /// <summary>
        /// Convert.ToInt32 is exact here because the up-down has no decimal places and a range of 0
        /// to 999; the default gives 76.
        /// </summary>
        public int Track1MaxDataLength
        {
            get { return Convert.ToInt32(num_Track1MaxDataLength.Value); }
        }

        /// <summary>
        /// Starts true unless cleared; the matching properties for tracks 2 and 3 start false.
        /// </summary>
        public bool Track1ConvertToUppercase
        {
            get { return chk_Track1ConvertToUppercase.Checked; }
        }

        public bool Track1Erase
        {
            get { return chk_Track1Erase.Checked; }
        }

        public string Track2TrackFormat
        {
            get { return txt_Track2TrackFormat.Text; }
        }

        public string Track2ValidCharSet
        {
            get { return txt_Track2ValidCharSet.Text; }
        }

        public string Track2FieldSep
        {
            get { return txt_Track2FieldSep.Text; }
        }

        public int Track2MaxDataLength
        {
            get { return Convert.ToInt32(num_Track2MaxDataLength.Value); }
        }

        public bool Track2ConvertToUppercase
        {
            get { return chk_Track2ConvertToUppercase.Checked; }
        }

        public bool Track2Erase
        {
            get { return chk_Track2Erase.Checked; }
        }

        public string Track3TrackFormat
        {
            get { return txt_Track3TrackFormat.Text; }
        }

        public string Track3ValidCharSet
        {
            get { return txt_Track3ValidCharSet.Text; }
        }

        public string Track3FieldSep
        {
            get { return txt_Track3FieldSep.Text; }
        }

        /// <summary>
        /// Starts at 104, the largest default of the three; the same 0 to 999 range applies.
        /// </summary>
        public int Track3MaxDataLength
        {
            get { return Convert.ToInt32(num_Track3MaxDataLength.Value); }
        }

        public bool Track3ConvertToUppercase
        {
            get { return chk_Track3ConvertToUppercase.Checked; }
        }

        public bool Track3Erase
        {
            get { return chk_Track3Erase.Checked; }
        }

        public bool Track1Escape
        {
            get { return chk_Track1Escape.Checked; }
        }

        /// <summary>
        /// Comes back as a string exactly as typed, so an empty or non-numeric value is not caught
        /// here.
        /// </summary>
        public string Track1Number
        {
            get { return txt_Track1Number.Text; }
        }

        public string Track1StartString
        {
            get { return txt_Track1StartString.Text; }
        }

        public string Track1EndString
        {
            get { return txt_Track1EndString.Text; }
        }

        public string Track1EncodingFont
        {
            get { return txt_Track1EncodingFont.Text; }
        }

        public bool Track2Escape
        {
            get { return chk_Track2Escape.Checked; }
        }

        public string Track2Number
        {
            get { return txt_Track2Number.Text; }
        }

        public string Track2StartString
        {
            get { return txt_Track2StartString.Text; }
        }

        public string Track2EndString
        {
            get { return txt_Track2EndString.Text; }
        }

        public string Track2EncodingFont
        {
            get { return txt_Track2EncodingFont.Text; }
        }

        public bool Track3Escape
        {
            get { return chk_Track3Escape.Checked; }
        }

        public string Track3Number
        {
            get { return txt_Track3Number.Text; }
        }

        public string Track3StartString
        {
            get { return txt_Track3StartString.Text; }
        }

        public string Track3EndString
        {
            get { return txt_Track3EndString.Text; }
        }

        /// <summary>
        /// Starts empty, as do all the start, end and encoding-font boxes on the MagStripe page.
        /// </summary>
        public string Track3EncodingFont
        {
            get { return txt_Track3EncodingFont.Text; }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// InitializeComponent never creates this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With components null only base.Dispose does work; disposing the form also disposes the
        /// tab control, the buttons and every control on the pages.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the form and pages and the up-downs are in BeginInit while
        /// properties are set, then all are resumed at the end. Each up-down gets its Maximum of
        /// 999 before its Value; track 3's 104 is above the NumericUpDown default Maximum of 100.
        /// Pages are 462 by 362 pixels with AutoScroll on: rows 26 pixels apart reach y 474 (454 +
        /// 20) on Track Info General and y 396 on the MagStripe page, so both scroll, while Printer
        /// Device ends at y 214.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbl_AllTracksFormat = new System.Windows.Forms.Label();
            this.txt_AllTracksFormat = new System.Windows.Forms.TextBox();
            this.lbl_AllTracksEscape = new System.Windows.Forms.Label();
            this.chk_AllTracksEscape = new System.Windows.Forms.CheckBox();
            this.lbl_StartCommand = new System.Windows.Forms.Label();
            this.txt_StartCommand = new System.Windows.Forms.TextBox();
            this.lbl_StartCommandEscape = new System.Windows.Forms.Label();
            this.chk_StartCommandEscape = new System.Windows.Forms.CheckBox();
            this.lbl_EndCommand = new System.Windows.Forms.Label();
            this.txt_EndCommand = new System.Windows.Forms.TextBox();
            this.lbl_EndCommandEscape = new System.Windows.Forms.Label();
            this.chk_EndCommandEscape = new System.Windows.Forms.CheckBox();
            this.lbl_EncodeUsingEscape = new System.Windows.Forms.Label();
            this.chk_EncodeUsingEscape = new System.Windows.Forms.CheckBox();
            this.lbl_EncCallSync = new System.Windows.Forms.Label();
            this.chk_EncCallSync = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lbl_Track1TrackFormat = new System.Windows.Forms.Label();
            this.txt_Track1TrackFormat = new System.Windows.Forms.TextBox();
            this.lbl_Track1ValidCharSet = new System.Windows.Forms.Label();
            this.txt_Track1ValidCharSet = new System.Windows.Forms.TextBox();
            this.lbl_Track1FieldSep = new System.Windows.Forms.Label();
            this.txt_Track1FieldSep = new System.Windows.Forms.TextBox();
            this.lbl_Track1MaxDataLength = new System.Windows.Forms.Label();
            this.num_Track1MaxDataLength = new System.Windows.Forms.NumericUpDown();
            this.lbl_Track1ConvertToUppercase = new System.Windows.Forms.Label();
            this.chk_Track1ConvertToUppercase = new System.Windows.Forms.CheckBox();
            this.lbl_Track1Erase = new System.Windows.Forms.Label();
            this.chk_Track1Erase = new System.Windows.Forms.CheckBox();
            this.lbl_Track2TrackFormat = new System.Windows.Forms.Label();
            this.txt_Track2TrackFormat = new System.Windows.Forms.TextBox();
            this.lbl_Track2ValidCharSet = new System.Windows.Forms.Label();
            this.txt_Track2ValidCharSet = new System.Windows.Forms.TextBox();
            this.lbl_Track2FieldSep = new System.Windows.Forms.Label();
            this.txt_Track2FieldSep = new System.Windows.Forms.TextBox();
            this.lbl_Track2MaxDataLength = new System.Windows.Forms.Label();
            this.num_Track2MaxDataLength = new System.Windows.Forms.NumericUpDown();
            this.lbl_Track2ConvertToUppercase = new System.Windows.Forms.Label();
            this.chk_Track2ConvertToUppercase = new System.Windows.Forms.CheckBox();
            this.lbl_Track2Erase = new System.Windows.Forms.Label();
            this.chk_Track2Erase = new System.Windows.Forms.CheckBox();
            this.lbl_Track3TrackFormat = new System.Windows.Forms.Label();
            this.txt_Track3TrackFormat = new System.Windows.Forms.TextBox();
            this.lbl_Track3ValidCharSet = new System.Windows.Forms.Label();
            this.txt_Track3ValidCharSet = new System.Windows.Forms.TextBox();
            this.lbl_Track3FieldSep = new System.Windows.Forms.Label();
            this.txt_Track3FieldSep = new System.Windows.Forms.TextBox();
            this.lbl_Track3MaxDataLength = new System.Windows.Forms.Label();
            this.num_Track3MaxDataLength = new System.Windows.Forms.NumericUpDown();
            this.lbl_Track3ConvertToUppercase = new System.Windows.Forms.Label();
            this.chk_Track3ConvertToUppercase = new System.Windows.Forms.CheckBox();
            this.lbl_Track3Erase = new System.Windows.Forms.Label();
            this.chk_Track3Erase = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lbl_Track1Escape = new System.Windows.Forms.Label();
            this.chk_Track1Escape = new System.Windows.Forms.CheckBox();
            this.lbl_Track1Number = new System.Windows.Forms.Label();
            this.txt_Track1Number = new System.Windows.Forms.TextBox();
            this.lbl_Track1StartString = new System.Windows.Forms.Label();
            this.txt_Track1StartString = new System.Windows.Forms.TextBox();
            this.lbl_Track1EndString = new System.Windows.Forms.Label();
            this.txt_Track1EndString = new System.Windows.Forms.TextBox();
            this.lbl_Track1EncodingFont = new System.Windows.Forms.Label();
            this.txt_Track1EncodingFont = new System.Windows.Forms.TextBox();
            this.lbl_Track2Escape = new System.Windows.Forms.Label();
            this.chk_Track2Escape = new System.Windows.Forms.CheckBox();
            this.lbl_Track2Number = new System.Windows.Forms.Label();
            this.txt_Track2Number = new System.Windows.Forms.TextBox();
            this.lbl_Track2StartString = new System.Windows.Forms.Label();
            this.txt_Track2StartString = new System.Windows.Forms.TextBox();
            this.lbl_Track2EndString = new System.Windows.Forms.Label();
            this.txt_Track2EndString = new System.Windows.Forms.TextBox();
            this.lbl_Track2EncodingFont = new System.Windows.Forms.Label();
            this.txt_Track2EncodingFont = new System.Windows.Forms.TextBox();
            this.lbl_Track3Escape = new System.Windows.Forms.Label();
            this.chk_Track3Escape = new System.Windows.Forms.CheckBox();
            this.lbl_Track3Number = new System.Windows.Forms.Label();
            this.txt_Track3Number = new System.Windows.Forms.TextBox();
            this.lbl_Track3StartString = new System.Windows.Forms.Label();
            this.txt_Track3StartString = new System.Windows.Forms.TextBox();
            this.lbl_Track3EndString = new System.Windows.Forms.Label();
            this.txt_Track3EndString = new System.Windows.Forms.TextBox();
            this.lbl_Track3EncodingFont = new System.Windows.Forms.Label();
            this.txt_Track3EncodingFont = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Track1MaxDataLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Track2MaxDataLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Track3MaxDataLength)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(470, 388);
            this.tabControl1.TabIndex = 0;
            // 
            // lbl_AllTracksFormat
            // 
            this.lbl_AllTracksFormat.AutoSize = true;
            this.lbl_AllTracksFormat.Location = new System.Drawing.Point(10, 15);
            this.lbl_AllTracksFormat.Name = "lbl_AllTracksFormat";
            this.lbl_AllTracksFormat.Text = "All tracks format";
            this.lbl_AllTracksFormat.TabIndex = 0;
            // 
            // txt_AllTracksFormat
            // 
            this.txt_AllTracksFormat.Location = new System.Drawing.Point(200, 12);
            this.txt_AllTracksFormat.Name = "txt_AllTracksFormat";
            this.txt_AllTracksFormat.Size = new System.Drawing.Size(230, 20);
            this.txt_AllTracksFormat.TabIndex = 1;
            // 
            // lbl_AllTracksEscape
            // 
            this.lbl_AllTracksEscape.AutoSize = true;
            this.lbl_AllTracksEscape.Location = new System.Drawing.Point(10, 41);
            this.lbl_AllTracksEscape.Name = "lbl_AllTracksEscape";
            this.lbl_AllTracksEscape.Text = "All tracks escape";
            this.lbl_AllTracksEscape.TabIndex = 2;
            // 
            // chk_AllTracksEscape
            // 
            this.chk_AllTracksEscape.Location = new System.Drawing.Point(200, 38);
            this.chk_AllTracksEscape.Name = "chk_AllTracksEscape";
            this.chk_AllTracksEscape.Size = new System.Drawing.Size(20, 20);
            this.chk_AllTracksEscape.UseVisualStyleBackColor = true;
            this.chk_AllTracksEscape.TabIndex = 3;
            // 
            // lbl_StartCommand
            // 
            this.lbl_StartCommand.AutoSize = true;
            this.lbl_StartCommand.Location = new System.Drawing.Point(10, 67);
            this.lbl_StartCommand.Name = "lbl_StartCommand";
            this.lbl_StartCommand.Text = "Start command";
            this.lbl_StartCommand.TabIndex = 4;
            // 
            // txt_StartCommand
            // 
            this.txt_StartCommand.Location = new System.Drawing.Point(200, 64);
            this.txt_StartCommand.Name = "txt_StartCommand";
            this.txt_StartCommand.Size = new System.Drawing.Size(230, 20);
            this.txt_StartCommand.TabIndex = 5;
            // 
            // lbl_StartCommandEscape
            // 
            this.lbl_StartCommandEscape.AutoSize = true;
            this.lbl_StartCommandEscape.Location = new System.Drawing.Point(10, 93);
            this.lbl_StartCommandEscape.Name = "lbl_StartCommandEscape";
            this.lbl_StartCommandEscape.Text = "Start command escape";
            this.lbl_StartCommandEscape.TabIndex = 6;
            // 
            // chk_StartCommandEscape
            // 
            this.chk_StartCommandEscape.Location = new System.Drawing.Point(200, 90);
            this.chk_StartCommandEscape.Name = "chk_StartCommandEscape";
            this.chk_StartCommandEscape.Size = new System.Drawing.Size(20, 20);
            this.chk_StartCommandEscape.UseVisualStyleBackColor = true;
            this.chk_StartCommandEscape.TabIndex = 7;
            // 
            // lbl_EndCommand
            // 
            this.lbl_EndCommand.AutoSize = true;
            this.lbl_EndCommand.Location = new System.Drawing.Point(10, 119);
            this.lbl_EndCommand.Name = "lbl_EndCommand";
            this.lbl_EndCommand.Text = "End command";
            this.lbl_EndCommand.TabIndex = 8;
            // 
            // txt_EndCommand
            // 
            this.txt_EndCommand.Location = new System.Drawing.Point(200, 116);
            this.txt_EndCommand.Name = "txt_EndCommand";
            this.txt_EndCommand.Size = new System.Drawing.Size(230, 20);
            this.txt_EndCommand.TabIndex = 9;
            // 
            // lbl_EndCommandEscape
            // 
            this.lbl_EndCommandEscape.AutoSize = true;
            this.lbl_EndCommandEscape.Location = new System.Drawing.Point(10, 145);
            this.lbl_EndCommandEscape.Name = "lbl_EndCommandEscape";
            this.lbl_EndCommandEscape.Text = "End command escape";
            this.lbl_EndCommandEscape.TabIndex = 10;
            // 
            // chk_EndCommandEscape
            // 
            this.chk_EndCommandEscape.Location = new System.Drawing.Point(200, 142);
            this.chk_EndCommandEscape.Name = "chk_EndCommandEscape";
            this.chk_EndCommandEscape.Size = new System.Drawing.Size(20, 20);
            this.chk_EndCommandEscape.UseVisualStyleBackColor = true;
            this.chk_EndCommandEscape.TabIndex = 11;
            // 
            // lbl_EncodeUsingEscape
            // 
            this.lbl_EncodeUsingEscape.AutoSize = true;
            this.lbl_EncodeUsingEscape.Location = new System.Drawing.Point(10, 171);
            this.lbl_EncodeUsingEscape.Name = "lbl_EncodeUsingEscape";
            this.lbl_EncodeUsingEscape.Text = "Encode using escape";
            this.lbl_EncodeUsingEscape.TabIndex = 12;
            // 
            // chk_EncodeUsingEscape
            // 
            this.chk_EncodeUsingEscape.Location = new System.Drawing.Point(200, 168);
            this.chk_EncodeUsingEscape.Name = "chk_EncodeUsingEscape";
            this.chk_EncodeUsingEscape.Size = new System.Drawing.Size(20, 20);
            this.chk_EncodeUsingEscape.UseVisualStyleBackColor = true;
            this.chk_EncodeUsingEscape.TabIndex = 13;
            // 
            // lbl_EncCallSync
            // 
            this.lbl_EncCallSync.AutoSize = true;
            this.lbl_EncCallSync.Location = new System.Drawing.Point(10, 197);
            this.lbl_EncCallSync.Name = "lbl_EncCallSync";
            this.lbl_EncCallSync.Text = "Synchronous encoder call";
            this.lbl_EncCallSync.TabIndex = 14;
            // 
            // chk_EncCallSync
            // 
            this.chk_EncCallSync.Location = new System.Drawing.Point(200, 194);
            this.chk_EncCallSync.Name = "chk_EncCallSync";
            this.chk_EncCallSync.Size = new System.Drawing.Size(20, 20);
            this.chk_EncCallSync.UseVisualStyleBackColor = true;
            this.chk_EncCallSync.TabIndex = 15;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.lbl_AllTracksFormat);
            this.tabPage1.Controls.Add(this.txt_AllTracksFormat);
            this.tabPage1.Controls.Add(this.lbl_AllTracksEscape);
            this.tabPage1.Controls.Add(this.chk_AllTracksEscape);
            this.tabPage1.Controls.Add(this.lbl_StartCommand);
            this.tabPage1.Controls.Add(this.txt_StartCommand);
            this.tabPage1.Controls.Add(this.lbl_StartCommandEscape);
            this.tabPage1.Controls.Add(this.chk_StartCommandEscape);
            this.tabPage1.Controls.Add(this.lbl_EndCommand);
            this.tabPage1.Controls.Add(this.txt_EndCommand);
            this.tabPage1.Controls.Add(this.lbl_EndCommandEscape);
            this.tabPage1.Controls.Add(this.chk_EndCommandEscape);
            this.tabPage1.Controls.Add(this.lbl_EncodeUsingEscape);
            this.tabPage1.Controls.Add(this.chk_EncodeUsingEscape);
            this.tabPage1.Controls.Add(this.lbl_EncCallSync);
            this.tabPage1.Controls.Add(this.chk_EncCallSync);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(462, 362);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Printer Device";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbl_Track1TrackFormat
            // 
            this.lbl_Track1TrackFormat.AutoSize = true;
            this.lbl_Track1TrackFormat.Location = new System.Drawing.Point(10, 15);
            this.lbl_Track1TrackFormat.Name = "lbl_Track1TrackFormat";
            this.lbl_Track1TrackFormat.Text = "Track 1 format";
            this.lbl_Track1TrackFormat.TabIndex = 16;
            // 
            // txt_Track1TrackFormat
            // 
            this.txt_Track1TrackFormat.Location = new System.Drawing.Point(200, 12);
            this.txt_Track1TrackFormat.Name = "txt_Track1TrackFormat";
            this.txt_Track1TrackFormat.Size = new System.Drawing.Size(230, 20);
            this.txt_Track1TrackFormat.TabIndex = 17;
            // 
            // lbl_Track1ValidCharSet
            // 
            this.lbl_Track1ValidCharSet.AutoSize = true;
            this.lbl_Track1ValidCharSet.Location = new System.Drawing.Point(10, 41);
            this.lbl_Track1ValidCharSet.Name = "lbl_Track1ValidCharSet";
            this.lbl_Track1ValidCharSet.Text = "Track 1 valid characters";
            this.lbl_Track1ValidCharSet.TabIndex = 18;
            // 
            // txt_Track1ValidCharSet
            // 
            this.txt_Track1ValidCharSet.Location = new System.Drawing.Point(200, 38);
            this.txt_Track1ValidCharSet.Name = "txt_Track1ValidCharSet";
            this.txt_Track1ValidCharSet.Size = new System.Drawing.Size(230, 20);
            this.txt_Track1ValidCharSet.TabIndex = 19;
            // 
            // lbl_Track1FieldSep
            // 
            this.lbl_Track1FieldSep.AutoSize = true;
            this.lbl_Track1FieldSep.Location = new System.Drawing.Point(10, 67);
            this.lbl_Track1FieldSep.Name = "lbl_Track1FieldSep";
            this.lbl_Track1FieldSep.Text = "Track 1 field separator";
            this.lbl_Track1FieldSep.TabIndex = 20;
            // 
            // txt_Track1FieldSep
            // 
            this.txt_Track1FieldSep.Location = new System.Drawing.Point(200, 64);
            this.txt_Track1FieldSep.Name = "txt_Track1FieldSep";
            this.txt_Track1FieldSep.Size = new System.Drawing.Size(230, 20);
            this.txt_Track1FieldSep.Text = "^";
            this.txt_Track1FieldSep.TabIndex = 21;
            // 
            // lbl_Track1MaxDataLength
            // 
            this.lbl_Track1MaxDataLength.AutoSize = true;
            this.lbl_Track1MaxDataLength.Location = new System.Drawing.Point(10, 93);
            this.lbl_Track1MaxDataLength.Name = "lbl_Track1MaxDataLength";
            this.lbl_Track1MaxDataLength.Text = "Track 1 maximum data length";
            this.lbl_Track1MaxDataLength.TabIndex = 22;
            // 
            // num_Track1MaxDataLength
            // 
            this.num_Track1MaxDataLength.Location = new System.Drawing.Point(200, 90);
            this.num_Track1MaxDataLength.Name = "num_Track1MaxDataLength";
            this.num_Track1MaxDataLength.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.num_Track1MaxDataLength.Size = new System.Drawing.Size(80, 20);
            this.num_Track1MaxDataLength.Value = new decimal(new int[] { 76, 0, 0, 0 });
            this.num_Track1MaxDataLength.TabIndex = 23;
            // 
            // lbl_Track1ConvertToUppercase
            // 
            this.lbl_Track1ConvertToUppercase.AutoSize = true;
            this.lbl_Track1ConvertToUppercase.Location = new System.Drawing.Point(10, 119);
            this.lbl_Track1ConvertToUppercase.Name = "lbl_Track1ConvertToUppercase";
            this.lbl_Track1ConvertToUppercase.Text = "Track 1 convert to uppercase";
            this.lbl_Track1ConvertToUppercase.TabIndex = 24;
            // 
            // chk_Track1ConvertToUppercase
            // 
            this.chk_Track1ConvertToUppercase.Location = new System.Drawing.Point(200, 116);
            this.chk_Track1ConvertToUppercase.Name = "chk_Track1ConvertToUppercase";
            this.chk_Track1ConvertToUppercase.Size = new System.Drawing.Size(20, 20);
            this.chk_Track1ConvertToUppercase.UseVisualStyleBackColor = true;
            this.chk_Track1ConvertToUppercase.Checked = true;
            this.chk_Track1ConvertToUppercase.TabIndex = 25;
            // 
            // lbl_Track1Erase
            // 
            this.lbl_Track1Erase.AutoSize = true;
            this.lbl_Track1Erase.Location = new System.Drawing.Point(10, 145);
            this.lbl_Track1Erase.Name = "lbl_Track1Erase";
            this.lbl_Track1Erase.Text = "Track 1 erase";
            this.lbl_Track1Erase.TabIndex = 26;
            // 
            // chk_Track1Erase
            // 
            this.chk_Track1Erase.Location = new System.Drawing.Point(200, 142);
            this.chk_Track1Erase.Name = "chk_Track1Erase";
            this.chk_Track1Erase.Size = new System.Drawing.Size(20, 20);
            this.chk_Track1Erase.UseVisualStyleBackColor = true;
            this.chk_Track1Erase.TabIndex = 27;
            // 
            // lbl_Track2TrackFormat
            // 
            this.lbl_Track2TrackFormat.AutoSize = true;
            this.lbl_Track2TrackFormat.Location = new System.Drawing.Point(10, 171);
            this.lbl_Track2TrackFormat.Name = "lbl_Track2TrackFormat";
            this.lbl_Track2TrackFormat.Text = "Track 2 format";
            this.lbl_Track2TrackFormat.TabIndex = 28;
            // 
            // txt_Track2TrackFormat
            // 
            this.txt_Track2TrackFormat.Location = new System.Drawing.Point(200, 168);
            this.txt_Track2TrackFormat.Name = "txt_Track2TrackFormat";
            this.txt_Track2TrackFormat.Size = new System.Drawing.Size(230, 20);
            this.txt_Track2TrackFormat.TabIndex = 29;
            // 
            // lbl_Track2ValidCharSet
            // 
            this.lbl_Track2ValidCharSet.AutoSize = true;
            this.lbl_Track2ValidCharSet.Location = new System.Drawing.Point(10, 197);
            this.lbl_Track2ValidCharSet.Name = "lbl_Track2ValidCharSet";
            this.lbl_Track2ValidCharSet.Text = "Track 2 valid characters";
            this.lbl_Track2ValidCharSet.TabIndex = 30;
            // 
            // txt_Track2ValidCharSet
            // 
            this.txt_Track2ValidCharSet.Location = new System.Drawing.Point(200, 194);
            this.txt_Track2ValidCharSet.Name = "txt_Track2ValidCharSet";
            this.txt_Track2ValidCharSet.Size = new System.Drawing.Size(230, 20);
            this.txt_Track2ValidCharSet.TabIndex = 31;
            // 
            // lbl_Track2FieldSep
            // 
            this.lbl_Track2FieldSep.AutoSize = true;
            this.lbl_Track2FieldSep.Location = new System.Drawing.Point(10, 223);
            this.lbl_Track2FieldSep.Name = "lbl_Track2FieldSep";
            this.lbl_Track2FieldSep.Text = "Track 2 field separator";
            this.lbl_Track2FieldSep.TabIndex = 32;
            // 
            // txt_Track2FieldSep
            // 
            this.txt_Track2FieldSep.Location = new System.Drawing.Point(200, 220);
            this.txt_Track2FieldSep.Name = "txt_Track2FieldSep";
            this.txt_Track2FieldSep.Size = new System.Drawing.Size(230, 20);
            this.txt_Track2FieldSep.Text = "=";
            this.txt_Track2FieldSep.TabIndex = 33;
            // 
            // lbl_Track2MaxDataLength
            // 
            this.lbl_Track2MaxDataLength.AutoSize = true;
            this.lbl_Track2MaxDataLength.Location = new System.Drawing.Point(10, 249);
            this.lbl_Track2MaxDataLength.Name = "lbl_Track2MaxDataLength";
            this.lbl_Track2MaxDataLength.Text = "Track 2 maximum data length";
            this.lbl_Track2MaxDataLength.TabIndex = 34;
            // 
            // num_Track2MaxDataLength
            // 
            this.num_Track2MaxDataLength.Location = new System.Drawing.Point(200, 246);
            this.num_Track2MaxDataLength.Name = "num_Track2MaxDataLength";
            this.num_Track2MaxDataLength.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.num_Track2MaxDataLength.Size = new System.Drawing.Size(80, 20);
            this.num_Track2MaxDataLength.Value = new decimal(new int[] { 37, 0, 0, 0 });
            this.num_Track2MaxDataLength.TabIndex = 35;
            // 
            // lbl_Track2ConvertToUppercase
            // 
            this.lbl_Track2ConvertToUppercase.AutoSize = true;
            this.lbl_Track2ConvertToUppercase.Location = new System.Drawing.Point(10, 275);
            this.lbl_Track2ConvertToUppercase.Name = "lbl_Track2ConvertToUppercase";
            this.lbl_Track2ConvertToUppercase.Text = "Track 2 convert to uppercase";
            this.lbl_Track2ConvertToUppercase.TabIndex = 36;
            // 
            // chk_Track2ConvertToUppercase
            // 
            this.chk_Track2ConvertToUppercase.Location = new System.Drawing.Point(200, 272);
            this.chk_Track2ConvertToUppercase.Name = "chk_Track2ConvertToUppercase";
            this.chk_Track2ConvertToUppercase.Size = new System.Drawing.Size(20, 20);
            this.chk_Track2ConvertToUppercase.UseVisualStyleBackColor = true;
            this.chk_Track2ConvertToUppercase.TabIndex = 37;
            // 
            // lbl_Track2Erase
            // 
            this.lbl_Track2Erase.AutoSize = true;
            this.lbl_Track2Erase.Location = new System.Drawing.Point(10, 301);
            this.lbl_Track2Erase.Name = "lbl_Track2Erase";
            this.lbl_Track2Erase.Text = "Track 2 erase";
            this.lbl_Track2Erase.TabIndex = 38;
            // 
            // chk_Track2Erase
            // 
            this.chk_Track2Erase.Location = new System.Drawing.Point(200, 298);
            this.chk_Track2Erase.Name = "chk_Track2Erase";
            this.chk_Track2Erase.Size = new System.Drawing.Size(20, 20);
            this.chk_Track2Erase.UseVisualStyleBackColor = true;
            this.chk_Track2Erase.TabIndex = 39;
            // 
            // lbl_Track3TrackFormat
            // 
            this.lbl_Track3TrackFormat.AutoSize = true;
            this.lbl_Track3TrackFormat.Location = new System.Drawing.Point(10, 327);
            this.lbl_Track3TrackFormat.Name = "lbl_Track3TrackFormat";
            this.lbl_Track3TrackFormat.Text = "Track 3 format";
            this.lbl_Track3TrackFormat.TabIndex = 40;
            // 
            // txt_Track3TrackFormat
            // 
            this.txt_Track3TrackFormat.Location = new System.Drawing.Point(200, 324);
            this.txt_Track3TrackFormat.Name = "txt_Track3TrackFormat";
            this.txt_Track3TrackFormat.Size = new System.Drawing.Size(230, 20);
            this.txt_Track3TrackFormat.TabIndex = 41;
            // 
            // lbl_Track3ValidCharSet
            // 
            this.lbl_Track3ValidCharSet.AutoSize = true;
            this.lbl_Track3ValidCharSet.Location = new System.Drawing.Point(10, 353);
            this.lbl_Track3ValidCharSet.Name = "lbl_Track3ValidCharSet";
            this.lbl_Track3ValidCharSet.Text = "Track 3 valid characters";
            this.lbl_Track3ValidCharSet.TabIndex = 42;
            // 
            // txt_Track3ValidCharSet
            // 
            this.txt_Track3ValidCharSet.Location = new System.Drawing.Point(200, 350);
            this.txt_Track3ValidCharSet.Name = "txt_Track3ValidCharSet";
            this.txt_Track3ValidCharSet.Size = new System.Drawing.Size(230, 20);
            this.txt_Track3ValidCharSet.TabIndex = 43;
            // 
            // lbl_Track3FieldSep
            // 
            this.lbl_Track3FieldSep.AutoSize = true;
            this.lbl_Track3FieldSep.Location = new System.Drawing.Point(10, 379);
            this.lbl_Track3FieldSep.Name = "lbl_Track3FieldSep";
            this.lbl_Track3FieldSep.Text = "Track 3 field separator";
            this.lbl_Track3FieldSep.TabIndex = 44;
            // 
            // txt_Track3FieldSep
            // 
            this.txt_Track3FieldSep.Location = new System.Drawing.Point(200, 376);
            this.txt_Track3FieldSep.Name = "txt_Track3FieldSep";
            this.txt_Track3FieldSep.Size = new System.Drawing.Size(230, 20);
            this.txt_Track3FieldSep.Text = "=";
            this.txt_Track3FieldSep.TabIndex = 45;
            // 
            // lbl_Track3MaxDataLength
            // 
            this.lbl_Track3MaxDataLength.AutoSize = true;
            this.lbl_Track3MaxDataLength.Location = new System.Drawing.Point(10, 405);
            this.lbl_Track3MaxDataLength.Name = "lbl_Track3MaxDataLength";
            this.lbl_Track3MaxDataLength.Text = "Track 3 maximum data length";
            this.lbl_Track3MaxDataLength.TabIndex = 46;
            // 
            // num_Track3MaxDataLength
            // 
            this.num_Track3MaxDataLength.Location = new System.Drawing.Point(200, 402);
            this.num_Track3MaxDataLength.Name = "num_Track3MaxDataLength";
            this.num_Track3MaxDataLength.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.num_Track3MaxDataLength.Size = new System.Drawing.Size(80, 20);
            this.num_Track3MaxDataLength.Value = new decimal(new int[] { 104, 0, 0, 0 });
            this.num_Track3MaxDataLength.TabIndex = 47;
            // 
            // lbl_Track3ConvertToUppercase
            // 
            this.lbl_Track3ConvertToUppercase.AutoSize = true;
            this.lbl_Track3ConvertToUppercase.Location = new System.Drawing.Point(10, 431);
            this.lbl_Track3ConvertToUppercase.Name = "lbl_Track3ConvertToUppercase";
            this.lbl_Track3ConvertToUppercase.Text = "Track 3 convert to uppercase";
            this.lbl_Track3ConvertToUppercase.TabIndex = 48;
            // 
            // chk_Track3ConvertToUppercase
            // 
            this.chk_Track3ConvertToUppercase.Location = new System.Drawing.Point(200, 428);
            this.chk_Track3ConvertToUppercase.Name = "chk_Track3ConvertToUppercase";
            this.chk_Track3ConvertToUppercase.Size = new System.Drawing.Size(20, 20);
            this.chk_Track3ConvertToUppercase.UseVisualStyleBackColor = true;
            this.chk_Track3ConvertToUppercase.TabIndex = 49;
            // 
            // lbl_Track3Erase
            // 
            this.lbl_Track3Erase.AutoSize = true;
            this.lbl_Track3Erase.Location = new System.Drawing.Point(10, 457);
            this.lbl_Track3Erase.Name = "lbl_Track3Erase";
            this.lbl_Track3Erase.Text = "Track 3 erase";
            this.lbl_Track3Erase.TabIndex = 50;
            // 
            // chk_Track3Erase
            // 
            this.chk_Track3Erase.Location = new System.Drawing.Point(200, 454);
            this.chk_Track3Erase.Name = "chk_Track3Erase";
            this.chk_Track3Erase.Size = new System.Drawing.Size(20, 20);
            this.chk_Track3Erase.UseVisualStyleBackColor = true;
            this.chk_Track3Erase.TabIndex = 51;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.lbl_Track1TrackFormat);
            this.tabPage2.Controls.Add(this.txt_Track1TrackFormat);
            this.tabPage2.Controls.Add(this.lbl_Track1ValidCharSet);
            this.tabPage2.Controls.Add(this.txt_Track1ValidCharSet);
            this.tabPage2.Controls.Add(this.lbl_Track1FieldSep);
            this.tabPage2.Controls.Add(this.txt_Track1FieldSep);
            this.tabPage2.Controls.Add(this.lbl_Track1MaxDataLength);
            this.tabPage2.Controls.Add(this.num_Track1MaxDataLength);
            this.tabPage2.Controls.Add(this.lbl_Track1ConvertToUppercase);
            this.tabPage2.Controls.Add(this.chk_Track1ConvertToUppercase);
            this.tabPage2.Controls.Add(this.lbl_Track1Erase);
            this.tabPage2.Controls.Add(this.chk_Track1Erase);
            this.tabPage2.Controls.Add(this.lbl_Track2TrackFormat);
            this.tabPage2.Controls.Add(this.txt_Track2TrackFormat);
            this.tabPage2.Controls.Add(this.lbl_Track2ValidCharSet);
            this.tabPage2.Controls.Add(this.txt_Track2ValidCharSet);
            this.tabPage2.Controls.Add(this.lbl_Track2FieldSep);
            this.tabPage2.Controls.Add(this.txt_Track2FieldSep);
            this.tabPage2.Controls.Add(this.lbl_Track2MaxDataLength);
            this.tabPage2.Controls.Add(this.num_Track2MaxDataLength);
            this.tabPage2.Controls.Add(this.lbl_Track2ConvertToUppercase);
            this.tabPage2.Controls.Add(this.chk_Track2ConvertToUppercase);
            this.tabPage2.Controls.Add(this.lbl_Track2Erase);
            this.tabPage2.Controls.Add(this.chk_Track2Erase);
            this.tabPage2.Controls.Add(this.lbl_Track3TrackFormat);
            this.tabPage2.Controls.Add(this.txt_Track3TrackFormat);
            this.tabPage2.Controls.Add(this.lbl_Track3ValidCharSet);
            this.tabPage2.Controls.Add(this.txt_Track3ValidCharSet);
            this.tabPage2.Controls.Add(this.lbl_Track3FieldSep);
            this.tabPage2.Controls.Add(this.txt_Track3FieldSep);
            this.tabPage2.Controls.Add(this.lbl_Track3MaxDataLength);
            this.tabPage2.Controls.Add(this.num_Track3MaxDataLength);
            this.tabPage2.Controls.Add(this.lbl_Track3ConvertToUppercase);
            this.tabPage2.Controls.Add(this.chk_Track3ConvertToUppercase);
            this.tabPage2.Controls.Add(this.lbl_Track3Erase);
            this.tabPage2.Controls.Add(this.chk_Track3Erase);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(462, 362);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Track Info General";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lbl_Track1Escape
            // 
            this.lbl_Track1Escape.AutoSize = true;
            this.lbl_Track1Escape.Location = new System.Drawing.Point(10, 15);
            this.lbl_Track1Escape.Name = "lbl_Track1Escape";
            this.lbl_Track1Escape.Text = "Track 1 escape";
            this.lbl_Track1Escape.TabIndex = 52;
            // 
            // chk_Track1Escape
            // 
            this.chk_Track1Escape.Location = new System.Drawing.Point(200, 12);
            this.chk_Track1Escape.Name = "chk_Track1Escape";
            this.chk_Track1Escape.Size = new System.Drawing.Size(20, 20);
            this.chk_Track1Escape.UseVisualStyleBackColor = true;
            this.chk_Track1Escape.TabIndex = 53;
            // 
            // lbl_Track1Number
            // 
            this.lbl_Track1Number.AutoSize = true;
            this.lbl_Track1Number.Location = new System.Drawing.Point(10, 41);
            this.lbl_Track1Number.Name = "lbl_Track1Number";
            this.lbl_Track1Number.Text = "Track 1 number";
            this.lbl_Track1Number.TabIndex = 54;
            // 
            // txt_Track1Number
            // 
            this.txt_Track1Number.Location = new System.Drawing.Point(200, 38);
            this.txt_Track1Number.Name = "txt_Track1Number";
            this.txt_Track1Number.Size = new System.Drawing.Size(230, 20);
            this.txt_Track1Number.Text = "1";
            this.txt_Track1Number.TabIndex = 55;
            // 
            // lbl_Track1StartString
            // 
            this.lbl_Track1StartString.AutoSize = true;
            this.lbl_Track1StartString.Location = new System.Drawing.Point(10, 67);
            this.lbl_Track1StartString.Name = "lbl_Track1StartString";
            this.lbl_Track1StartString.Text = "Track 1 start string";
            this.lbl_Track1StartString.TabIndex = 56;
            // 
            // txt_Track1StartString
            // 
            this.txt_Track1StartString.Location = new System.Drawing.Point(200, 64);
            this.txt_Track1StartString.Name = "txt_Track1StartString";
            this.txt_Track1StartString.Size = new System.Drawing.Size(230, 20);
            this.txt_Track1StartString.TabIndex = 57;
            // 
            // lbl_Track1EndString
            // 
            this.lbl_Track1EndString.AutoSize = true;
            this.lbl_Track1EndString.Location = new System.Drawing.Point(10, 93);
            this.lbl_Track1EndString.Name = "lbl_Track1EndString";
            this.lbl_Track1EndString.Text = "Track 1 end string";
            this.lbl_Track1EndString.TabIndex = 58;
            // 
            // txt_Track1EndString
            // 
            this.txt_Track1EndString.Location = new System.Drawing.Point(200, 90);
            this.txt_Track1EndString.Name = "txt_Track1EndString";
            this.txt_Track1EndString.Size = new System.Drawing.Size(230, 20);
            this.txt_Track1EndString.TabIndex = 59;
            // 
            // lbl_Track1EncodingFont
            // 
            this.lbl_Track1EncodingFont.AutoSize = true;
            this.lbl_Track1EncodingFont.Location = new System.Drawing.Point(10, 119);
            this.lbl_Track1EncodingFont.Name = "lbl_Track1EncodingFont";
            this.lbl_Track1EncodingFont.Text = "Track 1 encoding font";
            this.lbl_Track1EncodingFont.TabIndex = 60;
            // 
            // txt_Track1EncodingFont
            // 
            this.txt_Track1EncodingFont.Location = new System.Drawing.Point(200, 116);
            this.txt_Track1EncodingFont.Name = "txt_Track1EncodingFont";
            this.txt_Track1EncodingFont.Size = new System.Drawing.Size(230, 20);
            this.txt_Track1EncodingFont.TabIndex = 61;
            // 
            // lbl_Track2Escape
            // 
            this.lbl_Track2Escape.AutoSize = true;
            this.lbl_Track2Escape.Location = new System.Drawing.Point(10, 145);
            this.lbl_Track2Escape.Name = "lbl_Track2Escape";
            this.lbl_Track2Escape.Text = "Track 2 escape";
            this.lbl_Track2Escape.TabIndex = 62;
            // 
            // chk_Track2Escape
            // 
            this.chk_Track2Escape.Location = new System.Drawing.Point(200, 142);
            this.chk_Track2Escape.Name = "chk_Track2Escape";
            this.chk_Track2Escape.Size = new System.Drawing.Size(20, 20);
            this.chk_Track2Escape.UseVisualStyleBackColor = true;
            this.chk_Track2Escape.TabIndex = 63;
            // 
            // lbl_Track2Number
            // 
            this.lbl_Track2Number.AutoSize = true;
            this.lbl_Track2Number.Location = new System.Drawing.Point(10, 171);
            this.lbl_Track2Number.Name = "lbl_Track2Number";
            this.lbl_Track2Number.Text = "Track 2 number";
            this.lbl_Track2Number.TabIndex = 64;
            // 
            // txt_Track2Number
            // 
            this.txt_Track2Number.Location = new System.Drawing.Point(200, 168);
            this.txt_Track2Number.Name = "txt_Track2Number";
            this.txt_Track2Number.Size = new System.Drawing.Size(230, 20);
            this.txt_Track2Number.Text = "2";
            this.txt_Track2Number.TabIndex = 65;
            // 
            // lbl_Track2StartString
            // 
            this.lbl_Track2StartString.AutoSize = true;
            this.lbl_Track2StartString.Location = new System.Drawing.Point(10, 197);
            this.lbl_Track2StartString.Name = "lbl_Track2StartString";
            this.lbl_Track2StartString.Text = "Track 2 start string";
            this.lbl_Track2StartString.TabIndex = 66;
            // 
            // txt_Track2StartString
            // 
            this.txt_Track2StartString.Location = new System.Drawing.Point(200, 194);
            this.txt_Track2StartString.Name = "txt_Track2StartString";
            this.txt_Track2StartString.Size = new System.Drawing.Size(230, 20);
            this.txt_Track2StartString.TabIndex = 67;
            // 
            // lbl_Track2EndString
            // 
            this.lbl_Track2EndString.AutoSize = true;
            this.lbl_Track2EndString.Location = new System.Drawing.Point(10, 223);
            this.lbl_Track2EndString.Name = "lbl_Track2EndString";
            this.lbl_Track2EndString.Text = "Track 2 end string";
            this.lbl_Track2EndString.TabIndex = 68;
            // 
            // txt_Track2EndString
            // 
            this.txt_Track2EndString.Location = new System.Drawing.Point(200, 220);
            this.txt_Track2EndString.Name = "txt_Track2EndString";
            this.txt_Track2EndString.Size = new System.Drawing.Size(230, 20);
            this.txt_Track2EndString.TabIndex = 69;
            // 
            // lbl_Track2EncodingFont
            // 
            this.lbl_Track2EncodingFont.AutoSize = true;
            this.lbl_Track2EncodingFont.Location = new System.Drawing.Point(10, 249);
            this.lbl_Track2EncodingFont.Name = "lbl_Track2EncodingFont";
            this.lbl_Track2EncodingFont.Text = "Track 2 encoding font";
            this.lbl_Track2EncodingFont.TabIndex = 70;
            // 
            // txt_Track2EncodingFont
            // 
            this.txt_Track2EncodingFont.Location = new System.Drawing.Point(200, 246);
            this.txt_Track2EncodingFont.Name = "txt_Track2EncodingFont";
            this.txt_Track2EncodingFont.Size = new System.Drawing.Size(230, 20);
            this.txt_Track2EncodingFont.TabIndex = 71;
            // 
            // lbl_Track3Escape
            // 
            this.lbl_Track3Escape.AutoSize = true;
            this.lbl_Track3Escape.Location = new System.Drawing.Point(10, 275);
            this.lbl_Track3Escape.Name = "lbl_Track3Escape";
            this.lbl_Track3Escape.Text = "Track 3 escape";
            this.lbl_Track3Escape.TabIndex = 72;
            // 
            // chk_Track3Escape
            // 
            this.chk_Track3Escape.Location = new System.Drawing.Point(200, 272);
            this.chk_Track3Escape.Name = "chk_Track3Escape";
            this.chk_Track3Escape.Size = new System.Drawing.Size(20, 20);
            this.chk_Track3Escape.UseVisualStyleBackColor = true;
            this.chk_Track3Escape.TabIndex = 73;
            // 
            // lbl_Track3Number
            // 
            this.lbl_Track3Number.AutoSize = true;
            this.lbl_Track3Number.Location = new System.Drawing.Point(10, 301);
            this.lbl_Track3Number.Name = "lbl_Track3Number";
            this.lbl_Track3Number.Text = "Track 3 number";
            this.lbl_Track3Number.TabIndex = 74;
            // 
            // txt_Track3Number
            // 
            this.txt_Track3Number.Location = new System.Drawing.Point(200, 298);
            this.txt_Track3Number.Name = "txt_Track3Number";
            this.txt_Track3Number.Size = new System.Drawing.Size(230, 20);
            this.txt_Track3Number.Text = "3";
            this.txt_Track3Number.TabIndex = 75;
            // 
            // lbl_Track3StartString
            // 
            this.lbl_Track3StartString.AutoSize = true;
            this.lbl_Track3StartString.Location = new System.Drawing.Point(10, 327);
            this.lbl_Track3StartString.Name = "lbl_Track3StartString";
            this.lbl_Track3StartString.Text = "Track 3 start string";
            this.lbl_Track3StartString.TabIndex = 76;
            // 
            // txt_Track3StartString
            // 
            this.txt_Track3StartString.Location = new System.Drawing.Point(200, 324);
            this.txt_Track3StartString.Name = "txt_Track3StartString";
            this.txt_Track3StartString.Size = new System.Drawing.Size(230, 20);
            this.txt_Track3StartString.TabIndex = 77;
            // 
            // lbl_Track3EndString
            // 
            this.lbl_Track3EndString.AutoSize = true;
            this.lbl_Track3EndString.Location = new System.Drawing.Point(10, 353);
            this.lbl_Track3EndString.Name = "lbl_Track3EndString";
            this.lbl_Track3EndString.Text = "Track 3 end string";
            this.lbl_Track3EndString.TabIndex = 78;
            // 
            // txt_Track3EndString
            // 
            this.txt_Track3EndString.Location = new System.Drawing.Point(200, 350);
            this.txt_Track3EndString.Name = "txt_Track3EndString";
            this.txt_Track3EndString.Size = new System.Drawing.Size(230, 20);
            this.txt_Track3EndString.TabIndex = 79;
            // 
            // lbl_Track3EncodingFont
            // 
            this.lbl_Track3EncodingFont.AutoSize = true;
            this.lbl_Track3EncodingFont.Location = new System.Drawing.Point(10, 379);
            this.lbl_Track3EncodingFont.Name = "lbl_Track3EncodingFont";
            this.lbl_Track3EncodingFont.Text = "Track 3 encoding font";
            this.lbl_Track3EncodingFont.TabIndex = 80;
            // 
            // txt_Track3EncodingFont
            // 
            this.txt_Track3EncodingFont.Location = new System.Drawing.Point(200, 376);
            this.txt_Track3EncodingFont.Name = "txt_Track3EncodingFont";
            this.txt_Track3EncodingFont.Size = new System.Drawing.Size(230, 20);
            this.txt_Track3EncodingFont.TabIndex = 81;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.lbl_Track1Escape);
            this.tabPage3.Controls.Add(this.chk_Track1Escape);
            this.tabPage3.Controls.Add(this.lbl_Track1Number);
            this.tabPage3.Controls.Add(this.txt_Track1Number);
            this.tabPage3.Controls.Add(this.lbl_Track1StartString);
            this.tabPage3.Controls.Add(this.txt_Track1StartString);
            this.tabPage3.Controls.Add(this.lbl_Track1EndString);
            this.tabPage3.Controls.Add(this.txt_Track1EndString);
            this.tabPage3.Controls.Add(this.lbl_Track1EncodingFont);
            this.tabPage3.Controls.Add(this.txt_Track1EncodingFont);
            this.tabPage3.Controls.Add(this.lbl_Track2Escape);
            this.tabPage3.Controls.Add(this.chk_Track2Escape);
            this.tabPage3.Controls.Add(this.lbl_Track2Number);
            this.tabPage3.Controls.Add(this.txt_Track2Number);
            this.tabPage3.Controls.Add(this.lbl_Track2StartString);
            this.tabPage3.Controls.Add(this.txt_Track2StartString);
            this.tabPage3.Controls.Add(this.lbl_Track2EndString);
            this.tabPage3.Controls.Add(this.txt_Track2EndString);
            this.tabPage3.Controls.Add(this.lbl_Track2EncodingFont);
            this.tabPage3.Controls.Add(this.txt_Track2EncodingFont);
            this.tabPage3.Controls.Add(this.lbl_Track3Escape);
            this.tabPage3.Controls.Add(this.chk_Track3Escape);
            this.tabPage3.Controls.Add(this.lbl_Track3Number);
            this.tabPage3.Controls.Add(this.txt_Track3Number);
            this.tabPage3.Controls.Add(this.lbl_Track3StartString);
            this.tabPage3.Controls.Add(this.txt_Track3StartString);
            this.tabPage3.Controls.Add(this.lbl_Track3EndString);
            this.tabPage3.Controls.Add(this.txt_Track3EndString);
            this.tabPage3.Controls.Add(this.lbl_Track3EncodingFont);
            this.tabPage3.Controls.Add(this.txt_Track3EncodingFont);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(462, 362);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Track Info Printer MagStripe";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(326, 410);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 83;
            this.btn_OK.Text = "&OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(407, 410);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 84;
            this.btn_Cancel.Text = "&Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // frmCustomEncoderSetup
            // 
            this.AcceptButton = this.btn_OK;
            this.CancelButton = this.btn_Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 445);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomEncoderSetup";
            this.ShowInTaskbar = false;
            this.Text = "Custom Encoder Setup";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_Track1MaxDataLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Track2MaxDataLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Track3MaxDataLength)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
