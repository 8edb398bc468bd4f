/*
 * Builds an entry form at load time from the DataSource's field list, with one label and one input
 * per field; binary fields get a picture box that is filled from an image file. In edit mode (mode
 * 1) the load step reads the record matching the key value into the inputs. Pictures chosen with
 * Browse are held by field name until Save. Save turns the inputs into ODBC parameters in
 * field-list order, builds an UPDATE or INSERT with one "?" for each parameter, runs it, and sets
 * the dialog result. DataSource must be set before the form loads, because loading and saving both
 * read its fields, connection string and table name.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using JalviVan.Controls;
using JalviVan.Data;

namespace JalviVan.Employee
{
    /// <summary>
    /// Adds a record to the card's table, or edits one (mode 1), keyed on the primary key. There
    /// is one input per field of the card: a text box, or for a binary field a picture read from
    /// an image file.
    /// </summary>
    public class frmAddForm : Form
    {
        /// <summary>
        /// Used only after an insert, to ask the owning document space to reload.
        /// </summary>
        private DocumentSpace parent;
        /// <summary>
        /// 1 means edit and any other value means add. Every mode 1 branch reads key, so an edit
        /// needs the constructor that sets a key.
        /// </summary>
        private int mode = 0;
        private DataSource.PKField key;
        private DataSource _dataSource;
        private DocumentArea _Editor;
        private FullCardDocument _fullCardDocuments;
        /// <summary>
        /// The pictures chosen for binary fields, by field name.
        /// </summary>
        private Dictionary<string, byte[]> photos = new Dictionary<string, byte[]>();

        private System.Windows.Forms.Panel panel_Fields;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Cancel;

        public frmAddForm(DocumentSpace parent)
        {
            InitializeComponent();
            this.parent = parent;
            this.Text = "Add Data";
        }

        public frmAddForm(int mode, ListViewItem item, DataSource.PKField key, DocumentSpace parent)
            : this(parent)
        {
            this.mode = mode;
            this.key = key;
            if (mode == 1)
                this.Text = "Edit Data";
        }

        public DataSource DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        public DocumentArea Editor
        {
            get { return _Editor; }
            set { _Editor = value; }
        }

        public FullCardDocument fullCardDocuments
        {
            get { return _fullCardDocuments; }
            set { _fullCardDocuments = value; }
        }

        private void frmAddForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Vertical layout cursor. A text row takes 28 pixels and a picture row takes 88
                // (an 80-pixel box plus a gap). For example, two text fields put a following
                // picture at y = 8 + 28 + 28 = 64.
                int y = 8;
                foreach (DataSource.fieledStructure fs in DataSource.FieldsList)
                {
                    Label label = new Label();
                    label.AutoSize = true;
                    label.Location = new Point(8, y + 3);
                    label.Text = fs.Name;
                    panel_Fields.Controls.Add(label);
                    if (fs.type == "System.Byte[]")
                    {
                        PictureBox picture = new PictureBox();
                        // The picture takes the field's name so LoadRecord can find it by column
                        // name and SetPhoto can use that name as the key in photos.
                        picture.Name = fs.Name;
                        picture.BorderStyle = BorderStyle.FixedSingle;
                        picture.SizeMode = PictureBoxSizeMode.Zoom;
                        picture.Location = new Point(130, y);
                        picture.Size = new Size(80, 80);
                        Button browse = new Button();
                        browse.Name = "btn_" + fs.Name;
                        browse.Text = "Browse...";
                        // The Tag tells the shared click handler which picture box to fill.
                        browse.Tag = picture;
                        browse.Location = new Point(216, y);
                        browse.Click += new EventHandler(this.btn_Browse_Click);
                        panel_Fields.Controls.Add(picture);
                        panel_Fields.Controls.Add(browse);
                        y += 88;
                    }
                    else
                    {
                        TextBox text = new TextBox();
                        text.Name = fs.Name;
                        text.Location = new Point(130, y);
                        text.Size = new Size(220, 20);
                        // The key of an edited record stays as it is.
                        text.ReadOnly = (mode == 1 && fs.Name == key.PKName);
                        panel_Fields.Controls.Add(text);
                        y += 28;
                    }
                }
                // Runs after every input exists, because LoadRecord looks the inputs up by column
                // name.
                if (mode == 1)
                    LoadRecord();
            }
            catch (Exception ex)
            {
                // Any failure, including a record that is no longer in the table, is only
                // reported. The form stays open with whatever inputs were built before the
                // failure.
                MessageBox.Show(ex.Message, "Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the values of the edited record.
        /// </summary>
        private void LoadRecord()
        {
            using (OdbcConnection cn = new OdbcConnection(DataSource.ConnectionString))
            using (OdbcCommand cmd = new OdbcCommand("SELECT " + DataSource.GetFieldString() + " FROM " + DataSource.TableName + " WHERE " + key.PKName + " = ?", cn))
            {
                // ODBC binds "?" placeholders by position, so the order of the parameters matters
                // and their names do not.
                cmd.Parameters.AddWithValue("@key", key.PKValue);
                cn.Open();
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                        throw new Exception("The record is no longer in the table");
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        // A column with no input of the same name gives null here and is skipped.
                        Control input = panel_Fields.Controls[r.GetName(i)];
                        object value = r.GetValue(i);
                        if (input is PictureBox)
                            ((PictureBox)input).Image = DataSource.ToImage(value as byte[]);
                        else if (input != null)
                            input.Text = DataSource.ToText(value);
                    }
                }
            }
        }

        private void btn_Browse_Click(object sender, EventArgs e)
        {
            PictureBox picture = (PictureBox)((Button)sender).Tag;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Images (*.bmp;*.jpg;*.jpeg;*.png;*.gif)|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All files (*.*)|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    SetPhoto(picture, File.ReadAllBytes(dlg.FileName));
            }
        }

        /// <summary>
        /// Takes a picture for a binary field; it is written on Save.
        /// </summary>
        private void SetPhoto(PictureBox picture, byte[] bytes)
        {
            // A null image is taken to mean the file is not a picture. In that case both the shown
            // picture and the stored bytes stay as they were.
            Image img = DataSource.ToImage(bytes);
            if (img == null)
            {
                MessageBox.Show("The file is not a picture", "Data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            picture.Image = img;
            // The file's bytes are kept exactly as read, so Save writes the original file content.
            photos[picture.Name] = bytes;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            List<string> names = new List<string>();
            OdbcCommand cmd = new OdbcCommand();
            try
            {
                foreach (DataSource.fieledStructure fs in DataSource.FieldsList)
                {
                    object value;
                    if (fs.type == "System.Byte[]")
                    {
                        // A binary field with no new picture is left out of the statement. An edit
                        // then keeps the stored picture, and an insert leaves the field to the
                        // table.
                        if (!photos.ContainsKey(fs.Name))
                            continue;
                        value = photos[fs.Name];
                    }
                    else
                    {
                        // The key is never placed in SET; its value is added last, for the WHERE
                        // clause.
                        if (mode == 1 && fs.Name == key.PKName)
                            continue;
                        // Assumes an input exists under this field's name, which holds because the
                        // load step adds one for every field.
                        string text = panel_Fields.Controls[fs.Name].Text.Trim();
                        // A new record leaves empty fields to the table's defaults.
                        if (text == "" && mode != 1)
                            continue;
                        try
                        {
                            // In edit mode, an emptied non-string field is written as DBNull,
                            // while an emptied string field is written as "". Otherwise the text
                            // is converted to the type named by fs.type: for example, with
                            // "System.Int32", "42" becomes 42, and "abc" fails and is reported as
                            // an invalid value for that field.
                            value = text == "" && fs.type != "System.String" ? (object)DBNull.Value : Convert.ChangeType(text, System.Type.GetType(fs.type));
                        }
                        catch (Exception)
                        {
                            throw new Exception("Invalid value for " + fs.Name);
                        }
                    }
                    names.Add(fs.Name);
                    // Parameters are added in the same order as names, so each "?" lines up with
                    // its value.
                    cmd.Parameters.AddWithValue("@" + fs.Name, value);
                }
                // This happens, for example, when a new record is saved with every field empty and
                // no picture chosen.
                if (names.Count == 0)
                {
                    MessageBox.Show("Please enter the data", "Data", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Setting None keeps the dialog open so the user can enter data.
                    this.DialogResult = DialogResult.None;
                    return;
                }
                if (mode == 1)
                {
                    // With names [Name, Dept], this gives "UPDATE T SET Name = ?, Dept = ? WHERE
                    // Id = ?". The key parameter added next fills the last "?".
                    cmd.CommandText = "UPDATE " + DataSource.TableName + " SET " + string.Join(" = ?, ", names.ToArray()) + " = ? WHERE " + key.PKName + " = ?";
                    cmd.Parameters.AddWithValue("@key", key.PKValue);
                }
                else
                    cmd.CommandText = "INSERT INTO " + DataSource.TableName + " (" + string.Join(", ", names.ToArray()) + ") VALUES ("
                        + string.Join(", ", names.ConvertAll(n => "?").ToArray()) + ")";
                using (OdbcConnection cn = new OdbcConnection(DataSource.ConnectionString))
                {
                    // The command is built without a connection and is attached only here, just
                    // before it runs.
                    cmd.Connection = cn;
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
                // A new record is shown by the control's own reload, the one that follows a delete.
                if (mode != 1 && parent != null)
                    parent.RefreshDataBase_AfterAddingData();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The dialog stays open with the user's entries so they can be corrected and saved
                // again.
                this.DialogResult = DialogResult.None;
            }
            finally
            {
                // Runs on every path, including the early return when nothing was entered.
                cmd.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.panel_Fields = new System.Windows.Forms.Panel();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panel_Fields
            // 
            this.panel_Fields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Fields.AutoScroll = true;
            this.panel_Fields.Location = new System.Drawing.Point(0, 0);
            this.panel_Fields.Name = "panel_Fields";
            this.panel_Fields.Size = new System.Drawing.Size(384, 320);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Location = new System.Drawing.Point(216, 330);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.Text = "Save";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(297, 330);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.Text = "Cancel";
            // 
            // frmAddForm
            // 
            this.AcceptButton = this.btn_Save;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(384, 365);
            this.Controls.Add(this.panel_Fields);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.MinimizeBox = false;
            this.Name = "frmAddForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmAddForm_Load);
            this.ResumeLayout(false);
        }
    }
}
