/*
 * Lets the user pick an image capture source: DirectShow video input devices, TWAIN sources
 * supplied by the caller, or single fixed entries for a fingerprint reader and a signature pad.
 * The caller sets WorkMode, ImageSourceList and optionally the previous CameraTypeSelected and
 * ImageSourceSelected, then shows the form as a dialog. On load the type combo is filled from an
 * enum, and each change of its selection refills the list view through one of the Load...Devices
 * methods. The earlier choice is then highlighted again. Pressing OK writes the chosen type,
 * device and device flags back into the properties and closes with DialogResult.OK.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TwainLib;
using DirectShowLib;

namespace JalviVan.TwainExtra
{
	public class frmTwainSourceSelect : System.Windows.Forms.Form
	{
		/// <summary>
		/// Caller-supplied TWAIN sources stored as pairs: each even index holds the object returned
		/// on OK and the next odd index holds its display text. It is set to null on OK when a
		/// fingerprint or signature source is chosen.
		/// </summary>
		public System.Collections.ArrayList ImageSourceList
		{
			get 
			{
				return _ImageSourceList; 
			}
			set
			{
				_ImageSourceList = value;
			}
		}
		/// <summary>
		/// Preselects the type combo on load and receives the type chosen on OK.
		/// </summary>
		public JalviVan.Data.DataSource.CameraType CameraTypeSelected
		{
			get
			{
				return _CameraTypeSelected;
			}
			set
			{
				_CameraTypeSelected = value;
			}
		}
		public bool UseTopazSignaturePad
		{
			get
			{
				return _UseTopazSignaturePad;
			}
			set
			{
				_UseTopazSignaturePad = value;
			}
		}
		public bool UseFingerprint
		{
			get
			{
				return _UseFingerprint;
			}
			set
			{
				_UseFingerprint = value;
			}
		}
		/// <summary>
		/// Holds a TWAIN entry taken from ImageSourceList or a DirectShow device name string. It is
		/// left unchanged when a fingerprint or signature source is chosen.
		/// </summary>
		public object ImageSourceSelected
		{	
			get 
			{ 
				return _ImageSourceSelected; 
			}
			set
			{
				_ImageSourceSelected = value;
			}
		}
		/// <summary>
		/// Picks which type combo is used: 1 for the four-type combo, 2 for the two-type combo;
		/// other values match no case in the switch statements below.
		/// </summary>
		public int WorkMode
		{
			get
			{
				return _WorkMode;
			}
			set
			{
				_WorkMode = value;
			}
		}

		private ArrayList _ImageSourceList = new ArrayList();
		private JalviVan.Data.DataSource.CameraType _CameraTypeSelected = JalviVan.Data.DataSource.CameraType.DirectShow;
		private bool _UseTopazSignaturePad = false;
		private bool _UseFingerprint = false;
		private object _ImageSourceSelected;
		/// <summary>
		/// Filled by LoadDirectShowDevices; each DirectShow row's Tag is its index here, which
		/// btn_OK_Click uses to read the device name.
		/// </summary>
		private DsDevice[] capDevices;
		private int _WorkMode = 1;
		private System.Windows.Forms.ListView listView_ImageSource;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.ComboBox cmb_ImageSourceType;
		private System.Windows.Forms.Label label_ImageSource;
		private System.Windows.Forms.ComboBox cmb_ImageSourceType2;
		private System.Windows.Forms.Label label_CameraType;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Leaves WorkMode at 1 without calling EnableDisableControls, so both combos keep their
		/// designer visibility.
		/// </summary>
		public frmTwainSourceSelect()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public frmTwainSourceSelect(ArrayList inputList, int workmode)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.ImageSourceList = inputList;
			this.WorkMode = workmode;
			// Must follow InitializeComponent and the WorkMode assignment, since it toggles
			// controls created there according to the mode.
			EnableDisableControls();
		}

		/// <summary>
		/// The two combos and the two labels share one position, so each mode shows one pair and
		/// hides the other.
		/// </summary>
		private void EnableDisableControls()
		{
			switch(this.WorkMode)
			{
				case 1:
				{
					this.label_CameraType.Visible = false;
					this.label_ImageSource.Visible = true;
					this.cmb_ImageSourceType.Enabled = true;
					this.cmb_ImageSourceType.Visible = true;
					this.cmb_ImageSourceType2.Enabled = false;
					this.cmb_ImageSourceType2.Visible = false;
					break;
				}
				case 2:
				{
					this.label_CameraType.Visible = true;
					this.label_ImageSource.Visible = false;
					this.cmb_ImageSourceType.Enabled = false;
					this.cmb_ImageSourceType.Visible = false;
					this.cmb_ImageSourceType2.Enabled = true;
					this.cmb_ImageSourceType2.Visible = true;
					break;
				}
			}
		}

		private void LoadCameraType()
		{
			try
			{
				switch(this.WorkMode)
				{
					case 1:
					{
						// Assigning DataSource replaces the designer items with the enum values
						// and can raise SelectedIndexChanged, which fills the list view for the
						// first type.
						this.cmb_ImageSourceType.DataSource = Enum.GetValues(typeof(JalviVan.Data.DataSource.CameraType));

						// These indexes assume Enum.GetValues, which sorts by underlying value,
						// yields DirectShow, Twain, Fingerprint, then another type; any other type
						// maps to index 3. Changing SelectedIndex raises SelectedIndexChanged and
						// refills the list view.
						if(this.CameraTypeSelected == JalviVan.Data.DataSource.CameraType.DirectShow)
							this.cmb_ImageSourceType.SelectedIndex = 0;
						else if(this.CameraTypeSelected == JalviVan.Data.DataSource.CameraType.Twain)
							this.cmb_ImageSourceType.SelectedIndex = 1;
						else if(this.CameraTypeSelected == JalviVan.Data.DataSource.CameraType.Fingerprint)
							this.cmb_ImageSourceType.SelectedIndex = 2;
						else
							this.cmb_ImageSourceType.SelectedIndex = 3;

						break;
					}
					case 2:
					{
						// In this mode DirectShow maps to index 0 and every other type, Twain
						// included, maps to index 1.
						this.cmb_ImageSourceType2.DataSource = Enum.GetValues(typeof(JalviVan.Data.DataSource.CameraType2));

						if(this.CameraTypeSelected == JalviVan.Data.DataSource.CameraType.DirectShow)
							this.cmb_ImageSourceType2.SelectedIndex = 0;
						else
							this.cmb_ImageSourceType2.SelectedIndex = 1;

						break;
					}
				}
				// Runs after the combo event has filled the list view, so the saved source can be
				// found in it.
				ShowSelctedSource();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Highlights the earlier choice. TWAIN and DirectShow entries are found by their text,
		/// while fingerprint and signature select the last row, the only one their loaders add.
		/// </summary>
		private void ShowSelctedSource()
		{
			if(this.CameraTypeSelected == JalviVan.Data.DataSource.CameraType.Twain)
			{
				if(this.ImageSourceSelected != null)
				{
					TwainLib.TwIdentity selectedDevice = (TwainLib.TwIdentity)this.ImageSourceSelected;

					ListViewItem item;
					// Prefix search on item text only, starting at index 0. A name "Cam" would
					// select a row "Camera 2" if it comes first; no match leaves nothing selected.
					item = this.listView_ImageSource.FindItemWithText(selectedDevice.ProductName, false, 0, true);
					if (item != null) item.Selected = true;
				}
			}
			if(this.CameraTypeSelected == JalviVan.Data.DataSource.CameraType.DirectShow)
			{
				if(this.ImageSourceSelected != null)
				{
					string selectedDevice = (string)this.ImageSourceSelected;

					ListViewItem item;
					item = this.listView_ImageSource.FindItemWithText(selectedDevice, false, 0, true);
					if (item != null) item.Selected = true;
				}
			}
			if(this.CameraTypeSelected == JalviVan.Data.DataSource.CameraType.Fingerprint)
			{
				if(this.ImageSourceSelected != null)
				{
					this.listView_ImageSource.Items[this.listView_ImageSource.Items.Count-1].Selected = true;
				}
			}
			if(this.CameraTypeSelected == JalviVan.Data.DataSource.CameraType.Signature)
			{
				if(this.ImageSourceSelected != null)
				{
					this.listView_ImageSource.Items[this.listView_ImageSource.Items.Count-1].Selected = true;
				}
			}
		}

		/// <summary>
		/// Any exception during setup is swallowed, and LoadCameraType also catches its own, so the
		/// dialog opens with whatever state was reached.
		/// </summary>
		private void frmTwainSourceSelect_Load(object sender, System.EventArgs e)
		{
			try
			{
				LoadCameraType();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Requires a selected row; otherwise it warns and leaves the dialog open.
		/// </summary>
		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			if(this.listView_ImageSource.SelectedIndices.Count>0)
			{
				// Both flags are cleared first, so only the branch matching the chosen type can
				// set one.
				UseTopazSignaturePad = false;
				UseFingerprint = false;
				switch(this.WorkMode)
				{
					case 1:
					{
						this.CameraTypeSelected = (JalviVan.Data.DataSource.CameraType)this.cmb_ImageSourceType.SelectedValue;
						break;
					}
					case 2:
					{
						this.CameraTypeSelected = (JalviVan.Data.DataSource.CameraType)this.cmb_ImageSourceType2.SelectedValue;
						break;
					}
				}
				// The Tag is an int index for TWAIN and DirectShow rows and a string for the
				// others, and it is converted only in those first two branches. Example: selecting
				// the second TWAIN row gives Tag 2, so ImageSourceList[2] is returned.
				string Index = this.listView_ImageSource.Items[this.listView_ImageSource.SelectedIndices[0]].Tag.ToString();
				if(CameraTypeSelected == JalviVan.Data.DataSource.CameraType.Twain)
					ImageSourceSelected = ImageSourceList[Convert.ToInt32(Index)];
				else if (CameraTypeSelected == JalviVan.Data.DataSource.CameraType.DirectShow)
					ImageSourceSelected = capDevices[Convert.ToInt32(Index)].Name.ToString();
				else if (CameraTypeSelected == JalviVan.Data.DataSource.CameraType.Signature)
				{
					ImageSourceList = null;
					this.UseTopazSignaturePad = true;
					this.UseFingerprint = false;
				}
				else if (CameraTypeSelected == JalviVan.Data.DataSource.CameraType.Fingerprint)
				{
					ImageSourceList = null;
					this.UseFingerprint = true;
					this.UseTopazSignaturePad = false;
				}
				// Setting DialogResult closes the modal dialog; Cancel works through the
				// designer's CancelButton.
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show("Please Select one source","RenreRo",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Compares by enum name text; any value other than DirectShow, Twain or Fingerprint loads
		/// the signature entry.
		/// </summary>
		private void cmb_CameraType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.cmb_ImageSourceType.SelectedValue.ToString() == JalviVan.Data.DataSource.CameraType.DirectShow.ToString())
				LoadDirectShowDevices();
			else if(this.cmb_ImageSourceType.SelectedValue.ToString() == JalviVan.Data.DataSource.CameraType.Twain.ToString())
				LoadTWAINDevices();
			else if(this.cmb_ImageSourceType.SelectedValue.ToString() == JalviVan.Data.DataSource.CameraType.Fingerprint.ToString())
				LoadFingerprintDevices();
			else
				LoadSignatureDevices();
		}

		private void LoadSignatureDevices()
		{
			this.listView_ImageSource.Items.Clear();
			ListViewItem item = new ListViewItem();

			item.Text = "Topaz Signature Pad (T_L460-HSB-R)";
			item.SubItems.Add("EXT");
			// This string tag is never converted; btn_OK_Click branches on the selected type
			// instead.
			item.Tag = "Signature";

			this.listView_ImageSource.Items.Add(item);
		}

		private void LoadFingerprintDevices()
		{
			this.listView_ImageSource.Items.Clear();
			ListViewItem item = new ListViewItem();

			item.Text = "Fingerprint";
			item.SubItems.Add("EXT");
			item.Tag = "Fingerprint";

			this.listView_ImageSource.Items.Add(item);
		}

		private void LoadTWAINDevices()
		{
			this.listView_ImageSource.Items.Clear();

			if(this.ImageSourceList.Count>0)
			{
				ListViewItem item;
				// Steps by 2 over the pairs, taking text from the odd entry and keeping the even
				// index as Tag. For [a, "Scanner A", b, "Scanner B"] the rows get tags 0 and 2.
				for(int i=0;i<this.ImageSourceList.Count;i = i + 2)
				{
					item = new ListViewItem();
					item.Text = ImageSourceList[i+1].ToString();
					item.SubItems.Add("Twain");
					item.Tag = i;

					this.listView_ImageSource.Items.Add(item);
				}
			}

			this.listView_ImageSource.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
		}

		private void LoadDirectShowDevices()
		{
			this.listView_ImageSource.Items.Clear();

			// Enumerates video input devices each time DirectShow is chosen and replaces
			// capDevices before rows are built, so row tags index the current array.
			capDevices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
			if(capDevices.Length>-1)
			{
				ListViewItem item;
				for(int i=0;i<capDevices.Length;i++)
				{
					item = new ListViewItem();
					item.Text = capDevices[i].Name.ToString();
					item.SubItems.Add("DirectShow");
					item.Tag = i;

					this.listView_ImageSource.Items.Add(item);
				}

				this.listView_ImageSource.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
			}
		}

		/// <summary>
		/// Any value other than DirectShow loads the TWAIN list.
		/// </summary>
		private void cmb_ImageSourceType2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.cmb_ImageSourceType2.SelectedValue.ToString() == JalviVan.Data.DataSource.CameraType.DirectShow.ToString())
				LoadDirectShowDevices();
			else
				LoadTWAINDevices();
		}

		/// <summary>
		/// Disposes the designer components before the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listView_ImageSource = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.cmb_ImageSourceType = new System.Windows.Forms.ComboBox();
			this.label_ImageSource = new System.Windows.Forms.Label();
			this.cmb_ImageSourceType2 = new System.Windows.Forms.ComboBox();
			this.label_CameraType = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// listView_ImageSource
			// 
			this.listView_ImageSource.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									this.columnHeader1,
																									this.columnHeader2});
			this.listView_ImageSource.FullRowSelect = true;
			this.listView_ImageSource.Location = new System.Drawing.Point(12, 62);
			this.listView_ImageSource.MultiSelect = false;
			this.listView_ImageSource.Name = "listView_ImageSource";
			this.listView_ImageSource.Size = new System.Drawing.Size(330, 161);
			this.listView_ImageSource.TabIndex = 0;
			this.listView_ImageSource.UseCompatibleStateImageBehavior = false;
			this.listView_ImageSource.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 260;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Type";
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(350, 22);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 23);
			this.btn_OK.TabIndex = 1;
			this.btn_OK.Text = "OK";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(350, 62);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_Cancel.TabIndex = 2;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			// 
			// cmb_ImageSourceType
			// 
			this.cmb_ImageSourceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_ImageSourceType.FormattingEnabled = true;
			this.cmb_ImageSourceType.Items.AddRange(new object[] {
            "DirectShow",
            "Twain",
            "Fingerprint",
            "Signature"});
			this.cmb_ImageSourceType.Location = new System.Drawing.Point(95, 22);
			this.cmb_ImageSourceType.Name = "cmb_ImageSourceType";
			this.cmb_ImageSourceType.Size = new System.Drawing.Size(176, 21);
			this.cmb_ImageSourceType.TabIndex = 6;
			this.cmb_ImageSourceType.SelectedIndexChanged += new System.EventHandler(this.cmb_CameraType_SelectedIndexChanged);
			// 
			// label_ImageSource
			// 
			this.label_ImageSource.AutoSize = true;
			this.label_ImageSource.Location = new System.Drawing.Point(10, 25);
			this.label_ImageSource.Name = "label_ImageSource";
			this.label_ImageSource.Size = new System.Drawing.Size(79, 13);
			this.label_ImageSource.TabIndex = 5;
			this.label_ImageSource.Text = "Image Source :";
			// 
			// cmb_ImageSourceType2
			// 
			this.cmb_ImageSourceType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_ImageSourceType2.FormattingEnabled = true;
			this.cmb_ImageSourceType2.Items.AddRange(new object[] {
            "DirectShow",
            "TWAIN"});
			this.cmb_ImageSourceType2.Location = new System.Drawing.Point(95, 22);
			this.cmb_ImageSourceType2.Name = "cmb_ImageSourceType2";
			this.cmb_ImageSourceType2.Size = new System.Drawing.Size(176, 21);
			this.cmb_ImageSourceType2.TabIndex = 8;
			this.cmb_ImageSourceType2.SelectedIndexChanged += new System.EventHandler(this.cmb_ImageSourceType2_SelectedIndexChanged);
			// 
			// label_CameraType
			// 
			this.label_CameraType.AutoSize = true;
			this.label_CameraType.Location = new System.Drawing.Point(10, 25);
			this.label_CameraType.Name = "label_CameraType";
			this.label_CameraType.Size = new System.Drawing.Size(73, 13);
			this.label_CameraType.TabIndex = 7;
			this.label_CameraType.Text = "Camera Type:";
			// 
			// frmTwainSourceSelect
			// 
			this.AcceptButton = this.btn_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(434, 241);
			this.Controls.Add(this.cmb_ImageSourceType2);
			this.Controls.Add(this.label_CameraType);
			this.Controls.Add(this.cmb_ImageSourceType);
			this.Controls.Add(this.label_ImageSource);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.listView_ImageSource);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmTwainSourceSelect";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Select Image Source";
			this.Load += new System.EventHandler(this.frmTwainSourceSelect_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
