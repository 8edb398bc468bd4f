namespace JalviVan.UndoRedo
{
    /// <summary>
    /// One undoable step. Restore applies it to target and returns the step that reverses it.
    /// </summary>
    public interface IMemento<T>
    {
        IMemento<T> Restore(T target);
    }
}
