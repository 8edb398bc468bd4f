using JalviVan.Core;
using JalviVan.UndoRedo;

namespace JalviVan.Objects.Editors
{
    /// <summary>
    /// An object editor is a Form. The caller sets DrawSource and Document, shows it modally and
    /// takes DialogResult.OK to mean the edited values were written back to DrawSource and the
    /// edit was recorded on the document's undo history.
    /// </summary>
    public interface IDrawObjectEditor
    {
        DrawObject DrawSource { get; set; }
        Document Document { get; set; }
    }

    /// <summary>
    /// The one undo step an editor records on OK: the clone taken before the values are written
    /// back goes into an EditDrawObjectMemento at the object's index, as the lock command does.
    /// </summary>
    internal static class DrawObjectEdit
    {
        public static void Record(Document document, DrawObject drawSource, DrawObject undoObject)
        {
            int itemIndex = document.Items.FindIndex(draw => draw.Equals(drawSource));
            document.History.Do(new EditDrawObjectMemento(itemIndex, undoObject));
        }
    }
}
