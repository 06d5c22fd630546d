/*
 * A mutable `IList<T>` built on the read-only QML list model. Every change is routed through the
 * base class's `InsertItems`, `UpdateItem`, `RemoveItems` and `ClearItems`, while lookups and
 * copying read `Items` directly.
 */
using System.Collections;
using System.Collections.Generic;

namespace Ralnomex
{
    public class QMLListModel<T> : QMLReadOnlyListModel<T, T>, IList<T>
    {
        public QMLListModel() : base(default, default)
        {

        }

        /// <summary>
        /// The setter goes through `UpdateItem` rather than writing to `Items`, so a replacement
        /// takes the same path as the other edits.
        /// </summary>
        public new T this[int index] { get => base[index]; set => UpdateItem(index, value); }

        public void Insert(int index, T item)
        {
            InsertItems(index, new List<T>() { item });
        }

        public void Add(T item)
        {
            InsertItems(-1, new List<T>() { item });
        }

        public void RemoveAt(int index)
        {
            RemoveItems(index, 1);
        }

        public void Clear()
        {
            ClearItems();
        }

        public bool Contains(T item)
        {
            return Items.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            Items.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Removes only the first match that `IndexOf` finds. When the item is absent, it returns
        /// false and leaves the list unchanged.
        /// </summary>
        public bool Remove(T item)
        {
            int index = Items.IndexOf(item);

            if (index == -1)
                return false;

            RemoveItems(index, 1);
            return true;
        }

        public bool IsReadOnly => false;
    }
}
