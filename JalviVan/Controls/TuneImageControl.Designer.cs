namespace JalviVan.Controls
{
    partial class TuneImageControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox_Final = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBox_RoundCorner = new System.Windows.Forms.CheckBox();
            this.groupBox_RoundCorner = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.linkLabel_Reset = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.trackBar_Sharpness = new System.Windows.Forms.TrackBar();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.trackBar_brightness = new System.Windows.Forms.TrackBar();
            this.trackBar_Contrast = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_Rotation = new System.Windows.Forms.ComboBox();
            this.check_Greyscale = new System.Windows.Forms.CheckBox();
            this.pictureBox_Original = new System.Windows.Forms.PictureBox();
            this.arcRadiusEditor = new JalviVan.Objects.Editors.PenWidthEditor(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Final)).BeginInit();
            this.panel4.SuspendLayout();
            this.groupBox_RoundCorner.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Sharpness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Original)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcRadiusEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_Final
            // 
            this.pictureBox_Final.Location = new System.Drawing.Point(353, 194);
            this.pictureBox_Final.Name = "pictureBox_Final";
            this.pictureBox_Final.Size = new System.Drawing.Size(158, 158);
            this.pictureBox_Final.TabIndex = 0;
            this.pictureBox_Final.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(350, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Before";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(353, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "After";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.checkBox_RoundCorner);
            this.panel4.Controls.Add(this.groupBox_RoundCorner);
            this.panel4.Controls.Add(this.linkLabel_Reset);
            this.panel4.Controls.Add(this.groupBox2);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.comboBox_Rotation);
            this.panel4.Controls.Add(this.check_Greyscale);
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(325, 351);
            this.panel4.TabIndex = 5;
            // 
            // checkBox_RoundCorner
            // 
            this.checkBox_RoundCorner.AutoSize = true;
            this.checkBox_RoundCorner.Location = new System.Drawing.Point(20, 245);
            this.checkBox_RoundCorner.Name = "checkBox_RoundCorner";
            this.checkBox_RoundCorner.Size = new System.Drawing.Size(104, 17);
            this.checkBox_RoundCorner.TabIndex = 51;
            this.checkBox_RoundCorner.Text = "Rounded Corner";
            this.checkBox_RoundCorner.UseVisualStyleBackColor = true;
            this.checkBox_RoundCorner.Visible = false;
            this.checkBox_RoundCorner.CheckedChanged += new System.EventHandler(this.checkBox_RoundCorner_CheckedChanged);
            // 
            // groupBox_RoundCorner
            // 
            this.groupBox_RoundCorner.Controls.Add(this.arcRadiusEditor);
            this.groupBox_RoundCorner.Controls.Add(this.label5);
            this.groupBox_RoundCorner.Location = new System.Drawing.Point(17, 268);
            this.groupBox_RoundCorner.Name = "groupBox_RoundCorner";
            this.groupBox_RoundCorner.Size = new System.Drawing.Size(170, 41);
            this.groupBox_RoundCorner.TabIndex = 50;
            this.groupBox_RoundCorner.TabStop = false;
            this.groupBox_RoundCorner.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Arc Radius";
            // 
            // linkLabel_Reset
            // 
            this.linkLabel_Reset.AutoSize = true;
            this.linkLabel_Reset.Location = new System.Drawing.Point(261, 296);
            this.linkLabel_Reset.Name = "linkLabel_Reset";
            this.linkLabel_Reset.Size = new System.Drawing.Size(35, 13);
            this.linkLabel_Reset.TabIndex = 43;
            this.linkLabel_Reset.TabStop = true;
            this.linkLabel_Reset.Text = "Reset";
            this.linkLabel_Reset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Reset_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.trackBar_Sharpness);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.trackBar_brightness);
            this.groupBox2.Controls.Add(this.trackBar_Contrast);
            this.groupBox2.Location = new System.Drawing.Point(3, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(301, 130);
            this.groupBox2.TabIndex = 49;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tune Image";
            // 
            // trackBar_Sharpness
            // 
            this.trackBar_Sharpness.Location = new System.Drawing.Point(76, 183);
            this.trackBar_Sharpness.Maximum = 20;
            this.trackBar_Sharpness.Minimum = 5;
            this.trackBar_Sharpness.Name = "trackBar_Sharpness";
            this.trackBar_Sharpness.Size = new System.Drawing.Size(147, 45);
            this.trackBar_Sharpness.TabIndex = 42;
            this.trackBar_Sharpness.TickFrequency = 50;
            this.trackBar_Sharpness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Sharpness.Value = 5;
            this.trackBar_Sharpness.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 183);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Sharpness";
            this.label13.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 40;
            this.label9.Text = "Brightness";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 13);
            this.label10.TabIndex = 41;
            this.label10.Text = "Contrast";
            // 
            // trackBar_brightness
            // 
            this.trackBar_brightness.Location = new System.Drawing.Point(122, 24);
            this.trackBar_brightness.Maximum = 100;
            this.trackBar_brightness.Minimum = -100;
            this.trackBar_brightness.Name = "trackBar_brightness";
            this.trackBar_brightness.Size = new System.Drawing.Size(171, 45);
            this.trackBar_brightness.TabIndex = 42;
            this.trackBar_brightness.TickFrequency = 50;
            this.trackBar_brightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_brightness.ValueChanged += new System.EventHandler(this.trackBar_brightness_ValueChanged);
            // 
            // trackBar_Contrast
            // 
            this.trackBar_Contrast.Location = new System.Drawing.Point(122, 81);
            this.trackBar_Contrast.Maximum = 100;
            this.trackBar_Contrast.Minimum = -100;
            this.trackBar_Contrast.Name = "trackBar_Contrast";
            this.trackBar_Contrast.Size = new System.Drawing.Size(171, 45);
            this.trackBar_Contrast.TabIndex = 43;
            this.trackBar_Contrast.TickFrequency = 50;
            this.trackBar_Contrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Contrast.ValueChanged += new System.EventHandler(this.trackBar_Contrast_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 197);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 48;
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
            "270"});
            this.comboBox_Rotation.Location = new System.Drawing.Point(134, 189);
            this.comboBox_Rotation.Name = "comboBox_Rotation";
            this.comboBox_Rotation.Size = new System.Drawing.Size(170, 21);
            this.comboBox_Rotation.TabIndex = 46;
            this.comboBox_Rotation.SelectedIndexChanged += new System.EventHandler(this.comboBox_Rotation_SelectedIndexChanged);
            // 
            // check_Greyscale
            // 
            this.check_Greyscale.AutoSize = true;
            this.check_Greyscale.Location = new System.Drawing.Point(134, 234);
            this.check_Greyscale.Name = "check_Greyscale";
            this.check_Greyscale.Size = new System.Drawing.Size(75, 17);
            this.check_Greyscale.TabIndex = 47;
            this.check_Greyscale.Text = "Gray Color";
            this.check_Greyscale.UseVisualStyleBackColor = true;
            this.check_Greyscale.CheckedChanged += new System.EventHandler(this.check_Greyscale_CheckedChanged);
            // 
            // pictureBox_Original
            // 
            this.pictureBox_Original.Location = new System.Drawing.Point(353, 17);
            this.pictureBox_Original.Name = "pictureBox_Original";
            this.pictureBox_Original.Size = new System.Drawing.Size(158, 158);
            this.pictureBox_Original.TabIndex = 0;
            this.pictureBox_Original.TabStop = false;
            // 
            // arcRadiusEditor
            // 
            this.arcRadiusEditor.DecimalPlaces = 2;
            this.arcRadiusEditor.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.arcRadiusEditor.Location = new System.Drawing.Point(78, 15);
            this.arcRadiusEditor.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.arcRadiusEditor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.arcRadiusEditor.Name = "arcRadiusEditor";
            this.arcRadiusEditor.ReadOnly = true;
            this.arcRadiusEditor.Size = new System.Drawing.Size(81, 20);
            this.arcRadiusEditor.TabIndex = 32;
            this.arcRadiusEditor.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.arcRadiusEditor.ValueChanged += new System.EventHandler(this.arcRadiusEditor_ValueChanged);
            // 
            // TuneImageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBox_Final);
            this.Controls.Add(this.pictureBox_Original);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "TuneImageControl";
            this.Size = new System.Drawing.Size(525, 363);
            this.Load += new System.EventHandler(this.TuneImage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Final)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox_RoundCorner.ResumeLayout(false);
            this.groupBox_RoundCorner.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Sharpness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Original)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcRadiusEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_Final;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TrackBar trackBar_Contrast;
        private System.Windows.Forms.TrackBar trackBar_brightness;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox_Rotation;
        private System.Windows.Forms.CheckBox check_Greyscale;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel linkLabel_Reset;
        private System.Windows.Forms.TrackBar trackBar_Sharpness;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBox_RoundCorner;
        private System.Windows.Forms.GroupBox groupBox_RoundCorner;
        private JalviVan.Objects.Editors.PenWidthEditor arcRadiusEditor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox_Original;
    }
}
