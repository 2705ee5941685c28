// Stand-in for the Godot 4 engine (GodotSharp): Callable and the [Signal] and [Export] attributes,
// written from what the callers in src/ (and a host connecting to SpacetimeClient's signals) use.
using System;

namespace Godot;

// A handler for Connect; its Variant arguments are converted to the parameter types.
public readonly struct Callable
{
	private readonly Action<Variant[]> _call;

	private Callable(Action<Variant[]> call)
	{
		_call = call;
	}

	public static Callable From(Action action) => new(_ => action());

	public static Callable From<T0>(Action<T0> action) => new(a => action(Arg<T0>(a, 0)));

	public static Callable From<T0, T1>(Action<T0, T1> action) => new(a => action(Arg<T0>(a, 0), Arg<T1>(a, 1)));

	public static Callable From<T0, T1, T2>(Action<T0, T1, T2> action)
		=> new(a => action(Arg<T0>(a, 0), Arg<T1>(a, 1), Arg<T2>(a, 2)));

	public static Callable From<T0, T1, T2, T3>(Action<T0, T1, T2, T3> action)
		=> new(a => action(Arg<T0>(a, 0), Arg<T1>(a, 1), Arg<T2>(a, 2), Arg<T3>(a, 3)));

	public static Callable From<T0, T1, T2, T3, T4>(Action<T0, T1, T2, T3, T4> action)
		=> new(a => action(Arg<T0>(a, 0), Arg<T1>(a, 1), Arg<T2>(a, 2), Arg<T3>(a, 3), Arg<T4>(a, 4)));

	private static T Arg<T>(Variant[] args, int index) => index < args.Length ? args[index].As<T>() : default;

	internal void Call(Variant[] args) => _call(args);
}

[AttributeUsage(AttributeTargets.Delegate)]
public sealed class SignalAttribute : Attribute
{
}

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public sealed class ExportAttribute : Attribute
{
}
