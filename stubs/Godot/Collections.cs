// Stand-in for the Godot 4 engine (GodotSharp): Godot.Collections.Dictionary, Array and Array<T>,
// written from what the callers in src/ use.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Godot.Collections;

// Keeps its entries in insertion order, as Godot's Dictionary does.
public sealed class Dictionary : IEnumerable<KeyValuePair<Variant, Variant>>
{
	private readonly OrderedDictionary<Variant, Variant> _entries = new();

	public Variant this[Variant key]
	{
		get => _entries[key];
		set => _entries[key] = value;
	}

	public int Count => _entries.Count;

	/// <summary>
	/// Keys and Values here are live views of the stub's entries, unlike Godot, whose Keys and
	/// Values each return a new array copied when the property is read.
	/// </summary>
	public ICollection<Variant> Keys => _entries.Keys;

	public ICollection<Variant> Values => _entries.Values;

	public void Add(Variant key, Variant value) => _entries.Add(key, value);

	public bool ContainsKey(Variant key) => _entries.ContainsKey(key);

	public bool TryGetValue(Variant key, out Variant value) => _entries.TryGetValue(key, out value);

	public void Clear() => _entries.Clear();

	public Dictionary Duplicate(bool deep = false)
	{
		var copy = new Dictionary();
		foreach (var entry in _entries)
		{
			copy._entries.Add(entry.Key, deep ? DeepCopy(entry.Value) : entry.Value);
		}
		return copy;
	}

	internal static Variant DeepCopy(Variant value)
	{
		return value.VariantType switch
		{
			Variant.Type.Dictionary => value.AsGodotDictionary().Duplicate(true),
			Variant.Type.Array => value.AsGodotArray().Duplicate(true),
			_ => value,
		};
	}

	public IEnumerator<KeyValuePair<Variant, Variant>> GetEnumerator() => _entries.GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

	public override string ToString()
	{
		if (_entries.Count == 0)
			return "{  }";
		return "{ " + string.Join(", ", _entries.Select(e => e.Key.ToNestedString() + ": " + e.Value.ToNestedString())) + " }";
	}
}

public sealed class Array : IEnumerable<Variant>
{
	private readonly List<Variant> _items = new();

	public Variant this[int index] => _items[index];

	public int Count => _items.Count;

	public void Add(Variant item) => _items.Add(item);

	public Array Duplicate(bool deep = false)
	{
		var copy = new Array();
		foreach (var item in _items)
		{
			copy._items.Add(deep ? Dictionary.DeepCopy(item) : item);
		}
		return copy;
	}

	public IEnumerator<Variant> GetEnumerator() => _items.GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

	public override string ToString() => "[" + string.Join(", ", _items.Select(i => i.ToNestedString())) + "]";
}

public sealed class Array<T> : IEnumerable<T>
{
	private readonly List<T> _items = new();

	public T this[int index] => _items[index];

	public int Count => _items.Count;

	public void Add(T item) => _items.Add(item);

	public void RemoveAt(int index) => _items.RemoveAt(index);

	public void Clear() => _items.Clear();

	public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

	public override string ToString() => "[" + string.Join(", ", _items) + "]";
}
