/*
 * Mirrors a read-only list of S as a list of T by passing each source item through a converter,
 * and reports every change both to QML as begin/end row signals and to .NET listeners through
 * CollectionChanged. Setting Source clears the mirror, converts the whole source and subscribes to
 * its notifications. Invoke then replays each source change onto the converted list through the
 * protected insert, remove, move and update helpers. Each of those helpers brackets its list edit
 * between the matching begin and end signals.
 */
using Ralnomex.Eventing;
using Ralnomex.Internal.Qml;
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Ralnomex;

[Signal("beginResetModel")]
[Signal("endResetModel")]
[Signal("dataChanged", NetVariantType.Int, NetVariantType.Int)]
[Signal("beginInsertRows", NetVariantType.Int, NetVariantType.Int)]
[Signal("endInsertRows")]
[Signal("beginRemoveRows", NetVariantType.Int, NetVariantType.Int)]
[Signal("endRemoveRows")]
[Signal("beginMoveRows", NetVariantType.Int, NetVariantType.Int, NetVariantType.Int)]
[Signal("endMoveRows")]
public class QMLReadOnlyListModel<T, S> : PropertyChangedObject, IReadOnlyList<T>, INotifyCollectionChanged, IListener<NotifyCollectionChangedEventArgs>
{
	/// <summary>
	/// Held weakly, so the model does not keep its source alive; once the source is collected,
	/// Source reads null.
	/// </summary>
	private WeakReference<IReadOnlyList<S>>? _source;
	/// <summary>
	/// When null, inserts and replacements coming from the source are ignored.
	/// </summary>
	private Func<S, T>? _converter;

	public IReadOnlyList<S>? Source
	{
		get
		{
			if (_source != null && _source.TryGetTarget(out IReadOnlyList<S>? source))
				return source;
			return null;
		}
		set
		{
			SetSource(value);
		}
	}

	protected List<T> Items => _items;

	public event NotifyCollectionChangedEventHandler? CollectionChanged;
	public bool IsReadOnly => true;
	/// <summary>
	/// Out-of-range indexes give default(T) instead of throwing.
	/// </summary>
	public T? this[int index] => index < 0 || index >= _items.Count ? default(T) : _items[index];
	public int Count => _items.Count;

	public int IndexOf(T item)
	{
		return _items.IndexOf(item);
	}

	public IEnumerator<T> GetEnumerator()
	{
		return _items.GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}

	private List<T> _items = new List<T>();

	public QMLReadOnlyListModel(IReadOnlyList<S>? source, Func<S, T>? converter)
	{
		_converter = converter;
		Source = source;
	}

	/// <summary>
	/// Items are filtered with OfType, so entries that are not S are dropped. Reset only empties
	/// the mirror and does not read the source again.
	/// </summary>
	public void Invoke(object? sender, NotifyCollectionChangedEventArgs e)
	{
		int startIndex = e.NewStartingIndex;
		int oldIndex = e.OldStartingIndex;
		List<S>? newItems = e.NewItems?.OfType<S>().ToList();
		List<S>? oldItems = e.OldItems?.OfType<S>().ToList();

		switch (e.Action)
		{
			case NotifyCollectionChangedAction.Add:
				InsertSourceItems(startIndex, newItems);
				break;
			case NotifyCollectionChangedAction.Remove:
				RemoveItems(oldIndex, oldItems);
				break;
			case NotifyCollectionChangedAction.Reset:
				ClearItems();
				break;
			case NotifyCollectionChangedAction.Move:
				MoveItem(oldIndex, startIndex);
				break;
			case NotifyCollectionChangedAction.Replace:
				// Each new item is converted and written over its slot, so a two-item replace at 4
				// overwrites rows 4 and 5.
				if (_converter != null && newItems != null)
				{
					for (int i = 0; i < newItems.Count; i++)
						UpdateItem(startIndex + i, _converter.Invoke(newItems[i]));
				}
				break;
		}
	}

	/// <summary>
	/// Unsubscribes from the old source before clearing, then fills the mirror from the new source
	/// before subscribing to it. Passing null leaves the model empty and detached.
	/// </summary>
	protected virtual void SetSource(IReadOnlyList<S>? source)
	{
		IReadOnlyList<S>? oldSource = Source;
		if (oldSource != null)
		{
			if (oldSource is INotifyCollectionChanged notifyCollectionChanged)
				EventManager<INotifyCollectionChanged, NotifyCollectionChangedEventArgs>.RemoveHandler(notifyCollectionChanged, this);

			_source = null;
		}

		ClearItems();

		if (source != null)
		{
			InsertSourceItems(0, source.ToList());
			if (source is INotifyCollectionChanged notifyCollectionChanged)
				EventManager<INotifyCollectionChanged, NotifyCollectionChangedEventArgs>.AddHandler(notifyCollectionChanged, this);
			_source = new WeakReference<IReadOnlyList<S>>(source);
		}
	}

	protected void InsertSourceItems(int index, List<S>? items)
	{
		if (_converter == null || items == null || items.Count == 0)
			return;

		List<T> converted = new List<T>();
		foreach (S sourceItem in items)
		{
			T item = _converter.Invoke(sourceItem);
			converted.Add(item);
		}

		InsertItems(index, converted);
	}

	protected void InsertItems(int index, List<T>? items)
	{
		if (items == null || items.Count == 0)
			return;

		// A negative index means append: with 3 items, inserting 2 at -1 uses index 3 and signals
		// rows 3 to 4.
		if (index < 0)
			index = _items.Count;

		Signals.ActivateSignal(this, "beginInsertRows", index, index + items.Count - 1);

		int newIndex = index;
		foreach (T item in items)
		{
			_items.Insert(newIndex, item);
			newIndex++;
		}
		Signals.ActivateSignal(this, "endInsertRows");
		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, items, index));
		OnPropertyChanged(nameof(Count));
	}

	protected void UpdateItem(int index, T item)
	{
		if (index < 0 || index >= _items.Count)
			return;

		T oldItem = _items[index];
		_items[index] = item;
		Signals.ActivateSignal(this, "dataChanged", index, index);
		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, new List<T> { item }, new List<T> { oldItem }, index));
	}

	protected void ClearItems()
	{
		if (_items.Count == 0)
			return;

		// QML sees all rows removed, while .NET listeners get a single Reset.
		Signals.ActivateSignal(this, "beginRemoveRows", 0, _items.Count - 1);
		_items.Clear();
		Signals.ActivateSignal(this, "endRemoveRows");
		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
		OnPropertyChanged(nameof(Count));
	}

	protected void RemoveItems(int index, List<S>? items)
	{
		if (items == null || items.Count == 0)
			return;

		List<T> oldItems = new List<T>();
		Signals.ActivateSignal(this, "beginRemoveRows", index, index + items.Count - 1);

		// placeIndex stays put because each RemoveAt shifts the next item down: removing 2 items
		// at 1 takes _items[1] twice. Only the number of source items is used, not their values.
		int placeIndex = index;
		foreach (S sourceItem in items)
		{
			oldItems.Add(_items[placeIndex]);
			_items.RemoveAt(placeIndex);
		}
		Signals.ActivateSignal(this, "endRemoveRows");
		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, oldItems, index));
		OnPropertyChanged(nameof(Count));
	}

	protected void RemoveItems(int index, int count)
	{
		if (count == 0 || _items.Count == 0 || index >= _items.Count)
			return;

		List<T> oldItems = new List<T>();

		Signals.ActivateSignal(this, "beginRemoveRows", index, index + count - 1);

		int newIndex = index;

		// Past the end the loop removes nothing, so fewer than count items may be taken.
		for (; count > 0; count--)
		{
			if (newIndex < _items.Count)
			{
				oldItems.Add(_items[newIndex]);
				_items.RemoveAt(newIndex);
			}
		}

		Signals.ActivateSignal(this, "endRemoveRows");
		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, oldItems, index));
		OnPropertyChanged(nameof(Count));
	}

	protected void MoveItem(int oldIndex, int newIndex)
	{
		// Moving down shifts the destination by one because the signal names the row before which
		// the item lands in the pre-move list: moving 2 to 5 signals 2, 2, 6, while moving 5 to 2
		// signals 5, 5, 2.
		Signals.ActivateSignal(this, "beginMoveRows", oldIndex, oldIndex, (newIndex > oldIndex ? newIndex + 1 : newIndex));
		T item = _items[oldIndex];
		_items.RemoveAt(oldIndex);
		_items.Insert(newIndex, item);
		Signals.ActivateSignal(this, "endMoveRows");
		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, item, newIndex, oldIndex));
	}

	public void Move(int from, int to, int n)
	{
		// Only an ObservableCollection source is moved; the mirror follows when that collection's
		// Move notification reaches Invoke and MoveItem.
		if (Source is ObservableCollection<S> notifyCollectionChanged)
			notifyCollectionChanged.Move(from, to);
	}
}
