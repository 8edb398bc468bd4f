/*
 * Implements memento-based undo and redo: a memento's Restore applies a stored state to a target
 * and returns the opposite memento, so UndoRedoHistory can move that result between its undo and
 * redo stacks. Draw-object mementos work on a GraphicsList either by index or by a snapshot of the
 * whole list, and document mementos set Document properties by name through reflection.
 * CompoundMemento groups the mementos recorded between BeginCompoundDo and EndCompoundDo into one
 * step. BaseObject supplies a reflection-based clone of public fields and collections for snapshot
 * types.
 */
using System;

namespace JalviVan.UndoRedo
{
    /// <summary>
    /// Base class for our "snapshots"
    /// </summary>
    public abstract class BaseObject : ICloneable
    {
        /// <summary>
        /// Copies all public fields into a new instance, cloning those that are clonable
        /// </summary>
        public object Clone()
        {
            // The runtime type must have a public parameterless constructor; the fields of the new
            // instance are then filled from this one.
            object obj = Activator.CreateInstance(GetType());

            // Both field arrays are read from the same runtime type and are walked in step, so
            // fi[i] is the copy's counterpart of the field being read; i advances once per field
            // to keep them aligned.
            System.Reflection.FieldInfo[] fi = obj.GetType().GetFields();
            int i = 0;

            foreach (System.Reflection.FieldInfo f in GetType().GetFields())
            {
                // a clonable native type
                Type t = f.FieldType.GetInterface("ICloneable", true);
                // A field whose type is cloneable gets a clone of its value; any other field is
                // copied as is, which shares the instance for reference types. An array field, for
                // example, is cloned here and then visited again by the collection step below.
                if (t != null)
                {
                    ICloneable c = (ICloneable)f.GetValue(this);
                    fi[i].SetValue(obj, c.Clone());
                }
                else
                {
                    fi[i].SetValue(obj, f.GetValue(this));
                }

                // an enumerable (but not native) type, assume that it is strongly typed so
                // that we can examine its private collection and separately and clone its members.
                t = f.FieldType.GetInterface("IEnumerable", true);
                // This collection pass runs after the plain copy and may replace what it stored. A
                // string field also reaches here because it is enumerable, but it is neither a
                // list nor a dictionary, so nothing more happens to it.
                if (t != null)
                {
                    System.Collections.IEnumerable enumerable = (System.Collections.IEnumerable)f.GetValue(this);

                    // The interfaces are looked up on the declared field type, so a field declared
                    // as plain IEnumerable takes neither branch even when its value is a list.
                    Type listType = fi[i].FieldType.GetInterface("IList", true);
                    Type dictType = fi[i].FieldType.GetInterface("IDictionary", true);

                    int j = 0;

                    if (listType != null)
                    {
                        System.Collections.IList list = (System.Collections.IList)fi[i].GetValue(obj);
                        // A list that was copied by reference gets its own instance, so the copy
                        // does not share items with the source.
                        if (ReferenceEquals(list, enumerable))
                        {
                            // The new list's type needs a parameterless constructor. Its entries
                            // are the source items in order, so the position j used below matches
                            // the source enumeration.
                            list = (System.Collections.IList)Activator.CreateInstance(list.GetType());
                            foreach (object entry in enumerable)
                                list.Add(entry);
                            fi[i].SetValue(obj, list);
                        }

                        // Each cloneable item replaces the entry at the same position in the copy.
                        // A list of cloneable objects therefore ends up holding distinct
                        // instances, while non-cloneable items stay shared with the source.
                        foreach (object item in enumerable)
                        {
                            t = item.GetType().GetInterface("ICloneable", true);
                            if (t != null)
                            {
                                ICloneable c = (ICloneable)item;
                                list[j] = c.Clone();
                            }                            
                            j++;
                        }
                    }
                    else if (dictType != null)
                    {
                        System.Collections.IDictionary source = (System.Collections.IDictionary)enumerable;
                        System.Collections.IDictionary dict = (System.Collections.IDictionary)fi[i].GetValue(obj);
                        // A dictionary that was copied by reference gets its own instance, so the
                        // copy does not share values with the source.
                        if (ReferenceEquals(dict, source))
                        {
                            dict = (System.Collections.IDictionary)Activator.CreateInstance(dict.GetType());
                            foreach (System.Collections.DictionaryEntry entry in source)
                                dict.Add(entry.Key, entry.Value);
                            fi[i].SetValue(obj, dict);
                        }
                        j = 0;

                        // Only values are cloned, under their existing key; the keys copied above
                        // keep the source instances.
                        foreach (System.Collections.DictionaryEntry de in source)
                        {
                            t = de.Value.GetType().GetInterface("ICloneable", true);
                            if (t != null)
                            {
                                ICloneable c = (ICloneable)de.Value;
                                dict[de.Key] = c.Clone();
                            }                                
                            j++;
                        }
                    }
                }

                i++;
            }

            return obj;
        }
    }

    #region Implementations

    /// <summary>
    /// You may create it and pass it to the API
    /// this will support a set of mementos
    /// </summary>
    [Serializable]
    public class CompoundMemento<T> : IMemento<T>
    {
        /// <summary>
        /// Adds another memento to the list
        /// </summary>
        public void Add(IMemento<T> m)
        {
            mementos.Add(m);
        }

        /// <summary>
        /// Number of mementos
        /// </summary>
        public int Size
        {
            get { return mementos.Count; }
        }

        /// <summary>
        /// Memento
        /// </summary>
        public CompoundMemento<T> Restore(T target)
        {
            CompoundMemento<T> re = new CompoundMemento<T>();

            // Children are restored last-first, and their inverses are collected in that same
            // order. Example: with A, B, C added, Restore runs C, B, A and returns [C', B', A'];
            // restoring that result runs A', B', C', which reverses the steps in the opposite
            // order.
            for (int i = mementos.Count - 1; i >= 0; i--)
                re.Add(mementos[i].Restore(target));

            return re;
        }

        /// <summary>
        /// Lets UndoRedoHistory treat a compound like any other memento; the compound it returns is
        /// itself a valid inverse.
        /// </summary>
        IMemento<T> IMemento<T>.Restore(T target)
        {
            return Restore(target);
        }

        /// <summary>
        /// list
        /// </summary>
        private System.Collections.Generic.List<IMemento<T>> mementos = new System.Collections.Generic.List<IMemento<T>>();
    }


    /// <summary>
    /// Memento for document properties
    /// </summary>
    [Serializable]
    public class DocumentProperty
    {
        /// <summary>
        /// Name of a public Document property and the value to write to it on restore. The value
        /// must be serializable for DocumentPropertyList.Clone to work.
        /// </summary>
        public string PropertyName;
        public Object objectValue;

        public DocumentProperty() { }

        public DocumentProperty(string name,object value)
        {
            this.PropertyName = name;
            this.objectValue = value;
        }
    }

    /// <summary>
    /// Container for a document property snapshot. PropertyList exposes the same
    /// documentPropertyList instance, not a copy.
    /// </summary>
    [Serializable]
    public class DocumentPropertyList
    {
        /// <summary>
        /// Type of this Property List must be String
        /// 需要支援Undo的東西必須新增
        /// </summary>
        public string[] propertyNameList = { "BackgroundColor2", "Height", "Width","LayoutMode",
                                           "ComboIndex","BackImagePath","BackImage","Transparency" ,"Rotation","Greyscale","BackImage_Dummy"};

        /// <summary>
        /// Memento for document properties
        /// </summary>
        public System.Collections.Generic.List<DocumentProperty> documentPropertyList = new System.Collections.Generic.List<DocumentProperty>();
        public DocumentPropertyList() { }
        public System.Collections.Generic.List<DocumentProperty> PropertyList
        {
            get { return documentPropertyList; }
            set { documentPropertyList = value; }
        }
        public Object Clone()
        {
            // Deep copy made by serializing the whole object into memory and reading it back, so
            // the copy shares no objects with the source. Every stored value must be of a
            // serializable type, or BinaryFormatter throws.
            System.IO.MemoryStream MS = new System.IO.MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter BF = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            BF.Serialize(MS, this);
            // Rewinds the stream so Deserialize reads what was just written from the start.
            MS.Position = 0;
            Object ANewObject = BF.Deserialize(MS);
            MS.Close();
            return ANewObject;
        }
    }

    /// <summary>
    /// Base class for mementos that act on a draw-object list. Restore must return the memento that
    /// reverses what it just did.
    /// </summary>
    [Serializable]
    internal abstract class DrawObjectMemento : IMemento<Objects.GraphicsList>
    {
        public abstract IMemento<Objects.GraphicsList> Restore(Objects.GraphicsList target);
    }

    /// <summary>
    /// Same contract as DrawObjectMemento, for a whole Document.
    /// </summary>
    [Serializable]
    internal abstract class DocumentMemento : IMemento<Core.Document>
    {
        public abstract IMemento<Core.Document> Restore(Core.Document targetDocument);
    }

    [Serializable]
    internal class EditDocumentObjectMemento : DocumentMemento
    {
        /// <summary>
        /// 如果有增加要變更的圖層屬性，需要更改
        /// </summary>

        DocumentPropertyList propertyObjList = new DocumentPropertyList();
        public EditDocumentObjectMemento(DocumentPropertyList obj)
        {
            // The list is cloned so that later changes to the caller's list do not alter the
            // stored snapshot.
            propertyObjList = (DocumentPropertyList)obj.Clone();
        }

        public override IMemento<Core.Document> Restore(Core.Document targetDocument)
        {
            // The document's current values are captured before the loop overwrites them, and the
            // redo memento reapplies those values. Capturing them after the loop would record the
            // restored values and make redo change nothing.
            IMemento<Core.Document> m = new RedoEditDocumentObjectMemento(targetDocument.GetPropertyList());

            for (int i = 0; i < propertyObjList.documentPropertyList.Count; i++)
            {
                // Each stored value is written through reflection to the document's public
                // property of that name, in list order.
                targetDocument.GetType().GetProperty(propertyObjList.documentPropertyList[i].PropertyName).SetValue(targetDocument, propertyObjList.documentPropertyList[i].objectValue, null);
            }
            return m;
        }

    }
    [Serializable]
    internal class RedoEditDocumentObjectMemento : DocumentMemento
    {
        /// <summary>
        /// 如果有增加要變更的圖層屬性，需要更改
        /// </summary>
        DocumentPropertyList propertyObjList = new DocumentPropertyList();
        public RedoEditDocumentObjectMemento(DocumentPropertyList obj)
        {
            propertyObjList = (DocumentPropertyList)obj.Clone();
        }

        public override IMemento<Core.Document> Restore(Core.Document targetDocument)
        {
            // Mirrors EditDocumentObjectMemento.Restore: it captures the current values into an
            // undo memento, then reapplies the stored snapshot.
            IMemento<Core.Document> m = new EditDocumentObjectMemento(targetDocument.GetPropertyList());

            for (int i = 0; i < propertyObjList.documentPropertyList.Count; i++)
            {
                targetDocument.GetType().GetProperty(propertyObjList.documentPropertyList[i].PropertyName).SetValue(targetDocument, propertyObjList.documentPropertyList[i].objectValue, null);
            }

            return m;
        }

    }

    /// <summary>
    /// Marker pair: neither Restore touches the list, and each returns its partner. UndoRedoHistory
    /// tests for these exact types to set redoFromDocument and undoFromDocument.
    /// </summary>
    [Serializable]
    internal class RedoInsertDocumentMemento : DrawObjectMemento
    {
        int index;
        Objects.DrawObject drawObject_temp;

        public RedoInsertDocumentMemento()
        {

        }

        public override IMemento<Objects.GraphicsList> Restore(Objects.GraphicsList target)
        {
            return new InsertDocumentMemento();
        }
    }

    [Serializable]
    internal class InsertDocumentMemento : DrawObjectMemento
    {
        int index;
        Objects.DrawObject drawObject_temp;

        public InsertDocumentMemento()
        {

        }

        /// <summary>
        /// Restoring this marker yields RedoInsertDocumentMemento, which returns this type again
        /// when it is restored.
        /// </summary>
        public override IMemento<Objects.GraphicsList> Restore(Objects.GraphicsList target)
        {
            return new RedoInsertDocumentMemento();
        }
    }


    /// <summary>
    /// Memento which knows how to insert a draw object
    /// </summary>
    [Serializable]
    internal class InsertDrawObjectMemento : DrawObjectMemento
    {
        int index;

        public InsertDrawObjectMemento(int index)
        {
            this.index = index;
        }

        public override IMemento<Objects.GraphicsList> Restore(Objects.GraphicsList target)
        {
            // The object is read before RemoveAt so the returned RemoveDrawObjectMemento can put
            // it back at the same index; index must be valid in target.
            Objects.DrawObject obj = target[index];
            IMemento<Objects.GraphicsList> m = new RemoveDrawObjectMemento(index, obj);
            target.RemoveAt(index);
            return m;
        }
    }

    /// <summary>
    /// Memento which knows how to replace a draw object
    /// </summary>
    [Serializable]
    internal class RedoEditDrawObjectMemento : DrawObjectMemento
    {
        int index;
        Objects.DrawObject drawObject_temp;

        public RedoEditDrawObjectMemento(int index, Objects.DrawObject drawObject)
        {
            this.index = index;
            // Stores a deselected clone. Later edits to the live object then leave the snapshot
            // unchanged, and the object does not come back selected.
            this.drawObject_temp = (Objects.DrawObject)drawObject.Clone();

            drawObject_temp.SetSelectedState(false);
        }

        public override IMemento<Objects.GraphicsList> Restore(Objects.GraphicsList target)
        {
            Objects.DrawObject obj = target[index];
            // The partner is built from the object now at index, which its constructor clones;
            // then the stored snapshot instance itself is placed into the list.
            IMemento<Objects.GraphicsList> m = new EditDrawObjectMemento(index, obj);
            target[index] = drawObject_temp;

            return m;
        }
    }

    [Serializable]
    internal class EditDrawObjectMemento : DrawObjectMemento
    {
        int index;
        Objects.DrawObject drawObject_temp;

        public EditDrawObjectMemento(int index, Objects.DrawObject drawObject)
        {
            this.index = index;
            this.drawObject_temp = (Objects.DrawObject)drawObject.Clone();

            drawObject_temp.SetSelectedState(false);
        }

        public override IMemento<Objects.GraphicsList> Restore(Objects.GraphicsList target)
        {
            // Same swap as RedoEditDrawObjectMemento in the other direction: the current object
            // becomes the redo snapshot, and the stored clone goes back in.
            Objects.DrawObject obj = target[index];
            IMemento<Objects.GraphicsList> m = new RedoEditDrawObjectMemento(index, obj);
            target[index] = drawObject_temp;

            return m;
        }
    }

    [Serializable]
    internal class RedoMoveSelectionDrawObjectMemento : DrawObjectMemento
    {
        Objects.DrawObject[] arr;

        public RedoMoveSelectionDrawObjectMemento(Objects.GraphicsList target)
        {
            // Snapshot of the whole list as an array; the cast requires GraphicsList.Clone to
            // return a DrawObject[].
            arr = (Objects.DrawObject[])target.Clone();
        }

        public override IMemento<Objects.GraphicsList> Restore(Objects.GraphicsList target)
        {
            // The partner snapshots the list as it is now, before Clear, so undo and redo of a
            // selection move can swap whole lists back and forth.
            IMemento<Objects.GraphicsList> m = new MoveSelectionDrawObjectMemento(target);
            target.Clear();

            for (int i = arr.Length - 1; i >= 0; i--)
                target.Add(arr[i]);

            return m;
        }
    }

    [Serializable]
    internal class MoveSelectionDrawObjectMemento : DrawObjectMemento
    {
        Objects.DrawObject[] arr;

        public MoveSelectionDrawObjectMemento(Objects.GraphicsList target)
        {
            try
            {
                arr = (Objects.DrawObject[])target.Clone();
            }
            catch (Exception){ } 

        }

        public override IMemento<Objects.GraphicsList> Restore(Objects.GraphicsList target)
        {
            // The current list is captured into the redo memento first, then the list is rebuilt
            // from the stored array.
            IMemento<Objects.GraphicsList> m = new RedoMoveSelectionDrawObjectMemento(target);
            target.Clear();

            for (int i = arr.Length - 1; i >= 0; i--)
                target.Add(arr[i]);

            return m;
        }
    }

    [Serializable]
    internal class RemoveDrawObjectMemento : DrawObjectMemento
    {
        Objects.DrawObject removed;
        int index;

        public RemoveDrawObjectMemento(int index, Objects.DrawObject removed)
        {
            this.index = index;
            this.removed = removed;
            // Keeps the removed instance itself, not a clone, and deselects it so it does not
            // reappear selected.
            this.removed.SetSelectedState(false);
        }

        public override IMemento<Objects.GraphicsList> Restore(Objects.GraphicsList target)
        {
            // The inverse only needs the index: after Insert the object sits at index again, so
            // InsertDrawObjectMemento removes it from there.
            IMemento<Objects.GraphicsList> m = new InsertDrawObjectMemento(index);
            target.Insert(index, removed);

            return m;
        }
    }


    [Serializable]
    internal class AddDrawObjectMemento : DrawObjectMemento
    {
        public AddDrawObjectMemento()
        {
        }

        public override IMemento<Objects.GraphicsList> Restore(Objects.GraphicsList target)
        {
            // Undo of an add takes the added object to be at position 0. It removes the object
            // from there and returns a memento that reinserts it at 0.
            int indexAdd = 0;

            IMemento<Objects.GraphicsList> m = new RemoveDrawObjectMemento(indexAdd, target[indexAdd]);
            target.RemoveAt(0);

            return m;
        }
    }
    #endregion


    /// <summary>
    /// Undo/Redo history
    /// </summary>
    [Serializable]
    public class UndoRedoHistory<T>
    {
        private const int DEFAULT_CAPACITY = 100;
        /// <summary>
        /// Each stack is created with DEFAULT_CAPACITY. A memento popped from one stack is
        /// restored, and the inverse it returns is pushed onto the other.
        /// </summary>
        protected RoundStack<IMemento<T>> undoStack = new RoundStack<IMemento<T>>(DEFAULT_CAPACITY);
        protected RoundStack<IMemento<T>> redoStack = new RoundStack<IMemento<T>>(DEFAULT_CAPACITY);

        int count = 0;

        bool supportRedo = true;
        /// <summary>
        /// True only while a memento is being restored. Do throws while it is set, so code run by a
        /// Restore cannot record new entries.
        /// </summary>
        bool inUndoRedo = false;

        /// <summary>
        /// Raised to show or hide the undo command
        /// </summary>
        public event MyDelegate HideShowUndo;

        /// <summary>
        /// Raised to show or hide the redo command
        /// </summary>
        public event MyDelegate HideShowRedo;

        /// <summary>
        /// When true, _Do, Undo and Redo invoke HideShowUndo and HideShowRedo directly, so both
        /// events need handlers before this flag is set.
        /// </summary>
        public bool useUndoRedoEvent = false;
        /// <summary>
        /// Set after each Redo and Undo to whether the popped memento was exactly
        /// RedoInsertDocumentMemento or InsertDocumentMemento; a subclass does not count, because
        /// the types are compared with ==.
        /// </summary>
        public bool redoFromDocument = false;
        public bool undoFromDocument = false;

        /// <summary>
        /// Subject of the undo/redo
        /// </summary>
        protected T subject;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="subject"></param>
        public UndoRedoHistory(T subject)
        {
            this.subject = subject;
        }

        /// <summary>
        /// Check - use to avoid creating junk "doable" memento's when
        /// applying undo and redo
        /// </summary>
        public bool InUndoRedo
        {
            get { return inUndoRedo; }
        }

        /// <summary>
        /// STL like
        /// </summary>
        public int UndoCount
        {
            get
            {
                return undoStack.Count;
            }
        }

        /// <summary>
        /// STL like
        /// </summary>
        public int RedoCount
        {
            get
            {
                return redoStack.Count;
            }
        }

        public bool SupportRedo
        {
            get { return supportRedo; }
            set { supportRedo = value; }
        }

        /// <summary>
        /// Top of stacks are equal. Allow undo vice versa
        /// 
        /// </summary>
        private int top = 1;

        /// <summary>
        /// bottom of stacks are equal. Don't allow undo vice versa
        /// [null]
        /// </summary>
        private int bottom = 0;

        /// <summary>
        /// Base Complex memento
        /// </summary>
        [NonSerialized]
        CompoundMemento<T> tempMemento = null;

        public IMemento<T>[] abs = new IMemento<T>[30];


        /// <summary>
        /// Start doing complex memento
        /// </summary>
        public void BeginCompoundDo()
        {
            // Only one compound can be open at a time; a second call keeps adding to the existing
            // one.
            if (tempMemento != null)
                return;

            tempMemento = new CompoundMemento<T>();
        }

        /// <summary>
        /// End doing complex memento
        /// </summary>
        public void EndCompoundDo()
        {
            if (tempMemento == null)
                return;

            // The compound is pushed as a single undo step even if nothing was added to it; the
            // call does nothing when no compound is open.
            _Do(tempMemento);
            tempMemento = null;
        }

        /// <summary>
        /// Do an action
        /// </summary>
        public void Do(IMemento<T> m)
        {
            if (inUndoRedo)
                throw new InvalidOperationException("Involking do within an undo/redo action.");

            // While a compound is open, actions are queued in it and neither stack changes until
            // EndCompoundDo.
            if (tempMemento == null)
            {
                _Do(m);
            }
            else
            {
                tempMemento.Add(m);
            }
        }

        /// <summary>
        /// push onto undo stack
        /// </summary>
        private void _Do(IMemento<T> m)
        {
            // A new action discards all redo entries before the action is pushed onto the undo
            // stack.
            redoStack.Clear();
            if (useUndoRedoEvent)
                HideShowRedo(false);
            undoStack.Push(m);
            if (useUndoRedoEvent)
                HideShowUndo(true);
        }

        /// <summary>
        /// Undo
        /// </summary>
        public void Undo()
        {
            // Undo and Redo are refused while a compound is open, so the pending group is never
            // mixed with stack moves.
            if (tempMemento != null)
                throw new InvalidOperationException("The complex memento wasn't commited.");

            inUndoRedo = true;
            // Restore applies the popped memento to subject and returns its inverse for the redo
            // stack. Example: undoing InsertDrawObjectMemento(3) removes item 3 and pushes
            // RemoveDrawObjectMemento(3, item).
            IMemento<T> m = undoStack.Pop();
            redoStack.Push(m.Restore(subject));
            undoFromDocument = m.GetType() == typeof(InsertDocumentMemento);
            inUndoRedo = false;

            if (useUndoRedoEvent)
            {
                // Redo is shown once the redo stack holds an entry, and undo stays shown only
                // while entries remain.
                if (redoStack.Count != 0)
                    HideShowRedo(true);
                HideShowUndo(undoStack.Count != 0);
            }
        }

        /// <summary>
        /// Redo
        /// </summary>
        public void Redo()
        {
            if (tempMemento != null)
                throw new InvalidOperationException("The complex memento wasn't commited.");

            inUndoRedo = true;
            IMemento<T> m = redoStack.Pop();
            // Mirror of Undo: the popped redo memento is applied, and its inverse goes back on the
            // undo stack.
            undoStack.Push(m.Restore(subject));
            redoFromDocument = m.GetType() == typeof(RedoInsertDocumentMemento);
            inUndoRedo = false;

            if (useUndoRedoEvent)
            {
                HideShowRedo(redoStack.Count != 0);
                if (undoStack.Count != 0)
                    HideShowUndo(true);
            }
        }

        /// <summary>
        /// Undo stack is not empty
        /// </summary>
        public bool CanUndo
        {
            get
            {
                return undoStack.Count != 0;
            }
        }

        /// <summary>
        /// Redo stack is not empty
        /// </summary>
        public bool CanRedo
        {
            get
            {
                return redoStack.Count != 0;
            }
        }


        /// <summary>
        /// Clear down undo and redo
        /// </summary>
        public void Clear()
        {
            // Empties both stacks without raising HideShowUndo or HideShowRedo.
            undoStack.Clear();
            redoStack.Clear();
        }

        /// <summary>
        /// Top of the undo stack, or null when empty
        /// </summary>
        public IMemento<T> PeekUndo()
        {
            // Returns null instead of peeking an empty stack.
            if (undoStack.Count > 0)
                return undoStack.Peek();
            return null;
        }

        /// <summary>
        /// Top of the redo stack, or null when empty
        /// </summary>
        public IMemento<T> PeekRedo()
        {
            if (redoStack.Count > 0)
                return redoStack.Peek();
            return null;
        }

        /// <summary>
        /// Signature of both show/hide events; the bool says whether the command should be shown.
        /// </summary>
        public delegate void MyDelegate(bool value);
    }

}
