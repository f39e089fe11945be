using System.Collections.ObjectModel;

namespace ShortcutHelpers;

/// <summary>
/// An observable queue that holds at most <c>size</c> items: enqueueing past that pushes the
/// oldest item out of the head.
/// </summary>
public class FixedSizeObservableQueue<T> : ObservableCollection<T>
{
    private readonly int size;

    public FixedSizeObservableQueue(int size)
    {
        this.size = size;
    }

    /// <summary>
    /// Adds the item at the tail. Returns the item pushed out of the head, or default when the
    /// queue was not full.
    /// </summary>
    public T Enqueue(T item)
    {
        Add(item);
        if (Count > size)
        {
            var removed = this[0];
            RemoveAt(0);
            return removed;
        }

        return default;
    }

    /// <summary>
    /// Reverses the order of the items in place.
    /// </summary>
    public void Reverse()
    {
        for (int i = 0; i < Count; i++)
        {
            Move(Count - 1, i);
        }
    }
}
