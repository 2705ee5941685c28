// Stand-in for the Godot 4 engine (GodotSharp): Variant, StringName, NodePath and Color,
// written from what the callers in src/ use.
using System;
using System.Globalization;

namespace Godot;

public readonly struct Variant : IEquatable<Variant>
{
	/// <summary>
	/// This stub's Type has only eight members, so only Nil through String keep Godot's numbering.
	/// In Godot, Color, Dictionary and Array come after the vector, transform and other kinds and
	/// carry higher numbers.
	/// </summary>
	public enum Type
	{
		Nil,
		Bool,
		Int,
		Float,
		String,
		Color,
		Dictionary,
		Array,
	}

	// null, bool, long, double, string, Color, Collections.Dictionary or Collections.Array.
	private readonly object _value;

	public Type VariantType { get; }

	private Variant(Type type, object value)
	{
		VariantType = type;
		_value = value;
	}

	// Godot keeps every integer as a 64-bit int and every real as a 64-bit float.
	public static implicit operator Variant(bool from) => new(Type.Bool, from);
	public static implicit operator Variant(int from) => new(Type.Int, (long)from);
	public static implicit operator Variant(long from) => new(Type.Int, from);
	public static implicit operator Variant(ulong from) => new(Type.Int, unchecked((long)from));
	public static implicit operator Variant(float from) => new(Type.Float, (double)from);
	public static implicit operator Variant(double from) => new(Type.Float, from);
	public static implicit operator Variant(string from) => new(Type.String, from ?? "");
	public static implicit operator Variant(Color from) => new(Type.Color, from);
	public static implicit operator Variant(Collections.Dictionary from) => from == null ? default : new(Type.Dictionary, from);
	public static implicit operator Variant(Collections.Array from) => from == null ? default : new(Type.Array, from);

	public static explicit operator bool(Variant from) => from.AsBool();
	public static explicit operator int(Variant from) => from.AsInt32();
	public static explicit operator long(Variant from) => from.AsInt64();
	public static explicit operator float(Variant from) => from.AsSingle();
	public static explicit operator double(Variant from) => from.AsDouble();
	public static explicit operator string(Variant from) => from.AsString();
	public static explicit operator Collections.Dictionary(Variant from) => from.AsGodotDictionary();

	public bool AsBool()
	{
		return _value switch
		{
			bool b => b,
			long l => l != 0,
			double d => d != 0,
			string s => s.Length > 0,
			_ => _value != null,
		};
	}

	public long AsInt64()
	{
		switch (_value)
		{
			case long l:
				return l;
			case double d:
				return (long)d;
			case bool b:
				return b ? 1 : 0;
			case string s:
				if (long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var parsed))
					return parsed;
				return double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var real) ? (long)real : 0;
			default:
				return 0;
		}
	}

	public int AsInt32() => (int)AsInt64();

	public double AsDouble()
	{
		return _value switch
		{
			double d => d,
			long l => l,
			bool b => b ? 1 : 0,
			string s => double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed) ? parsed : 0,
			_ => 0,
		};
	}

	public float AsSingle() => (float)AsDouble();

	public string AsString() => ToString();

	public Collections.Dictionary AsGodotDictionary() => _value as Collections.Dictionary;

	public Collections.Array AsGodotArray() => _value as Collections.Array;

	// Used by Callable to hand signal arguments to typed handlers.
	public T As<T>()
	{
		object converted;
		if (typeof(T) == typeof(Variant))
			converted = this;
		else if (typeof(T) == typeof(string))
			converted = AsString();
		else if (typeof(T) == typeof(bool))
			converted = AsBool();
		else if (typeof(T) == typeof(int))
			converted = AsInt32();
		else if (typeof(T) == typeof(long))
			converted = AsInt64();
		else if (typeof(T) == typeof(float))
			converted = AsSingle();
		else if (typeof(T) == typeof(double))
			converted = AsDouble();
		else
			converted = _value;
		return converted is T result ? result : default;
	}

	public override string ToString()
	{
		return _value switch
		{
			null => "<null>",
			bool b => b ? "true" : "false",
			long l => l.ToString(CultureInfo.InvariantCulture),
			double d => d == Math.Floor(d) && Math.Abs(d) < 1e15
				? d.ToString("0.0", CultureInfo.InvariantCulture)
				: d.ToString(CultureInfo.InvariantCulture),
			_ => _value.ToString(),
		};
	}

	// How a value reads inside a printed Dictionary or Array: strings are quoted.
	internal string ToNestedString() => VariantType == Type.String ? "\"" + _value + "\"" : ToString();

	public bool Equals(Variant other) => VariantType == other.VariantType && Equals(_value, other._value);

	public override bool Equals(object obj) => obj is Variant other && Equals(other);

	public override int GetHashCode() => HashCode.Combine(VariantType, _value);
}

public sealed class StringName
{
	private readonly string _name;

	public StringName(string name)
	{
		_name = name ?? "";
	}

	public static implicit operator StringName(string from) => new(from);

	public override string ToString() => _name;
}

public sealed class NodePath
{
	private readonly string _path;

	public NodePath(string path)
	{
		_path = path ?? "";
	}

	public static implicit operator NodePath(string from) => new(from);

	public override string ToString() => _path;
}

public struct Color
{
	public float R;
	public float G;
	public float B;
	public float A;

	public Color(float r, float g, float b, float a = 1f)
	{
		R = r;
		G = g;
		B = b;
		A = a;
	}

	public override string ToString()
	{
		return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", R, G, B, A);
	}
}
