/*
 * Holds one printable design: an ordered list of drawing objects plus page size, margins,
 * background image, print-status fields, three track strings that can be bound to data columns,
 * and binding flags, all saved and loaded through ISerializable. The editing commands share one
 * flow. They take the current selection from Items, record mementos in the item history (inside
 * BeginCompoundDo and EndCompoundDo when several objects change), change the objects, then raise
 * SelectedObjectChanged. Align and same-size commands measure against firstObject, which falls
 * back to the first selected object. Most setters act only on a real change and then raise
 * objectUpdated and the dirty flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using JalviVan.Data;
using JalviVan.Objects;
using System.Runtime.Serialization;
using JalviVan.UndoRedo;
using JalviVan.Employee;
using System.Runtime.InteropServices;

namespace JalviVan.Core
{
    /// <summary>
    /// A document is a container that holds drawing instructions.
    /// Some of its apis are useful for printing documents
    /// </summary>
    [Serializable]
    [ComVisibleAttribute(true)]
    public class Document : ISerializable
    {
        /// <summary>
        /// Public change marker that most setters raise together with the dirty flag. ComboIndex,
        /// FirstObject, BackImage_Dummy and LoadingFromCard raise only this flag. Height, Width,
        /// the margin properties, PageMargin and DocumentPrinterSettings raise only the dirty flag.
        /// Nothing in this class resets it to false.
        /// </summary>
        public bool objectUpdated = false;
        /// <summary>
        /// Starts true, so a new or a loaded document reports IsDirty until some caller passes
        /// false to SetDirtyFlag.
        /// </summary>
        bool _isDirty = true;
        /// <summary>
        /// Supplies row values to the Track getters when DesignMode is off. It is null until
        /// assigned or loaded, and while it is null those getters fall into their catch and return
        /// an empty string.
        /// </summary>
        private DataSource _dataSource;
        private string _name = "default document";	// Name of document
        private Color _BackgroundColr;
        private decimal _height;
        private decimal _width;
        /// <summary>
        /// Anchor for the align and same-size commands. It is public and survives between calls, so
        /// once an alignment picks an anchor, later alignments keep using that object until
        /// FirstObject or this field is set to something else.
        /// </summary>
        public DrawObject firstObject = null;
        [NonSerialized]
        private bool _designMode = true;
        private Image _BackImage = null;
        private Bitmap _BackImage_Dummy = null; //THIS IS A COMMON PLACE HOLDER FOR OPENING THE TEMPERORARY DOCUMENT


        /// <summary>
        /// This holds the margin value for the page. by default its 0. when documment 
        /// bound to a data source these values controls the page zoning for each record
        /// </summary>
        private double _documentMarginLeft = 0;
        private double _documentMarginRight = 0;
        private double _documentMarginTop = 0;
        private double _documentMarginBottom = 0;
        /// <summary>
        /// Kept apart from the four double margins and from DocumentPageSettings.Margins. Margins
        /// compares its four sides by value with ==, so assigning a new Margins with the same
        /// values through PageMargin is not treated as a change.
        /// </summary>
        private Margins pageMArgin = new Margins(0, 0, 0, 0);
        /// <summary>
        /// Set by the two-argument constructor and saved with the document. Changing it through
        /// DocumentNumber marks nothing dirty.
        /// </summary>
        private int _documentNumber = 0;
        private bool _UseFullPrinterPage = false;
        private bool _EnablePrintStatus = false;
        private string _DateTimeField_PStatus = "";
        private string _TextField_PStatus = "";
        private bool _MarkAllStatus = false;
        private bool _UnMarkAllStatus = false;
        private bool _EncodingBound = false;
        /// <summary>
        /// Undo history over the drawing-object list, where every undoable edit in this class
        /// records its mementos. InitializeRedoUndoStack creates it, and History can replace it.
        /// </summary>
        private UndoRedoHistory<GraphicsList> history;
        /// <summary>
        /// Second history that wraps the document itself. It is created with its undo/redo event
        /// turned off, and no method in this class records into it.
        /// </summary>
        private UndoRedoHistory<Document> history_Document;
        private bool _keyPresent = false;
        /// <summary>
        /// The drawing objects in list order. GetSelectedObjects reads the selection in this order,
        /// and MoveSelectionToFront and MoveSelectionToBack rearrange it.
        /// </summary>
        private GraphicsList _items = null;
        private string _BackImagePath = "";
        private DataTable _schemaTable = null;
        private Employee.Employee employee;
        /// <summary>
        /// Stored as a plain string. The load constructor rethrows if the saved Layout entry cannot
        /// be read, so a saved document must carry it.
        /// </summary>
        private string _LayoutMode = "Landscape";
        private string _DBColumnName1 = "";
        private string _DBColumnName2 = "";
        private string _DBColumnName3 = "";
        private string _Track1 = "";
        private string _Track2 = "";
        private string _Track3 = "";
        private bool _UseEncoding = false;
        private bool _UseTrack1Encoding = false;
        private bool _UseTrack2Encoding = false;
        private bool _UseTrack3Encoding = false;
        /// <summary>
        /// Starts at 2 and is saved and loaded. Like Layout, a stream without a readable ComboIndex
        /// entry makes the whole load fail.
        /// </summary>
        private int _ComboIndex = 2;
        private bool _LoadingFromCard = false;
        private bool _Databound = false;
        /// <summary>
        /// A struct field, so SetRectangle can assign its members in place. Through the Rectangle
        /// property only a copy would be returned.
        /// </summary>
        private System.Drawing.Rectangle rectangle;
        /// <summary>
        /// Starts at 1.0, and the Transparency setter stores any float given to it.
        /// </summary>
        private float transparency = 1.0f;
        private int rotation = 0;
        private bool greyscale = false;
        /// <summary>
        /// Defaults leaves this null. Only the setter or the load constructor fills it, and
        /// GetObjectData writes PrinterName only when it is set.
        /// </summary>
        private PrinterSettings _DocumentPrinterSettings;
        /// <summary>
        /// Defaults creates this with zero margins. Its Landscape, PaperSize and Margins are what
        /// GetObjectData saves in place of the object itself.
        /// </summary>
        private PageSettings _DocumentPageSettings;
        /// <summary>
        /// Reused by GetPropertyList, which clears and refills it on each call, so any reference
        /// kept from an earlier call sees the new contents.
        /// </summary>
        private DocumentPropertyList propertyObjList = new DocumentPropertyList();

      
        /// <summary>
        /// All state comes from Defaults: a 100 by 100 document with an empty item list, zero page
        /// margins and fresh undo histories.
        /// </summary>
        public Document()
        {
            Defaults();
        }
        /// <summary>
        /// Defaults runs first and resets the name to its default, so name and number have to be
        /// assigned after it, as here, or they would be overwritten.
        /// </summary>
        public Document(string name, int number)
        {
            Defaults();
            _name = name;
            _documentNumber = number;
        }


        /// <summary>
        /// Builds both histories anew, discarding earlier undo records. The item history is handed
        /// the _items instance current at the time of the call, so this must run after _items is
        /// assigned; that is why Defaults calls it last.
        /// </summary>
        public void InitializeRedoUndoStack()
        {
            history = new UndoRedoHistory<GraphicsList>(_items);
            history.useUndoRedoEvent = true;
            history_Document = new UndoRedoHistory<Document>(this);
            history_Document.useUndoRedoEvent = false;
        }

        /// <summary>
        /// Shared setup for the two ordinary constructors. The item list is created, hooked to
        /// selection changes and given this document as parent before the history is built over it.
        /// Page settings start with zero margins, and the rectangle starts at 0,0 with size 100 by
        /// 100 to match Height and Width.
        /// </summary>
        private void Defaults()
        {
            _name = "default document";
            _height = 100;
            _width = 100;
            _items = new GraphicsList();
            // Selection changes inside the list are re-raised as this document's
            // SelectedObjectChanged through _items_SelectedObjectChanged.
            _items.SelectedObjectChanged += new EventHandler(_items_SelectedObjectChanged);
            // Gives the list a back reference to this document. The load constructor repeats this
            // step for a list read from a stream.
            _items.parentDocument = this;
            _BackgroundColr = Color.White;


            _BackImage = null;
            _DocumentPageSettings = new PageSettings();
            _DocumentPageSettings.Margins = new Margins(0, 0, 0, 0);


            // Fields are written directly instead of through setters, so objectUpdated stays false
            // after construction while the dirty flag is true.
            _isDirty = true;
            SetRectangle(0, 0, 100, 100);
            InitializeRedoUndoStack();

        }

        /// <summary>
        /// Passes on the list's own sender. Handlers of SelectedObjectChanged can therefore receive
        /// either the GraphicsList or this document as sender, depending on where the change
        /// started.
        /// </summary>
        private void _items_SelectedObjectChanged(object sender, EventArgs e)
        {
            OnSelectedObjectChanged(sender, e);
        }

        /// <summary>
        /// Marks the document dirty but does not set objectUpdated. Saved and read back as a
        /// decimal.
        /// </summary>
        public decimal Height
        {
            get { return _height; }
            set
            {
                if (_height != value)
                {
                    _height = value;
                    SetDirtyFlag(true);
                }
            }
        }

        /// <summary>
        /// The four margin setters act only when the value really changes. They then mark the
        /// document dirty and leave objectUpdated alone, and assigning the same double again does
        /// nothing.
        /// </summary>
        public double DocumentMarginLeft
        {
            get { return _documentMarginLeft; }
            set
            {
                if (_documentMarginLeft != value)
                {
                    _documentMarginLeft = value;
                    SetDirtyFlag(true);
                }
            }
        }

        public double DocumentMarginRight
        {
            get { return _documentMarginRight; }
            set
            {
                if (_documentMarginRight != value)
                {
                    _documentMarginRight = value;
                    SetDirtyFlag(true);
                }
            }
        }

        public double DocumentMarginTop
        {
            get { return _documentMarginTop; }
            set
            {
                if (_documentMarginTop != value)
                {
                    _documentMarginTop = value;
                    SetDirtyFlag(true);
                }
            }
        }

        public double DocumentMarginBottom
        {
            get { return _documentMarginBottom; }
            set
            {
                if (_documentMarginBottom != value)
                {
                    _documentMarginBottom = value;
                    SetDirtyFlag(true);
                }
            }
        }

        public Margins PageMargin
        {
            get { return pageMArgin; }
            set
            {
                if (pageMArgin != value)
                {
                    pageMArgin = value;
                    SetDirtyFlag(true);
                }
            }
        }

        public int DocumentNumber
        {
            get { return _documentNumber; }
            set { _documentNumber = value; }
        }

        /// <summary>
        /// The editing methods use whichever instance is current here. A null history makes them
        /// throw at their first History call, so InitializeRedoUndoStack or this setter must have
        /// supplied one before any undoable edit.
        /// </summary>
        public UndoRedoHistory<GraphicsList> History
        {
            get { return history; }
            set { history = value; }
        }

        public UndoRedoHistory<Document> History_Document
        {
            get { return history_Document; }
            set { history_Document = value; }
        }

        /// <summary>
        /// Setters in this style raise objectUpdated and the dirty flag before storing the new
        /// value. Assigning the value already held is ignored and raises neither flag.
        /// </summary>
        public bool UseFullPrinterPage
        {
            get { return _UseFullPrinterPage; }
            set
            {
                if (_UseFullPrinterPage != value)
                {
                    objectUpdated = true;
                    SetDirtyFlag(true);
                    _UseFullPrinterPage = value;
                }
            }
        }

        public bool EnablePrintStatus
        {
            get { return _EnablePrintStatus; }
            set
            {
                if (_EnablePrintStatus != value)
                {
                    objectUpdated = true;
                    SetDirtyFlag(true);
                    _EnablePrintStatus = value;
                }
            }
        }

        public string DateTimeField_PStatus
        {
            get { return _DateTimeField_PStatus; }
            set
            {
                if (_DateTimeField_PStatus != value)
                {
                    objectUpdated = true;
                    SetDirtyFlag(true);
                    _DateTimeField_PStatus = value;
                }
            }
        }

        public string TextField_PStatus
        {
            get { return _TextField_PStatus; }
            set
            {
                if (_TextField_PStatus != value)
                {
                    objectUpdated = true;
                    SetDirtyFlag(true);
                    _TextField_PStatus = value;
                }
            }
        }

        public bool MarkAllStatus
        {
            get { return _MarkAllStatus; }
            set
            {
                if (_MarkAllStatus != value)
                {
                    objectUpdated = true;
                    SetDirtyFlag(true);
                    _MarkAllStatus = value;
                }
            }
        }

        public bool UnMarkAllStatus
        {
            get { return _UnMarkAllStatus; }
            set
            {
                if (_UnMarkAllStatus != value)
                {
                    objectUpdated = true;
                    SetDirtyFlag(true);
                    _UnMarkAllStatus = value;
                }
            }
        }

        /// <summary>
        /// IsDataBound checks three things: this flag, EnablePrintStatus and the bound state of the
        /// items. Setting this to true is enough to make the document count as bound.
        /// </summary>
        public bool EncodingBound
        {
            get { return _EncodingBound; }
            set
            {
                if (_EncodingBound != value)
                {
                    objectUpdated = true;
                    SetDirtyFlag(true);
                    _EncodingBound = value;
                }
            }
        }

        /// <summary>
        /// IsDataBound overwrites this on every call, so a value set here lasts only until the next
        /// check. The setter still raises both change flags when the value flips.
        /// </summary>
        public bool Databound
        {
            get { return _Databound; }
            set
            {
                if (_Databound != value)
                {
                    objectUpdated = true;
                    SetDirtyFlag(true);
                    _Databound = value;
                }
            }
        }

        /// <summary>
        /// Plain flag with no change tracking. It is neither saved nor loaded.
        /// </summary>
        public bool KeyPresent
        {
            get { return _keyPresent; }
            set
            {
                _keyPresent = value;
            }
        }

        /// <summary>
        /// Like Height, a real change marks the document dirty without raising objectUpdated, and
        /// the value is saved and read back as a decimal. It is independent of Rectangle, which
        /// SetRectangle keeps as integers.
        /// </summary>
        public decimal Width
        {
            get { return _width; }
            set
            {
                if (_width != value)
                {
                    _width = value;
                    SetDirtyFlag(true);
                }
            }

        }
        public string Name
        {
            get { return _name; }
            set
            {

                if (_name != value)
                {
                    objectUpdated = true;
                    _name = value;
                    SetDirtyFlag(true);
                }
            }
        }
        /// <summary>
        /// Assigning a new list here does not set its parentDocument, subscribe to its
        /// SelectedObjectChanged or rebuild History. Defaults does all three for a new document,
        /// and the load constructor sets only the parent.
        /// </summary>
        [ComVisible(true)]
        public GraphicsList Items
        {
            get { return _items; }
            set { _items = value; }
        }

        public DataTable SchemaTable
        {
            get { return _schemaTable; }
            set { _schemaTable = value; }
        }

        public Employee.Employee EmployeeObj
        {
            get { return employee; }
            set { employee = value; }
        }

        public JalviVan.Data.DataSource DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        /// <summary>
        /// Assigns the four members of the rectangle field in place. Height, Width and the dirty
        /// flag are left unchanged.
        /// </summary>
        public void SetRectangle(int x, int y, int width, int height)
        {
            rectangle.X = x;
            rectangle.Y = y;
            rectangle.Width = width;
            rectangle.Height = height;
        }

        /// <summary>
        /// Read-only. Only SetDirtyFlag changes it, and every setter in this class passes true, so
        /// clearing it after a save is up to the caller.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
        }

        public void SetDirtyFlag(bool value)
        {
            _isDirty = value;
        }


        #region TextObjectOperations


        /// <summary>
        /// Swaps the font family of every selected DrawText2 and keeps each one's size and style.
        /// When allowedToDoUndoRedo is true, each text object's pre-change clone is recorded with
        /// its list index in one compound step, so a single undo reverts the batch; with false
        /// nothing is recorded. The check uses GetType() ==, so other types, including subclasses
        /// of DrawText2, are skipped.
        /// </summary>
        public void SetTextObjectFontName(string fontName, bool allowedToDoUndoRedo)
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0)
                return;

            if (allowedToDoUndoRedo) History.BeginCompoundDo();
            foreach (DrawObject drawobj in selectedObjects)
            {
                // The clone is taken before anything changes so the memento holds the old state.
                // It is made for every selected object, though only DrawText2 objects use it.
                DrawObject clonedObj = (DrawObject)drawobj.Clone();
                // Position of the first item whose Equals matches this object. It goes into the
                // memento together with the clone.
                int index = this.Items.FindIndex(delegate(DrawObject draw) { return draw.Equals(drawobj); });
                if (drawobj.GetType() == typeof(DrawText2))
                {
                    if (allowedToDoUndoRedo) History.Do(new EditDrawObjectMemento(index, clonedObj));  //to support undo redo for the parent
                    DrawText2 t = (DrawText2)drawobj;
                    // A new Font has to be built because an existing Font instance cannot change
                    // its family, size or style.
                    Font font = new Font(fontName, t.Font.Size, t.Font.Style);
                  
                    t.Font = font;
                }
            }
            if (allowedToDoUndoRedo) History.EndCompoundDo();
            // Raised even when none of the selected objects was text, so listeners are notified
            // after every call that had a selection.
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same flow as SetTextObjectFontName, but only the Underline bit of each text object's
        /// style changes. Example: a Bold and Italic font has style value 3. Passing true ORs in 4
        /// to give 7, and passing false ANDs with the complement of 4 to leave 3, so the other bits
        /// survive either way.
        /// </summary>
        public void SetTextObjectFontUnderLine(bool underline, bool allowedToDoUndoRedo)
        {
            List<DrawObject> objs = GetSelectedObjects();
           
            if (objs.Count == 0)
                return;
            if (allowedToDoUndoRedo) 
                History.BeginCompoundDo();

            foreach (DrawObject drawobj in objs)
            {
                DrawObject drawobjCloned = (DrawObject)drawobj.Clone();
                int index = this.Items.FindIndex(delegate(DrawObject draw) { return draw.Equals(drawobj); });
                if (drawobj.GetType() == typeof(DrawText2))
                {
                    if (allowedToDoUndoRedo) 
                        History.Do(new EditDrawObjectMemento(index, drawobjCloned)); //to support undo redo for the parent
                    DrawText2 t = (DrawText2)drawobj;
                    FontStyle fs = t.Font.Style;
                    if (underline) 
                        fs |= FontStyle.Underline; 
                    else 
                        fs &= ~FontStyle.Underline;
                    // This Font constructor keeps the family and size of t.Font and applies only
                    // the new style value.
                    Font font = new Font(t.Font, fs);
                   
                    t.Font = font;
                }
            }
            if (allowedToDoUndoRedo) 
                History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same flow as the underline setter, applied to the Italic bit. True sets it and false
        /// clears it, leaving Bold, Underline and Strikeout as they were.
        /// </summary>
        public void SetTextObjectFontItalic(bool italic, bool allowedToDoUndoRedo)
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0)
                return;
            if (allowedToDoUndoRedo) History.BeginCompoundDo();
            foreach (DrawObject drawobj in selectedObjects)
            {
                DrawObject clonedObj = (DrawObject)drawobj.Clone();
                int index = this.Items.FindIndex(delegate(DrawObject draw) { return draw.Equals(drawobj); });
                if (drawobj.GetType() == typeof(DrawText2))
                {
                    if (allowedToDoUndoRedo) History.Do(new EditDrawObjectMemento(index, clonedObj)); //to support undo redo for the parent
                    DrawText2 t = (DrawText2)drawobj;
                    FontStyle fs = t.Font.Style;
                    if (italic) fs |= FontStyle.Italic; else fs &= ~FontStyle.Italic;
                    Font font = new Font(t.Font, fs);
                    t.Font = font;
                }
            }
            if (allowedToDoUndoRedo) History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }


        /// <summary>
        /// Sets the text anchor of each selected DrawText2 from a code laid out like a numeric
        /// keypad. Codes 1 to 3 are the bottom row from left to right, 4 to 6 the middle row and 7
        /// to 9 the top row, so 5 centres the text both ways. Any other code leaves Position
        /// unchanged, but with undo enabled a memento is still recorded for each text object.
        /// </summary>
        public void SetTextObjectJustification(int statusCode, bool allowedToDoUndoRedo)
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0)
                return;
            if (allowedToDoUndoRedo) History.BeginCompoundDo();
            foreach (DrawObject drawobj in selectedObjects)
            {
                DrawObject clonedObj = (DrawObject)drawobj.Clone();
                int index = this.Items.FindIndex(delegate(DrawObject draw) { return draw.Equals(drawobj); });
                if (drawobj.GetType() == typeof(DrawText2))
                {
                    if (allowedToDoUndoRedo) History.Do(new EditDrawObjectMemento(index, clonedObj));  //to support undo redo for the parent
                    DrawText2 t = (DrawText2)drawobj;
                    switch (statusCode)
                    {
                        case 1:
                            t.Position = JalviVan.Objects.DrawText2.TextPosition.BottomLeft;
                            break;
                        case 2:
                            t.Position = JalviVan.Objects.DrawText2.TextPosition.BottomCenter;
                            break;
                        case 3:
                            t.Position = JalviVan.Objects.DrawText2.TextPosition.BottomRight;
                            break;
                        case 4:
                            t.Position = JalviVan.Objects.DrawText2.TextPosition.CenterLeft;
                            break;
                        case 5:
                            t.Position = JalviVan.Objects.DrawText2.TextPosition.CenterCentre;
                            break;
                        case 6:
                            t.Position = JalviVan.Objects.DrawText2.TextPosition.CenterRight;
                            break;
                        case 7:
                            t.Position = JalviVan.Objects.DrawText2.TextPosition.TopLeft;
                            break;
                        case 8:
                            t.Position = JalviVan.Objects.DrawText2.TextPosition.TopCenter;
                            break;
                        case 9:
                            t.Position = JalviVan.Objects.DrawText2.TextPosition.TopRight;
                            break;
                        default:
                            break;
                    }
                }
            }
            if (allowedToDoUndoRedo) History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Same flow as the italic and underline setters, applied to the Bold bit. For example,
        /// Bold set on a Bold and Underline font (value 5) stays 5, and clearing it gives 4.
        /// </summary>
        public void SetTextObjectFontBold(bool bold, bool allowedToDoUndoRedo)
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0)
                return;

            if (allowedToDoUndoRedo) this.History.BeginCompoundDo();
            foreach (DrawObject drawobj in selectedObjects)
            {
                DrawObject clonedObj = (DrawObject)drawobj.Clone();
                int index = this.Items.FindIndex(delegate(DrawObject draw) { return draw.Equals(drawobj); });
                if (drawobj.GetType() == typeof(DrawText2))
                {
                    if (allowedToDoUndoRedo) this.History.Do(new EditDrawObjectMemento(index, clonedObj));  //to support undo redo for the parent
                    DrawText2 t = (DrawText2)drawobj;
                    FontStyle fs = t.Font.Style;
                    if (bold) fs |= FontStyle.Bold; else fs &= ~FontStyle.Bold;
                    Font font = new Font(t.Font, fs);
                    t.Font = font;
                }
            }
            if (allowedToDoUndoRedo) this.History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Replaces the font size of each selected DrawText2 and keeps its family and style. The
        /// value goes straight into the Font constructor, which rejects a size of zero or below by
        /// throwing, so such a value stops the loop after earlier objects have already changed.
        /// </summary>
        public void SetTextObjectFontSize(float fontSize, bool allowedToDoUndoRedo)
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0)
                return;

            if (allowedToDoUndoRedo) History.BeginCompoundDo();
            foreach (DrawObject drawobj in selectedObjects)
            {
                DrawObject clonedObj = (DrawObject)drawobj.Clone();
                int index = this.Items.FindIndex(delegate(DrawObject draw) { return draw.Equals(drawobj); });
                if (drawobj.GetType() == typeof(DrawText2))
                {
                    if (allowedToDoUndoRedo) History.Do(new EditDrawObjectMemento(index, clonedObj));  //to support undo redo for the parent
                    DrawText2 t = (DrawText2)drawobj;
                    Font font = new Font(t.Font.Name, fontSize, t.Font.Style);
                  
                    t.Font = font;
                }
            }
            if (allowedToDoUndoRedo) History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Applies one Font instance to every selected DrawText2. Unlike the other text setters, it
        /// always records undo and records a memento for every selected object, text or not, inside
        /// one compound step. All the text objects it changes end up sharing the same Font object.
        /// </summary>
        public void SetTextObjectFont(Font font)
        {
         
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0)
                return;

            History.BeginCompoundDo();
            foreach (DrawObject drawobj in selectedObjects)
            {
                DrawObject clonedObj = (DrawObject)drawobj.Clone();
                int index = this.Items.FindIndex(delegate(DrawObject draw) { return draw.Equals(drawobj); });
                History.Do(new EditDrawObjectMemento(index, clonedObj));  //to support undo redo for the parent
                if (drawobj.GetType() == typeof(DrawText2))
                {
                    DrawText2 t = (DrawText2)drawobj;                 
                    t.Font = font;
                }
            }
            
            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }
        #endregion

        /// <summary>
        /// Scans Items in order and stops at the first object that counts as bound. Photo objects
        /// count when DataBound or PointToImageFolder is set. Text objects, and any type whose name
        /// starts with "Barcode Object", count only through DataBound. Every other type is ignored,
        /// and an empty list returns false.
        /// </summary>
        public bool IfAnyObjectBound()
        {
            bool objectBound = false;
            for (int x = 0; x < Items.Count; x++)
            {
                if (Items[x].GetObjectType() == "Photo Object" | Items[x].GetObjectType().StartsWith("Barcode Object") | Items[x].GetObjectType() == "Text Object")
                {
                    if (Items[x].GetObjectType() == "Photo Object")
                    {
                        if (Items[x].DataBound | Items[x].PointToImageFolder)
                        {
                            objectBound = true;
                            break;
                        }

                    }
                    else
                        if (Items[x].DataBound)
                    {
                        objectBound = true;
                        break;
                    }
                }
            }
            return objectBound;
        }
        public bool IsDataBound()
        {
            //Before drawing document we have to check if any object in the document (tdx file) is bound. There can
            //be objects array from width to width. So that it is not enugh to say that if only one object is bound,
            //then the whole document is bound. We will therefor loop through the object to find wheather there is
            //at least one object that is bound.
            if (IfAnyObjectBound() | EncodingBound | EnablePrintStatus)
            {
                // The result is also stored through the Databound setter, so this check can itself
                // raise objectUpdated and the dirty flag when the bound state changes.
                Databound = true;
                return true;
            }
            else
            {
                Databound = false;
                return false;
            }
        }







        /// <summary>
        /// Not saved. The field initializer also runs for the load constructor, so a loaded
        /// document starts in design mode and shows bracketed column names in Track1 to Track3
        /// until this is set to false.
        /// </summary>
        public bool DesignMode
        {
            get { return _designMode; }
            set { _designMode = value; }
        }

        /// <summary>
        /// Color equality compares the known-colour and name state as well as ARGB. Assigning
        /// Color.FromArgb with white's values over Color.White therefore still counts as a change.
        /// The value is saved under the key BackgroundColor.
        /// </summary>
        public System.Drawing.Color BackgroundColor2
        {
            get { return _BackgroundColr; }
            set
            {
                if (_BackgroundColr != value)
                {
                    objectUpdated = true;
                    _BackgroundColr = value;
                    SetDirtyFlag(true);
                }
            }
        }

        /// <summary>
        /// Integer bounds set by SetRectangle. Nothing restores them on load, so a loaded document
        /// starts with an empty rectangle.
        /// </summary>
        public Rectangle Rectangle
        {
            get { return rectangle; }
            set { rectangle = value; }
        }


        public string LayoutMode
        {
            get { return _LayoutMode; }
            set
            {
                if (_LayoutMode != value)
                {
                    objectUpdated = true;
                    _LayoutMode = value;
                    SetDirtyFlag(true);
                }
            }
        }

        /// <summary>
        /// Once a column is named here, Track1's getter ignores the stored _Track1 text and reads
        /// from this column instead. An empty string switches back to the stored text.
        /// </summary>
        public string DBColumnName1
        {
            get { return _DBColumnName1; }
            set
            {
                if (_DBColumnName1 != value)
                {
                    objectUpdated = true;
                    SetDirtyFlag(true);
                    _DBColumnName1 = value;
                }
            }
        }

        public string DBColumnName2
        {
            get { return _DBColumnName2; }
            set
            {
                if (_DBColumnName2 != value)
                {
                    objectUpdated = true;
                    SetDirtyFlag(true);
                    _DBColumnName2 = value;
                }
            }
        }

        public string DBColumnName3
        {
            get { return _DBColumnName3; }
            set
            {
                if (_DBColumnName3 != value)
                {
                    objectUpdated = true;
                    SetDirtyFlag(true);
                    _DBColumnName3 = value;
                }
            }
        }

        /// <summary>
        /// With a column name set, design mode returns the name in brackets, so a column Card reads
        /// as [Card]; outside design mode the current value comes from DataSource.GetValue. Without
        /// a column name the stored text is returned. Any exception, such as one from a missing
        /// DataSource, yields an empty string.
        /// </summary>
        public string Track1
        {
            get
            {
                try
                {
                    if (DBColumnName1 != "")
                    {

                        if (DesignMode)
                        {
                            return "[" + DBColumnName1 + "]";
                        }
                        else
                        {
                            if (DBColumnName1 != "")
                                return DataSource.GetValue(DBColumnName1);
                            else
                                return "";
                        }

                    }
                    else
                    {
                        return _Track1;
                    }

                }
                catch (Exception)
                { return ""; }
            }
            // Always writes _Track1, even while a column name is set, so the stored text appears
            // again once DBColumnName1 is cleared.
            set
            {
                if (_Track1 != value)
                {
                    objectUpdated = true;
                    _Track1 = value;
                    SetDirtyFlag(true);
                }
            }
        }
        /// <summary>
        /// Same lookup as Track1, using DBColumnName2 and _Track2.
        /// </summary>
        public string Track2
        {

            get
            {
                try
                {

                    if (DBColumnName2 != "")
                    {
                        if (DesignMode)
                        {
                            return "[" + DBColumnName2 + "]";
                        }
                        else
                        {
                            if (DBColumnName2 != "")
                                return DataSource.GetValue(DBColumnName2);
                            else
                                return "";
                        }

                    }
                    else
                    {
                        return _Track2;
                    }

                }
                catch (Exception)
                { return ""; }
            }
            set
            {
                if (_Track2 != value)
                {
                    objectUpdated = true;
                    _Track2 = value;
                    SetDirtyFlag(true);
                }
            }
        }

        /// <summary>
        /// Same lookup as Track1, using DBColumnName3 and _Track3.
        /// </summary>
        public string Track3
        {
            get
            {
                try
                {

                    if (DBColumnName3 != "")
                    {
                        if (DesignMode)
                        {
                            return "[" + DBColumnName3 + "]";
                        }
                        else
                        {
                            if (DBColumnName3 != "")
                                return DataSource.GetValue(DBColumnName3);
                            else
                                return "";
                        }

                    }
                    else
                    {
                        return _Track3;
                    }

                }
                catch (Exception)
                { return ""; }
            }
            set
            {
                if (_Track3 != value)
                {
                    objectUpdated = true;
                    _Track3 = value;
                    SetDirtyFlag(true);
                }
            }
        }

        /// <summary>
        /// Saved and loaded with the document, but IsDataBound does not read it; that check uses
        /// EncodingBound instead.
        /// </summary>
        public bool UseEncoding
        {
            get { return _UseEncoding; }
            set
            {
                if (_UseEncoding != value)
                {
                    objectUpdated = true;
                    _UseEncoding = value;
                    SetDirtyFlag(true);
                }
            }
        }

        /// <summary>
        /// One flag per track. All three are saved and loaded right after EncodingBound, and each
        /// raises both change flags on a real change.
        /// </summary>
        public bool UseTrack1Encoding
        {
            get { return _UseTrack1Encoding; }
            set
            {
                if (_UseTrack1Encoding != value)
                {
                    objectUpdated = true;
                    _UseTrack1Encoding = value;
                    SetDirtyFlag(true);
                }
            }
        }

        public bool UseTrack2Encoding
        {
            get { return _UseTrack2Encoding; }
            set
            {
                if (_UseTrack2Encoding != value)
                {
                    objectUpdated = true;
                    _UseTrack2Encoding = value;
                    SetDirtyFlag(true);
                }
            }
        }
        public bool UseTrack3Encoding
        {
            get { return _UseTrack3Encoding; }
            set
            {
                if (_UseTrack3Encoding != value)
                {
                    objectUpdated = true;
                    _UseTrack3Encoding = value;
                    SetDirtyFlag(true);
                }
            }
        }


        /// <summary>
        /// Raises objectUpdated on a change but never the dirty flag.
        /// </summary>
        public int ComboIndex
        {
            get { return _ComboIndex; }
            set
            {
                if (_ComboIndex != value)
                {
                    objectUpdated = true;
                    _ComboIndex = value;
                }
            }
        }




        /// <summary>
        /// The same anchor the align and size commands read through the firstObject field; this
        /// setter raises objectUpdated only. An object set here stays the anchor even when it is
        /// not part of the selection, and it is then never moved by those commands.
        /// </summary>
        public DrawObject FirstObject
        {
            get { return firstObject; }
            set
            {
                if (firstObject != value)
                {
                    objectUpdated = true;
                    firstObject = value;
                }
            }
        }


        /// <summary>
        /// Compared by reference, so a different Image with identical pixels still counts as a
        /// change. Saved as an object under BackgroundImage.
        /// </summary>
        public Image BackImage
        {
            get { return _BackImage; }
            set
            {
                if (_BackImage != value)
                {
                    objectUpdated = true;
                    _BackImage = value;
                    SetDirtyFlag(true);
                }
            }
        }


        /// <summary>
        /// Raises objectUpdated on a change but not the dirty flag.
        /// </summary>
        public Bitmap BackImage_Dummy
        {
            get { return _BackImage_Dummy; }
            set
            {
                if (_BackImage_Dummy != value)
                {
                    objectUpdated = true;
                    _BackImage_Dummy = value;
                }
            }
        }

        /// <summary>
        /// Marks the document dirty on every assignment, even of the same instance, and leaves
        /// objectUpdated alone. Only its PrinterName is saved.
        /// </summary>
        public PrinterSettings DocumentPrinterSettings
        {
            get { return _DocumentPrinterSettings; }
            set
            {
                _DocumentPrinterSettings = value;
                SetDirtyFlag(true);
            }
        }
        /// <summary>
        /// Compared by reference, so editing the current PageSettings in place does not pass
        /// through this setter and raises neither flag.
        /// </summary>
        public PageSettings DocumentPageSettings
        {
            get { return _DocumentPageSettings; }
            set
            {

                if (_DocumentPageSettings != value)
                {
                    objectUpdated = true;
                    _DocumentPageSettings = value;
                    SetDirtyFlag(true);
                }
            }
        }
        /// <summary>
        /// Raises objectUpdated on a change but not the dirty flag.
        /// </summary>
        public bool LoadingFromCard
        {
            get { return _LoadingFromCard; }
            set
            {
                if (_LoadingFromCard != value)
                {
                    objectUpdated = true;
                    _LoadingFromCard = value;
                }
            }
        }


        /// <summary>
        /// Saved separately from BackImage, so a loaded document gets back both the stored image
        /// and this path.
        /// </summary>
        public string BackImagePath
        {
            get { return _BackImagePath; }
            set
            {
                if (_BackImagePath != value)
                {
                    objectUpdated = true;
                    _BackImagePath = value;
                    SetDirtyFlag(true);
                }
            }
        }


        /// <summary>
        /// Saved as a float and read back through GetDouble. A float widens to double and narrows
        /// back without loss.
        /// </summary>
        public float Transparency
        {
            set
            {
                if (transparency != value)
                {
                    objectUpdated = true;
                    transparency = value;
                    SetDirtyFlag(true);
                }
            }

            get { return transparency; }
        }

        /// <summary>
        /// Starts at 0. No range is enforced, so any integer the caller passes is stored and saved.
        /// </summary>
        public int Rotation
        {
            set
            {
                if (rotation != value)
                {
                    objectUpdated = true;
                    rotation = value;
                    SetDirtyFlag(true);
                }
            }

            get { return rotation; }
        }

        /// <summary>
        /// Starts false and is saved under the key Greyscale.
        /// </summary>
        public bool Greyscale
        {
            set
            {
                if (greyscale != value)
                {
                    objectUpdated = true;
                    greyscale = value;
                    SetDirtyFlag(true);
                }
            }

            get { return greyscale; }
        }

        #region Events


        /// <summary>
        /// Occurs when a property in the selected DrawObject was changed.
        /// 
        /// </summary>
        public event EventHandler SelectedObjectChanged;

        /// <summary>
        /// Does nothing when no handler is attached. Most editing methods in this class end by
        /// calling it, usually with this document as sender.
        /// </summary>
        protected void OnSelectedObjectChanged(object sender, EventArgs e)
        {
            if (SelectedObjectChanged != null)
                SelectedObjectChanged(sender, e);
        }

        #endregion

        #region Property Grid Source for Document

        /// <summary>
        /// for property gird datagrid
        /// </summary>
        /// <returns></returns>
        public DocumentPropertyList GetPropertyList()
        {
            // Each name in propertyNameList must match a public property of this class.
            // GetProperty returns null for an unknown name, and the GetValue call on that null
            // then throws. Values are read in list order and wrapped as DocumentProperty entries.
            propertyObjList.documentPropertyList.Clear();
            //First get the property list as strings
            System.Reflection.PropertyInfo[] plist = this.GetType().GetProperties();
            //For each property name in the list get the value using GetProperty("pname") to return PropertyInfo
            //and then using the .GetValue(this, null)
            foreach (string pname in propertyObjList.propertyNameList)
            {
                propertyObjList.documentPropertyList.Add(new DocumentProperty(pname, this.GetType().GetProperty(pname).GetValue(this, null)));
            }

            return propertyObjList;
        }
        #endregion

        #region User Actions

        /// <summary>
        /// Select the Items in the document
        /// </summary>
        public void SelectAll()
        {
            // Selection is stored on the objects themselves, so after Items.SelectAll the event
            // tells listeners to read it again.
            Items.SelectAll();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Lets outside code raise SelectedObjectChanged after changing objects directly, since
        /// OnSelectedObjectChanged is protected.
        /// </summary>
        public void CallSelectedObjectChangedEvent()
        {
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns a list of DrawObjects that are currently selected in the document.
        /// </summary>
        /// <returns>The list of selected DrawObjects</returns>
        public List<DrawObject> GetSelectedObjects()
        {
            // A new list is built on each call, so callers may remove objects from Items while
            // looping over the result, as DeleteSelection and CopyCutSelection do. The order
            // follows Items.
            List<DrawObject> selectedObjects = new List<DrawObject>();

            foreach (DrawObject drawObj in Items)
            {
                if (drawObj.Selected)
                    selectedObjects.Add(drawObj);
            }
            return selectedObjects;
        }

        /// <summary>
        /// Deletes all selected DrawObjects in the document.
        /// </summary>
        public void DeleteSelection()
        {
            // Records a removal memento for each selected object, then removes it. Each index is
            // taken just before its removal, so it reflects earlier removals: with [A*, B, C*], A
            // is recorded at 0 and removed, then C is found at 1. Several objects share one
            // compound step so one undo restores them all. Unlike the other edits, this also marks
            // the document dirty.
            List<DrawObject> objects = GetSelectedObjects();
            if (objects.Count == 0)
                return;

            if (objects.Count == 1)  //just for performance reason
            {
                int index = this.Items.FindIndex(delegate(DrawObject draw) { return draw.Equals(objects[0]); });
                History.Do(new RemoveDrawObjectMemento(index, objects[0]));
                Items.Remove(objects[0]);
            }
            else
            {
                History.BeginCompoundDo();
                foreach (DrawObject obj in objects) //delete selected graphics
                {
                    int index = this.Items.FindIndex(delegate(DrawObject draw) { return draw.Equals(obj); });
                    History.Do(new RemoveDrawObjectMemento(index, obj));
                    Items.Remove(obj);
                }
                History.EndCompoundDo();
            }

            OnSelectedObjectChanged(this, EventArgs.Empty);
            SetDirtyFlag(true);

        }

        /// <summary>
        /// Moves each selected object vertically so its middle lines up with the anchor's middle,
        /// and the anchor itself stays put. Example: an anchor rectangle at Y 100 with height 50
        /// gives 125. A text box at Y 10 with height 21 has middle 10 + 21/2 = 20 in integer
        /// division, so it moves down 105. Each moved object gets a memento first, all inside one
        /// compound step.
        /// </summary>
        public void AlignObjectsToVerticallyCenter()
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();

            // The single | evaluates both tests. Any count below two returns before an anchor is
            // chosen or the history is touched.
            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            // Only the Y of the anchor's middle is used by this alignment; the X part of the point
            // is ignored.
            Point p = GetFirstObjectVerticallyCenter(firstObject);

            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                // The first matching is test decides the branch, so the order of these branches
                // settles which measurement an object gets when one drawing type derives from
                // another. Objects of a type with no branch are left in place.
                if (drawObj is DrawEllipse)
                {
                    DrawEllipse drawobj = (DrawEllipse)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, (p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2)));//;
                    }
                }

                else if (drawObj is DrawText)
                {
                    DrawText drawobj = (DrawText)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, (p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2)));//;

                    }
                }

                else if (drawObj is DrawBarCode)
                {
                    DrawBarCode drawobj = (DrawBarCode)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, (p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2)));//;

                    }
                }

                else if (drawObj is DrawImage)
                {
                    DrawImage drawobj = (DrawImage)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, (p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2)));//;

                    }
                }

                else if (drawObj is DrawPolygon)
                {
                    DrawPolygon drawobj = (DrawPolygon)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        // A polygon's middle is the average Y of its first and last points only:
                        // points at Y 10, 80 and 30 give (10 + 30) / 2 = 20.
                        drawObj.Move(0, (p.Y - (drawobj.PointArray[0].Y + drawobj.PointArray[drawobj.PointArray.Count - 1].Y) / 2));//;

                    }
                }

                else if (drawObj is DrawLine)
                {
                    DrawLine drawobj = (DrawLine)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        // A line's middle is the average of the Y values of its two ends.
                        drawObj.Move(0, (p.Y - (drawobj.EndPoint.Y + drawobj.StartPoint.Y) / 2));//;
                    }
                }

                else if (drawObj is DrawRoundedRectangle)
                {
                    DrawRoundedRectangle drawobj = (DrawRoundedRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, (p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2)));//;

                    }
                }

                else  if (drawObj is DrawRectangle)
                {
                    DrawRectangle drawobj = (DrawRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawobj.Move(0, (p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2)));//;
                    }
                }
            }


            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        //MEANS ALL THE SELECTED OBJECTS BOTTOM ALIGNED WITH THE FIRST OBJECT
        public void AlignObjectsToBottom()
        {
            // Moves each selected object so its lower edge meets the anchor's lower edge, with the
            // same two-object minimum, anchor choice and compound undo as the other align
            // commands. Rectangle-based objects use Y + Height: an anchor at Y 40 with height 60
            // gives 100, so a barcode at Y 0 with height 30 moves down 70.
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            Point p = GetFirstObjectBottom(firstObject);

            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                if (drawObj is DrawEllipse)
                {
                    DrawEllipse drawobj = (DrawEllipse)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height));//;
                    }
                }

                else if (drawObj is DrawText)
                {
                    DrawText drawobj = (DrawText)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height));//;
                    }
                }

                else if (drawObj is DrawBarCode)
                {
                    DrawBarCode drawobj = (DrawBarCode)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height));//;

                    }
                }

                else if (drawObj is DrawImage)
                {
                    DrawImage drawobj = (DrawImage)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height));//;
                    }
                }

                else if (drawObj is DrawPolygon)
                {
                    DrawPolygon drawobj = (DrawPolygon)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        // A polygon is measured by its first point only, both as the anchor and as
                        // an object being moved.
                        drawObj.Move(0, (p.Y - drawobj.PointArray[0].Y));//;

                    }
                }

                else if (drawObj is DrawLine)
                {
                    DrawLine drawobj = (DrawLine)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        // Y grows downward, so the end with the larger Y is the lower end, and
                        // that end is moved onto the anchor's bottom.
                        if (drawobj.StartPoint.Y > drawobj.EndPoint.Y)
                            drawObj.Move(0, (p.Y - (drawobj.StartPoint.Y)));//;
                        else
                            drawObj.Move(0, (p.Y - (drawobj.EndPoint.Y)));//;
                    }
                }

                else if (drawObj is DrawRoundedRectangle)
                {
                    DrawRoundedRectangle drawobj = (DrawRoundedRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, (p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height)));//;

                    }
                }

                else if (drawObj is DrawRectangle)
                {
                    DrawRectangle drawobj = (DrawRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawobj.Move(0, (p.Y - (drawobj.Rectangle.Y + drawobj.Rectangle.Height)));
                    }
                }
            }


            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets every selected object, the anchor included, to the smallest width in the selection,
        /// so widths 40, 25 and 60 all become 25. Heights are not touched. The anchor assignment
        /// above has no effect on the result but stays in firstObject for later align calls.
        /// </summary>
        public void ToNarrowest()
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            // GetNarrowestObject reads the selection again and compares GetObjectSize widths. It
            // returns a whole Size, but only Width is applied here.
            Size s = GetNarrowestObject();
            History.BeginCompoundDo();
            
                for (int i = 0; i < selectedObjects.Count; i++)
                {
                    DrawObject drawObj = selectedObjects[i];
                    //insert memento here for undo
                    History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawObj), drawObj));
                    drawObj.SetObjectWidth(s.Width);
                }

            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same as ToNarrowest with the largest width: widths 40, 25 and 60 all become 60.
        /// </summary>
        public void ToWidest()
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();
            Point p = new Point();
            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            Size s = GetWidestObject();
            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                //insert memento here for undo
                History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawObj), drawObj));
                drawObj.SetObjectWidth(s.Width);
            }

            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets every selected object to the smallest height in the selection, so heights 15, 30
        /// and 45 all become 15. Widths are not touched.
        /// </summary>
        public void ToShortest()
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();
            Point p = new Point();
            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            Size s = GetShortestObject();
            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                //insert memento here for undo
                History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawObj), drawObj));
                drawObj.SetObjectHeight(s.Height);

            }

            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets every selected object to the largest height in the selection, so heights 15, 30 and
        /// 45 all become 45.
        /// </summary>
        public void ToTallest()
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();
            Point p = new Point();
            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            Size s = GetTallestObject();
            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                //insert memento here for undo
                History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawObj), drawObj));
                drawObj.SetObjectHeight(s.Height);

            }

            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Copies the anchor's height onto every selected object, so the target comes from the
        /// anchor rather than from comparing sizes. The anchor also gets a memento and a resize to
        /// its own height.
        /// </summary>
        public void SameHeignt()
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();
            Point p = new Point();
            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            Size s = firstObject.GetObjectSize();

            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                //insert memento here for undo
                History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawObj), drawObj));
                drawObj.SetObjectHeight(s.Height);
            }
            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Copies the anchor's width onto every selected object, the anchor included, inside one
        /// compound undo step.
        /// </summary>
        public void SameWidth()
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();
            Point p = new Point();
            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            Size s = firstObject.GetObjectSize();
            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                //insert memento here for undo
                History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawObj), drawObj));
                drawObj.SetObjectWidth(s.Width);

            }
            History.EndCompoundDo();

            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the anchor's height and then its width on each selected object. Both changes to an
        /// object are covered by the single memento recorded just before them.
        /// </summary>
        public void SamesizeBoth()
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();
            Point p = new Point();
            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            Size s = firstObject.GetObjectSize();
            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                //insert memento here for undo
                History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawObj), drawObj));
                drawObj.SetObjectHeight(s.Height);
                drawObj.SetObjectWidth(s.Width);

            }
            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Moves each selected object so its top meets the anchor's top. Rectangle-based objects
        /// use Rectangle.Y, so an anchor at Y 50 moves an ellipse at Y 80 by -30.
        /// </summary>
        public void AlignObjectsToTop()
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            Point p = GetFirstObjectTop(firstObject);

            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                if (drawObj is DrawEllipse)
                {
                    DrawEllipse drawobj = (DrawEllipse)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, p.Y - drawobj.Rectangle.Y);
                    }
                }

                else
                    if (drawObj is DrawText)
                {
                    DrawText drawobj = (DrawText)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));

                        drawObj.Move(0, p.Y - drawobj.Rectangle.Y);
                    }
                }

                else
                    if (drawObj is DrawBarCode)
                {
                    DrawBarCode drawobj = (DrawBarCode)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));

                        drawObj.Move(0, p.Y - drawobj.Rectangle.Y);
                    }
                }

                else
                    if (drawObj is DrawImage)
                {
                    DrawImage drawobj = (DrawImage)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, p.Y - drawobj.Rectangle.Y);
                    }
                }

                else
                    if (drawObj is DrawPolygon)
                {
                    DrawPolygon drawobj = (DrawPolygon)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        // A polygon's top is taken from its first point.
                        drawObj.Move(0, p.Y - drawobj.PointArray[0].Y);//;

                    }
                }

                else
                    if (drawObj is DrawLine)
                {
                    DrawLine drawobj = (DrawLine)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        // The end with the smaller Y is the upper end, so that end is moved onto
                        // the anchor's top.
                        if (drawobj.StartPoint.Y < drawobj.EndPoint.Y)
                            drawObj.Move(0, p.Y - drawobj.StartPoint.Y);//;
                        else
                            drawObj.Move(0, p.Y - drawobj.EndPoint.Y);//;
                    }
                }

                else
                    if (drawObj is DrawRoundedRectangle)
                {
                    DrawRoundedRectangle drawobj = (DrawRoundedRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move(0, p.Y - drawobj.Rectangle.Y);

                    }
                }

                else
                    if (drawObj is DrawRectangle)
                {
                    DrawRectangle drawobj = (DrawRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawobj.Move(0, p.Y - drawobj.Rectangle.Y);
                    }
                }
            }
            History.EndCompoundDo();


            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the position of the first item for which Equals(obj) is true. The align and size
        /// commands pass this position to EditDrawObjectMemento.
        /// </summary>
        public int GetDrawObjectIndex(DrawObject obj)
        {
            return this.Items.FindIndex(delegate(DrawObject draw) { return draw.Equals(obj); });
        }


        //This function align objects to the left 
        public void AlignObjectsToLeft()
        {
            // Moves each selected object horizontally so its left edge meets the anchor's left
            // edge. Example: with the anchor at X 30, a rectangle at X 70 moves by -40. Lines use
            // the smaller of their two X values, so a line from X 90 to X 50 moves by 30 - 50 =
            // -20.
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            Point p = GetFirstObjectLeft(firstObject);

            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                if (drawObj is DrawEllipse)
                {
                    DrawEllipse drawobj = (DrawEllipse)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - drawobj.Rectangle.X), 0);//;
                    }
                }

                else
                    if (drawObj is DrawText)
                {
                    DrawText drawobj = (DrawText)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));

                        drawObj.Move((p.X - drawobj.Rectangle.X), 0);//;
                    }
                }

                else
                    if (drawObj is DrawBarCode)
                {
                    DrawBarCode drawobj = (DrawBarCode)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));

                        drawObj.Move((p.X - drawobj.Rectangle.X), 0);//;
                    }
                }

                else
                    if (drawObj is DrawImage)
                {
                    DrawImage drawobj = (DrawImage)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - drawobj.Rectangle.X), 0);//;

                    }
                }

                else
                    if (drawObj is DrawPolygon)
                {
                    DrawPolygon drawobj = (DrawPolygon)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        // A polygon's left edge is taken from its first point.
                        drawObj.Move((p.X - drawobj.PointArray[0].X), 0);//;
                    }
                }

                else
                    if (drawObj is DrawLine)
                {
                    DrawLine drawobj = (DrawLine)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - Math.Min(drawobj.StartPoint.X, drawobj.EndPoint.X)), 0);//;
                    }
                }

                else
                    if (drawObj is DrawRoundedRectangle)
                {
                    DrawRoundedRectangle drawobj = (DrawRoundedRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - drawobj.Rectangle.X), 0);//;
                    }
                }

                else
                    if (drawObj is DrawRectangle)
                {
                    DrawRectangle drawobj = (DrawRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawobj.Move((p.X - drawobj.Rectangle.X), 0); //;
                    }
                }
            }
            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        //This function align objects to the right 
        public void AlignObjectsToRight()
        {
            // Rectangle-based objects use X + Width as the right edge. An anchor at X 10 with
            // width 100 gives 110, so an image at X 200 with width 40 moves by 110 - 240 = -130.
            // Lines use the larger of their two X values.
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            Point p = GetFirstObjectRight(firstObject);
            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                if (drawObj is DrawEllipse)
                {
                    DrawEllipse drawobj = (DrawEllipse)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width)), 0);//;
                    }
                }

                else if (drawObj is DrawText)
                {
                    DrawText drawobj = (DrawText)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));

                        drawObj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width)), 0);//;
                    }
                }
                else if (drawObj is DrawBarCode)
                {
                    DrawBarCode drawobj = (DrawBarCode)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));

                        drawObj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width)), 0);//;
                    }
                }
                else if (drawObj is DrawImage)
                {
                    DrawImage drawobj = (DrawImage)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width)), 0);//;

                    }
                }
                else if (drawObj is DrawPolygon)
                {
                    DrawPolygon drawobj = (DrawPolygon)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        // A polygon's right edge is taken from its last point.
                        drawObj.Move((p.X - drawobj.PointArray[drawobj.PointArray.Count - 1].X), 0);//;
                    }
                }
                else if (drawObj is DrawLine)
                {
                    DrawLine drawobj = (DrawLine)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - Math.Max(drawobj.StartPoint.X, drawobj.EndPoint.X)), 0);//;
                    }
                }
                else if (drawObj is DrawRoundedRectangle)
                {
                    DrawRoundedRectangle drawobj = (DrawRoundedRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width)), 0);//;
                    }
                }

                else if (drawObj is DrawRectangle)
                {
                    DrawRectangle drawobj = (DrawRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawobj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width)), 0);//;
                    }
                }
            }
            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        //get the parameters of the leftmost object of the selected object
        private Point GetFirstObjectLeft(DrawObject drawObj)
        {
            // Reference point for left alignment, of which only X is read. Lines return the end
            // with the smaller X and polygons their first point. A type with no branch returns (0,
            // 0), which lines the other objects up at X 0.
            Point p = new Point();
            if (drawObj is DrawBarCode)
            {
                DrawBarCode drawobj = (DrawBarCode)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawEllipse)
            {
                DrawEllipse drawobj = (DrawEllipse)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawImage)
            {
                DrawImage drawobj = (DrawImage)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawPolygon)
            {
                DrawPolygon drawobj = (DrawPolygon)drawObj;
                p = drawobj.PointArray[0];
            }
            else if (drawObj is DrawLine)
            {
                DrawLine drawobj = (DrawLine)drawObj;
                if (drawobj.StartPoint.X < drawobj.EndPoint.X)
                    p = drawobj.StartPoint;
                else
                    p = drawobj.EndPoint;
            }
            else if (drawObj is DrawRectangle)
            {
                DrawRectangle drawobj = (DrawRectangle)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawRoundedRectangle)
            {
                DrawRoundedRectangle drawobj = (DrawRoundedRectangle)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawText)
            {
                DrawText drawobj = (DrawText)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }

            return p;
        }

        //returns the values of the bottommost point of the selected object
        private Point GetFirstObjectBottom(DrawObject drawObj)
        {
            // Lines return the end with the larger Y and polygons their first point. Only Y is
            // read by AlignObjectsToBottom.
            Point p = new Point();
            if (drawObj is DrawBarCode)
            {
                DrawBarCode drawobj = (DrawBarCode)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height));//make it point
            }
            else if (drawObj is DrawEllipse)
            {
                DrawEllipse drawobj = (DrawEllipse)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height));//make it point
            }
            else if (drawObj is DrawImage)
            {
                DrawImage drawobj = (DrawImage)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height));//make it point
            }
            else if (drawObj is DrawPolygon)
            {
                DrawPolygon drawobj = (DrawPolygon)drawObj;
                p = drawobj.PointArray[0];
            }
            else if (drawObj is DrawLine)
            {
                DrawLine drawobj = (DrawLine)drawObj;
                if (drawobj.StartPoint.Y > drawobj.EndPoint.Y)
                    p = drawobj.StartPoint;
                else
                    p = drawobj.EndPoint;
            }
            else if (drawObj is DrawRectangle)
            {
                DrawRectangle drawobj = (DrawRectangle)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height));//make it point
            }
            else if (drawObj is DrawRoundedRectangle)
            {
                DrawRoundedRectangle drawobj = (DrawRoundedRectangle)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height));//make it point
            }
            else if (drawObj is DrawText)
            {
                DrawText drawobj = (DrawText)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height));//make it point
            }

            return p;
        }

        /// <summary>
        /// For lines X is fixed at 0 because only Y is read. Height / 2 is integer division, so a
        /// height of 25 gives an offset of 12.
        /// </summary>
        private Point GetFirstObjectVerticallyCenter(DrawObject drawObj)
        {
            Point p = new Point();
            if (drawObj is DrawBarCode)
            {
                DrawBarCode drawobj = (DrawBarCode)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2));//make it point
            }
            else if (drawObj is DrawEllipse)
            {
                DrawEllipse drawobj = (DrawEllipse)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2));//make it point
            }
            else if (drawObj is DrawImage)
            {
                DrawImage drawobj = (DrawImage)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2));//make it point
            }
            else if (drawObj is DrawPolygon)
            {
                DrawPolygon drawobj = (DrawPolygon)drawObj;
                p = drawobj.PointArray[0];
            }
            else if (drawObj is DrawLine)
            {
                DrawLine drawobj = (DrawLine)drawObj;
                p = new Point(0, (drawobj.EndPoint.Y + drawobj.StartPoint.Y) / 2);//make it point
            }
            else if (drawObj is DrawRectangle)
            {
                DrawRectangle drawobj = (DrawRectangle)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2));//make it point
            }
            else if (drawObj is DrawRoundedRectangle)
            {
                DrawRoundedRectangle drawobj = (DrawRoundedRectangle)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2));//make it point
            }
            else if (drawObj is DrawText)
            {
                DrawText drawobj = (DrawText)drawObj;
                p = new Point(drawobj.Rectangle.X, (drawobj.Rectangle.Y + drawobj.Rectangle.Height / 2));//make it point
            }

            return p;
        }

        /// <summary>
        /// Starts from the first selected object's size and keeps any strictly narrower one, so
        /// ties keep the earlier object. With fewer than two selected objects it returns an empty
        /// Size, but its callers have already returned in that case.
        /// </summary>
        private Size GetNarrowestObject()//Combine width and height and return it as size
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();
            Size p = new Size();
            if (selectedObjects.Count > 1)
            {
                p = selectedObjects[0].GetObjectSize();//will be assignd to the first width and heigth
                for (int i = 0; i < selectedObjects.Count; i++)
                {
                    DrawObject drawobj = selectedObjects[i];
                    if (drawobj.GetObjectSize().Width < p.Width)

                        p = drawobj.GetObjectSize();

                }
            }

            return p;
        }

        /// <summary>
        /// Keeps any strictly wider object. Sizes 40x10, 60x5 and 60x20 return 60x5, because the
        /// later 60 is a tie and not wider.
        /// </summary>
        private Size GetWidestObject()//Combine width and height and return it as size
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();
            Size p = new Size();
            if (selectedObjects.Count > 1)
            {
                p = selectedObjects[0].GetObjectSize();//will be assignd to the first width and heigth
                for (int i = 0; i < selectedObjects.Count; i++)
                {
                    DrawObject drawobj = selectedObjects[i];
                    if (drawobj.GetObjectSize().Width > p.Width)

                        p = drawobj.GetObjectSize();

                }
            }

            return p;
        }

        /// <summary>
        /// Keeps any strictly shorter object, starting from the first selected one. Only Height is
        /// used by ToShortest.
        /// </summary>
        private Size GetShortestObject()//Combine width and height and return it as size
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();
            Size p = new Size();
            if (selectedObjects.Count > 1)
            {
                p = selectedObjects[0].GetObjectSize();//will be assignd to the first width and heigth
                for (int i = 0; i < selectedObjects.Count; i++)
                {
                    DrawObject drawobj = selectedObjects[i];
                    if (drawobj.GetObjectSize().Height < p.Height)

                        p = drawobj.GetObjectSize();
                }
            }

            return p;
        }
        /// <summary>
        /// Keeps any strictly taller object, starting from the first selected one. Only Height is
        /// used by ToTallest.
        /// </summary>
        private Size GetTallestObject()//Combine width and height and return it as size
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();
            Size p = new Size();
            if (selectedObjects.Count > 1)
            {
                p = selectedObjects[0].GetObjectSize();//will be assignd to the first width and heigth
                for (int i = 0; i < selectedObjects.Count; i++)
                {
                    DrawObject drawobj = selectedObjects[i];
                    if (drawobj.GetObjectSize().Height > p.Height)

                        p = drawobj.GetObjectSize();
                }
            }

            return p;
        }

        //returns the values of the uppermost point of the selected object
        private Point GetFirstObjectTop(DrawObject drawObj)
        {
            // Y grows downward, so for lines the end with the smaller Y is the upper end. Polygons
            // return their first point.
            Point p = new Point();
            if (drawObj is DrawBarCode)
            {
                DrawBarCode drawobj = (DrawBarCode)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawEllipse)
            {
                DrawEllipse drawobj = (DrawEllipse)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawImage)
            {
                DrawImage drawobj = (DrawImage)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawPolygon)
            {
                DrawPolygon drawobj = (DrawPolygon)drawObj;
                p = drawobj.PointArray[0];
            }
            else if (drawObj is DrawLine)
            {
                DrawLine drawobj = (DrawLine)drawObj;
                if (drawobj.StartPoint.Y < drawobj.EndPoint.Y)
                    p = drawobj.StartPoint;
                else
                    p = drawobj.EndPoint;
            }
            else if (drawObj is DrawRectangle)
            {
                DrawRectangle drawobj = (DrawRectangle)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawRoundedRectangle)
            {
                DrawRoundedRectangle drawobj = (DrawRoundedRectangle)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawText)
            {
                DrawText drawobj = (DrawText)drawObj;
                p = new Point(drawobj.Rectangle.X, drawobj.Rectangle.Y);//make it point
            }

            return p;
        }

        //returns the values of the rightmost point of the selected object
        private Point GetFirstObjectRight(DrawObject drawObj)
        {
            // Polygons return their last point and lines the end with the larger X. Only X is read
            // by AlignObjectsToRight.
            Point p = new Point();
            if (drawObj is DrawBarCode)
            {
                DrawBarCode drawobj = (DrawBarCode)drawObj;
                p = new Point(drawobj.Rectangle.X + drawobj.Rectangle.Width, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawEllipse)
            {
                DrawEllipse drawobj = (DrawEllipse)drawObj;
                p = new Point(drawobj.Rectangle.X + drawobj.Rectangle.Width, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawImage)
            {
                DrawImage drawobj = (DrawImage)drawObj;
                p = new Point(drawobj.Rectangle.X + drawobj.Rectangle.Width, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawPolygon)
            {
                DrawPolygon drawobj = (DrawPolygon)drawObj;
                p = drawobj.PointArray[drawobj.PointArray.Count - 1];
            }
            else if (drawObj is DrawLine)
            {
                DrawLine drawobj = (DrawLine)drawObj;
                if (drawobj.StartPoint.X > drawobj.EndPoint.X)
                    p = drawobj.StartPoint;
                else
                    p = drawobj.EndPoint;
            }
            else if (drawObj is DrawRectangle)
            {
                DrawRectangle drawobj = (DrawRectangle)drawObj;
                p = new Point((drawobj.Rectangle.X + drawobj.Rectangle.Width), drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawRoundedRectangle)
            {
                DrawRoundedRectangle drawobj = (DrawRoundedRectangle)drawObj;
                p = new Point((drawobj.Rectangle.X + drawobj.Rectangle.Width), drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawText)
            {
                DrawText drawobj = (DrawText)drawObj;
                p = new Point((drawobj.Rectangle.X + drawobj.Rectangle.Width), drawobj.Rectangle.Y);//make it point
            }

            return p;
        }

        private int GetFirstObjectWidth(DrawObject drawObj)
        {
            int w = 0;
            if (drawObj is DrawBarCode)
            {
                DrawBarCode drawobj = (DrawBarCode)drawObj;
                w = drawobj.Rectangle.Width;
            }
            else if (drawObj is DrawEllipse)
            {
                DrawEllipse drawobj = (DrawEllipse)drawObj;
                w = drawobj.Rectangle.Width;
            }
            else if (drawObj is DrawImage)
            {
                DrawImage drawobj = (DrawImage)drawObj;
                w = drawobj.Rectangle.Width;
            }
            else if (drawObj is DrawPolygon)
            {
                DrawPolygon drawobj = (DrawPolygon)drawObj;
                w = drawobj.PointArray[drawobj.PointArray.Count - 1].Y - drawobj.PointArray[0].Y;
            }
            else if (drawObj is DrawLine)
            {
                DrawLine drawobj = (DrawLine)drawObj;
                w = drawobj.EndPoint.Y - drawobj.StartPoint.Y;
            }
            else if (drawObj is DrawRectangle)
            {
                DrawRectangle drawobj = (DrawRectangle)drawObj;
                w = drawobj.Rectangle.Width;
            }
            else if (drawObj is DrawRoundedRectangle)
            {
                DrawRoundedRectangle drawobj = (DrawRoundedRectangle)drawObj;
                w = drawobj.Rectangle.Width;
            }
            else if (drawObj is DrawText)
            {
                DrawText drawobj = (DrawText)drawObj;
                w = drawobj.Rectangle.Width;
            }

            return w;
        }

        #region Clip Board Operations
        /// <summary>
        /// Copies or cuts the selected objects from the document to the specified clip board.
        /// </summary>
        /// <param name="cut">Indicates wether the selectedobjects should be copied (false) or cutted (true).</param>
        private void CopyCutSelection(bool cut, List<DrawObject> clipBoard)
        {

            // Every selected object is cloned into clipBoard, which is appended to and never
            // cleared here. On cut, a second clone is recorded with the object's current index,
            // then the object is flagged by SetCutState and removed from Items. The whole cut
            // shares one compound step, and nothing happens when no object is selected.
            List<DrawObject> selectedObjects = GetSelectedObjects();
            if (selectedObjects.Count == 0)
                return;

            if (cut) History.BeginCompoundDo();
            foreach (DrawObject drawObj in selectedObjects)
            {
                DrawObject clonedObj = (DrawObject)drawObj.Clone();
                clipBoard.Add(clonedObj);
                if (cut)
                {
                    int index = Items.FindIndex(delegate(DrawObject draw) { return draw.Equals(drawObj); });
                    History.Do(new RemoveDrawObjectMemento(index, (DrawObject)drawObj.Clone()));
                    drawObj.SetCutState(true);
                    Items.Remove(drawObj);
                }
            }

            if (cut) History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Copies the selected objects within the document into the specified clip board.
        /// </summary>
        /// <param name="clipBoard">The specified graphics list.</param>
        /// <remarks>
        /// The objects list are clones, with a different ID.
        /// </remarks>
        public void CopySelection(List<DrawObject> clipBoard)
        {
            CopyCutSelection(false, clipBoard);
        }

        /// <summary>
        /// Copies the selected objects within the document into the specified clip board,
        /// and removes them from the document.
        /// </summary>
        /// <param name="clipBoard">The specified graphics list.</param>
        /// <remarks>
        /// The objects list are clones, with a different ID.
        /// </remarks>
        public void CutSelection(List<DrawObject> clipBoard)
        {
            CopyCutSelection(true, clipBoard);
        }

        /// <summary>
        /// Inserts the specified drawing obects in the document.
        /// </summary>
        /// <param name="clipBoard">The drawing objects to be inserted.</param>
        /// <remarks>
        /// The objects are copys of the specified objects and will have a
        /// different ID.
        /// </remarks>
        /// 
        public void Paste(List<DrawObject> clipBoard, Rectangle clientRect)
        {
            // Returns at once for a null or empty clipboard. A single object is recorded without a
            // compound step.
            if (clipBoard == null || clipBoard.Count == 0)
                return;
            if (clipBoard.Count != 1)
                History.BeginCompoundDo();

            // Existing items are unselected first. Whether the pasted copies are selected depends
            // on their own state.
            Items.UnselectAll();
            foreach (DrawObject drawObj in clipBoard)
            {
                // PasteActive is held true only while the object is recorded and moved. It is
                // cleared before the clone is taken, so the inserted copy carries false.
                drawObj.PasteActive = true;
                History.Do(new AddDrawObjectMemento()); // to record paste for the parent
                // Line objects and objects reporting "Polyon Object" shift by 30 in each
                // direction, all others by 20. The clipboard object itself is moved, so pasting
                // the same clipboard again lands a step further: a rectangle pasted twice ends 20
                // and then 40 from where it was copied.
                if (drawObj.GetObjectType() == "Line Object")
                    ChangeLocation(drawObj, 30, 30, clientRect);
                else if (drawObj.GetObjectType() == "Polyon Object")
                    ChangeLocation(drawObj, 30, 30, clientRect);
                else
                {
                    ChangeLocation(drawObj, 20, 20, clientRect);
                }
                drawObj.PasteActive = false;
                // A clone goes into Items, so the clipboard keeps its own objects for later
                // pastes.
                Items.Add((DrawObject)drawObj.Clone());
            }

            if (clipBoard.Count != 1)
                History.EndCompoundDo();
            // Removes every item still flagged Cut. With [A, B] where A is flagged, removing A at
            // 0 shifts B to 0; j drops to -1 and the increment brings it back to 0, so B is still
            // checked.
            for (int j = 0; j < Items.Count; j++)
            {
                DrawObject drawObj = Items[j] as DrawObject;
                if (drawObj.Cut)
                {
                    Items.Remove(drawObj);
                    //Update the item counter so that no item is skipped
                    j--;
                }
            }
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Tries the move on a clone first. The real object moves only when the shifted copy still
        /// fits clientRect according to IfObjectFit; otherwise ResetLocation is called on the real
        /// object.
        /// </summary>
        private void ChangeLocation(DrawObject obj, int x, int y, Rectangle clientRect)
        {
            DrawObject newObj = (DrawObject)obj.Clone();
            newObj.Move(x, y);

            if (newObj.IfObjectFit(clientRect))
                obj.Move(x, y);
            else
                obj.ResetLocation();
        }
        #endregion

        /// <summary>
        /// Records the whole list in a memento first, even when nothing is selected. Walking
        /// backwards collects the selected items last to first and removes them, and inserting each
        /// at index 0 restores their order at the start. Example: [A, B*, C, D*] collects [D, B]; D
        /// goes to 0, then B, giving [B, D, A, C]. Returns whether anything moved, and raises no
        /// SelectedObjectChanged.
        /// </summary>
        public bool MoveSelectionToFront()
        {
            int i, nSaved;
            List<DrawObject> selectedGraphics = new List<DrawObject>();

            i = Items.Count;
            History.Do(new MoveSelectionDrawObjectMemento(Items));

            for (i = i - 1; i >= 0; i--)
            {
                //Move from Array into a temp storage
                if (Items[i].Selected)
                {
                    selectedGraphics.Add(Items[i]);
                    Items.RemoveAt(i);
                }
            }

            nSaved = selectedGraphics.Count;
            for (i = 0; i < nSaved; i++)
            {
                Items.Insert(0, selectedGraphics[i]);
            }
            return nSaved > 0;
        }

        /// <summary>
        /// Collects the selected items the same way as MoveSelectionToFront, but appends them from
        /// last collected to first. [A, B*, C, D*] becomes [A, C, B, D], keeping the selected
        /// objects in their original order.
        /// </summary>
        public bool MoveSelectionToBack()
        {
            int i, nSaved;
            List<DrawObject> selectedGraphics = new List<DrawObject>();

            i = Items.Count;
            History.Do(new MoveSelectionDrawObjectMemento(Items));

            for (i = i - 1; i >= 0; i--)
            {
                // Move from Array into a temp storage
                if (Items[i].Selected)
                {
                    selectedGraphics.Add(Items[i]);
                    Items.RemoveAt(i);
                }
            }
            nSaved = selectedGraphics.Count;
            for (i = nSaved - 1; i >= 0; i--)
            {
                Items.Insert(Items.Count, selectedGraphics[i]);
            }

            return nSaved > 0;
        }

        #endregion

        /// <summary>
        /// Moves each selected object horizontally so its centre meets the anchor's centre, using X
        /// + Width / 2 for rectangle-based objects. Example: an anchor at X 0 with width 200 gives
        /// 100, and a text box at X 300 with width 50 has centre 325, so it moves by -225. Polygons
        /// use the average X of their first and last points, and lines the average X of their two
        /// ends.
        /// </summary>
        internal void AlignObjectsToHorizontallyCenter()
        {
            List<DrawObject> selectedObjects = GetSelectedObjects();

            if (selectedObjects.Count == 0 | selectedObjects.Count == 1) return;

            if (firstObject == null)
            {
                //take the first object in the list rather than the first selected because the are changed to string
                // if there is a null DrawObject then that is a serious error , i should never select and delete the tital draw object.

                firstObject = selectedObjects[0];
            }

            Point p = GetFirstObjectHorizontallyCenter(firstObject);

            History.BeginCompoundDo();
            for (int i = 0; i < selectedObjects.Count; i++)
            {
                DrawObject drawObj = selectedObjects[i];
                if (drawObj is DrawEllipse)
                {
                    DrawEllipse drawobj = (DrawEllipse)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width / 2)), 0);//;
                    }
                }

                else
                    if (drawObj is DrawText)
                {
                    DrawText drawobj = (DrawText)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));

                        drawObj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width / 2)), 0);//;
                    }
                }

                else
                    if (drawObj is DrawBarCode)
                {
                    DrawBarCode drawobj = (DrawBarCode)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));

                        drawObj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width / 2)), 0);//;
                    }
                }

                else
                    if (drawObj is DrawImage)
                {
                    DrawImage drawobj = (DrawImage)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width / 2)), 0);//;

                    }
                }

                else
                    if (drawObj is DrawPolygon)
                {
                    DrawPolygon drawobj = (DrawPolygon)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - (drawobj.PointArray[0].X + drawobj.PointArray[drawobj.PointArray.Count - 1].X) / 2), 0);//;
                    }
                }

                else
                    if (drawObj is DrawLine)
                {
                    DrawLine drawobj = (DrawLine)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - (drawobj.StartPoint.X + drawobj.EndPoint.X) / 2), 0);//;
                    }
                }

                else
                    if (drawObj is DrawRoundedRectangle)
                {
                    DrawRoundedRectangle drawobj = (DrawRoundedRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawObj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width / 2)), 0);//;
                    }
                }

                else
                    if (drawObj is DrawRectangle)
                {
                    DrawRectangle drawobj = (DrawRectangle)selectedObjects[i];
                    if (firstObject != drawobj)
                    {
                        //insert memento here for undo
                        History.Do(new EditDrawObjectMemento(GetDrawObjectIndex(drawobj), drawobj));
                        drawobj.Move((p.X - (drawobj.Rectangle.X + drawobj.Rectangle.Width / 2)), 0); //;
                    }
                }
            }
            History.EndCompoundDo();
            OnSelectedObjectChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only X is read by the caller, so lines and polygons leave Y at 0.
        /// </summary>
        private Point GetFirstObjectHorizontallyCenter(DrawObject drawObj)
        {
            Point p = new Point();
            if (drawObj is DrawBarCode)
            {
                DrawBarCode drawobj = (DrawBarCode)drawObj;
                p = new Point(drawobj.Rectangle.X + drawobj.Rectangle.Width / 2, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawEllipse)
            {
                DrawEllipse drawobj = (DrawEllipse)drawObj;
                p = new Point((drawobj.Rectangle.X + drawobj.Rectangle.Width / 2), drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawImage)
            {
                DrawImage drawobj = (DrawImage)drawObj;
                p = new Point((drawobj.Rectangle.X + drawobj.Rectangle.Width / 2), drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawPolygon)
            {
                DrawPolygon drawobj = (DrawPolygon)drawObj;
                p = new Point((drawobj.PointArray[0].X + drawobj.PointArray[drawobj.PointArray.Count - 1].X) / 2, 0);//;
            }
            else if (drawObj is DrawLine)
            {
                DrawLine drawobj = (DrawLine)drawObj;
                p = new Point((drawobj.StartPoint.X + drawobj.EndPoint.X) / 2, 0);//make it point
            }
            else if (drawObj is DrawRectangle)
            {
                DrawRectangle drawobj = (DrawRectangle)drawObj;
                p = new Point(drawobj.Rectangle.X + drawobj.Rectangle.Width / 2, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawRoundedRectangle)
            {
                DrawRoundedRectangle drawobj = (DrawRoundedRectangle)drawObj;
                p = new Point(drawobj.Rectangle.X + drawobj.Rectangle.Width / 2, drawobj.Rectangle.Y);//make it point
            }
            else if (drawObj is DrawText)
            {
                DrawText drawobj = (DrawText)drawObj;
                p = new Point(drawobj.Rectangle.X + drawobj.Rectangle.Width / 2, drawobj.Rectangle.Y);//make it point
            }

            return p;
        }

        #region ISerializable Members with Roation, Background Image and Transparency
        /// <summary>
        /// The key strings here must match the ones read in the load constructor exactly.
        /// DesignMode, KeyPresent, FirstObject, LoadingFromCard, SchemaTable, EmployeeObj,
        /// PageMargin, the Rectangle and the undo histories are not written, so none of them
        /// survive a save and load. Items, DataSource and the background images are stored as
        /// objects, so their types must themselves be serializable by the formatter in use.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", Name);
            // Height and Width go in as decimal values and are read back as decimals.
            info.AddValue("Height", Height);
            info.AddValue("Width", Width);
            // Items go in as one GraphicsList object, so the drawing objects are saved through
            // whatever serialization that list and each object provide.
            info.AddValue("Items", Items);
            info.AddValue("DataSource", DataSource);
            info.AddValue("BackgroundColor", _BackgroundColr);
            info.AddValue("Layout", LayoutMode);
            info.AddValue("ComboIndex", ComboIndex);

            info.AddValue("BackgroundImage", BackImage);
            info.AddValue("Transparency", Transparency);
            info.AddValue("Rotation", Rotation);
            info.AddValue("BackImagePath", BackImagePath);
            info.AddValue("Greyscale", Greyscale);

            info.AddValue("BackgroundImage_Dummy", BackImage_Dummy);//COMMON PLACE HOLDER ON THE LOAD . JUST AN EXAMPLE OF HOW TO DO THIS

            // PageSettings and PrinterSettings cannot be serialized on Mono, so the printer name,
            // orientation, paper and margins are written as plain values. Page getters throw when
            // no printer is installed; the key is then left out.
            if (DocumentPrinterSettings != null)
                info.AddValue("PrinterName", DocumentPrinterSettings.PrinterName);
            // The array order Landscape, PaperSize, Margins must match the casts in the load
            // constructor, which reads the elements by position.
            try { info.AddValue("PageSettingsValues", new object[] { DocumentPageSettings.Landscape, DocumentPageSettings.PaperSize, DocumentPageSettings.Margins }); }
            catch (Exception)
            { }

            info.AddValue("Databound", Databound);
            info.AddValue("UseEncoding", UseEncoding);
            // The Track values are written through their getters, so what is stored is what the
            // getter returns at save time rather than the raw _Track fields.
            info.AddValue("Track1", Track1);
            info.AddValue("Track2", Track2);
            info.AddValue("Track3", Track3);

            info.AddValue("DBColumnName1", DBColumnName1);
            info.AddValue("DBColumnName2", DBColumnName2);
            info.AddValue("DBColumnName3", DBColumnName3);

            info.AddValue("EncodingBound", EncodingBound);
            info.AddValue("UseTrack1Encoding", UseTrack1Encoding);
            info.AddValue("UseTrack2Encoding", UseTrack2Encoding);
            info.AddValue("UseTrack3Encoding", UseTrack3Encoding);

            info.AddValue("EnablePrintStatus", EnablePrintStatus);
            info.AddValue("DateTimeField_PStatus", DateTimeField_PStatus);
            info.AddValue("TextField_PStatus", TextField_PStatus);
            info.AddValue("MarkAllStatus", MarkAllStatus);
            info.AddValue("UnMarkAllStatus", UnMarkAllStatus);


            info.AddValue("UseFullPrinterPage", UseFullPrinterPage);


            info.AddValue("DocumentMarginLeft", DocumentMarginLeft);
            info.AddValue("DocumentMarginRight", DocumentMarginRight);
            info.AddValue("DocumentMarginTop", DocumentMarginTop);
            info.AddValue("DocumentMarginBottom", DocumentMarginBottom);
            // Read back last by the load constructor; a stream without it leaves the number at 0.
            info.AddValue("DocumentNumber", DocumentNumber);


        }

        /// <summary>
        /// Defaults is not called here, so the histories, the Items SelectedObjectChanged
        /// subscription and the Rectangle are not set up. InitializeRedoUndoStack must run before
        /// any undoable edit on a loaded document. Each entry is read in its own try, so a missing
        /// or unreadable key leaves that field at its initializer value, except Layout and
        /// ComboIndex, which rethrow and abort the load.
        /// </summary>
        public Document(SerializationInfo info, StreamingContext context)
        {
            try { _name = info.GetString("Name"); }
            catch (Exception)
            { }
            try { _height = info.GetDecimal("Height"); }
            catch (Exception)
            { }
            try { _width = info.GetDecimal("Width"); }
            catch (Exception)
            { }
            // If Items cannot be read the list stays null, the parent assignment below fails
            // silently, and the document has no item list.
            try { _items = (GraphicsList)info.GetValue("Items", typeof(GraphicsList)); }
            catch (Exception)
            { }
            // Ties the loaded list back to this document, as Defaults does for a new list.
            try { _items.parentDocument = this; }
            catch (Exception)
            { }
            try { _dataSource = (DataSource)info.GetValue("DataSource", typeof(DataSource)); }
            catch (Exception)
            {
            }
            try { _BackgroundColr = (Color)info.GetValue("BackgroundColor", typeof(Color)); }
            catch (Exception)
            { }
            // Rethrowing makes a stream without a readable Layout entry fail the whole load, even
            // though the entries before it were already read.
            try { _LayoutMode = info.GetString("Layout"); }
            catch (Exception)
            {
                throw;
            }

            try { _ComboIndex = info.GetInt32("ComboIndex"); }
            catch (Exception)
            {
                throw;
            }

            // From here on values go through the property setters, so each value that differs from
            // its initializer also raises objectUpdated and the dirty flag.
            try { BackImage = (Image)info.GetValue("BackgroundImage", typeof(Image)); }
            catch (Exception)
            { }
            try { Transparency = (float)info.GetDouble("Transparency"); }
            catch (Exception)
            { }
            try { Rotation = info.GetInt32("Rotation"); }
            catch (Exception)
            { }
            try { BackImagePath = info.GetString("BackImagePath"); }
            catch (Exception)
            { }
            try { BackImage_Dummy = (Bitmap)info.GetValue("BackgroundImage_Dummy", typeof(Bitmap)); }
            catch (Exception)
            { }
            try { Greyscale = info.GetBoolean("Greyscale"); }
            catch (Exception)
            { }

            try { UseFullPrinterPage = info.GetBoolean("UseFullPrinterPage"); UseFullPrinterPage = false; }
            catch (Exception)
            { }

            try { Databound = info.GetBoolean("Databound"); }
            catch (Exception)
            { }
            try { UseEncoding = info.GetBoolean("UseEncoding"); }
            catch (Exception)
            { }
            // The Track values are assigned before the column names, so each setter stores the
            // saved text while no column is set yet.
            try { Track1 = info.GetString("Track1"); }
            catch (Exception)
            { }
            try { Track2 = info.GetString("Track2"); }
            catch (Exception)
            { }
            try { Track3 = info.GetString("Track3"); }
            catch (Exception)
            { }

            try { DBColumnName1 = info.GetString("DBColumnName1"); }
            catch (Exception)
            { }
            try { DBColumnName2 = info.GetString("DBColumnName2"); }
            catch (Exception)
            { }
            try { DBColumnName3 = info.GetString("DBColumnName3"); }
            catch (Exception)
            { }

            // E N C O D I N G//

            try { EncodingBound = info.GetBoolean("EncodingBound"); }
            catch (Exception)
            { }
            try { UseTrack1Encoding = info.GetBoolean("UseTrack1Encoding"); }
            catch (Exception)
            { }
            try { UseTrack2Encoding = info.GetBoolean("UseTrack2Encoding"); }
            catch (Exception)
            { }
            try { UseTrack3Encoding = info.GetBoolean("UseTrack3Encoding"); }
            catch (Exception)
            { }

            // P R I N T  S T A T U S //
            try { EnablePrintStatus = info.GetBoolean("EnablePrintStatus"); }
            catch (Exception)
            { }
            try { DateTimeField_PStatus = info.GetString("DateTimeField_PStatus"); }
            catch (Exception)
            { }
            try { TextField_PStatus = info.GetString("TextField_PStatus"); }
            catch (Exception)
            { }
            try { MarkAllStatus = info.GetBoolean("MarkAllStatus"); }
            catch (Exception)
            { }
            try { UnMarkAllStatus = info.GetBoolean("UnMarkAllStatus"); }
            catch (Exception)
            { }

            //P A G E_S E T T I N G_S
            try { if ((PageSettings)info.GetValue("DocumentPageSettings", typeof(PageSettings)) != null) DocumentPageSettings = (PageSettings)info.GetValue("DocumentPageSettings", typeof(PageSettings)); }
            catch (Exception)
            { }

            //P R I N TER_S E T T I N G_S
            try { if ((PrinterSettings)info.GetValue("DocumentPrinterSettings", typeof(PrinterSettings)) != null) DocumentPrinterSettings = (PrinterSettings)info.GetValue("DocumentPrinterSettings", typeof(PrinterSettings)); }
            catch (Exception)
            { }

            // The plain values GetObjectData writes in place of the two settings objects.
            try
            {
                // PrinterName is written only when printer settings existed at save time. Without
                // it GetString throws, and DocumentPrinterSettings keeps whatever earlier entries
                // gave it.
                PrinterSettings printerSettings = new PrinterSettings();
                printerSettings.PrinterName = info.GetString("PrinterName");
                DocumentPrinterSettings = printerSettings;
            }
            catch (Exception)
            { }
            try
            {
                object[] values = (object[])info.GetValue("PageSettingsValues", typeof(object[]));
                // When a printer was loaded, the page settings are built on that printer, so the
                // paper size and margins apply to it.
                PageSettings pageSettings = DocumentPrinterSettings == null ? new PageSettings() : new PageSettings(DocumentPrinterSettings);
                // If PageSettingsValues is missing, DocumentPageSettings is not assigned here and,
                // since Defaults never ran, stays null unless an earlier entry set it.
                pageSettings.Landscape = (bool)values[0];
                pageSettings.PaperSize = (PaperSize)values[1];
                pageSettings.Margins = (Margins)values[2];
                DocumentPageSettings = pageSettings;
            }
            catch (Exception)
            { }

            //D O C U M E N T_M A R G I N_S
            try { DocumentMarginLeft = info.GetDouble("DocumentMarginLeft"); }
            catch (Exception)
            { }
            // The margins use the property setters too, so a saved non-zero value marks the loaded
            // document dirty as well.
            try { DocumentMarginRight = info.GetDouble("DocumentMarginRight"); }
            catch (Exception)
            { }
            try { DocumentMarginTop = info.GetDouble("DocumentMarginTop"); }
            catch (Exception)
            { }
            try { DocumentMarginBottom = info.GetDouble("DocumentMarginBottom"); }
            catch (Exception)
            { }

            //D O C_NUMBER//

            try { DocumentNumber = info.GetInt32("DocumentNumber"); }
            catch (Exception)
            { }


        }

        #endregion
    }
}
