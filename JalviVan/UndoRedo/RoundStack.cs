using System;

namespace JalviVan.UndoRedo
{
    /// <summary>
    /// A stack of fixed capacity. Pushing onto a full stack drops the oldest item.
    /// </summary>
    [Serializable]
    public class RoundStack<T>
    {
        private T[] items;
        /// <summary>
        /// Slot the next Push writes to.
        /// </summary>
        private int top = 0;
        private int count = 0;

        public RoundStack(int capacity)
        {
            items = new T[capacity];
        }

        public int Count
        {
            get { return count; }
        }

        public void Push(T item)
        {
            // When full, the slot at top holds the oldest item, so it is overwritten.
            items[top] = item;
            top = (top + 1) % items.Length;
            if (count < items.Length)
                count++;
        }

        public T Pop()
        {
            T item = Peek();
            top = (top + items.Length - 1) % items.Length;
            items[top] = default(T);
            count--;
            return item;
        }

        public T Peek()
        {
            if (count == 0)
                throw new InvalidOperationException("The stack is empty.");
            return items[(top + items.Length - 1) % items.Length];
        }

        public void Clear()
        {
            Array.Clear(items, 0, items.Length);
            top = 0;
            count = 0;
        }
    }
}
