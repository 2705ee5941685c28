// Stand-in for the Godot 4 engine (GodotSharp): GD, Time, OS and Error,
// written from what the callers in src/ use.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;

namespace Godot;

public enum Error
{
	Ok,
}

public static class GD
{
	public static void Print(params object[] what) => Console.WriteLine(string.Concat(what));

	public static void PushWarning(string message) => Console.Error.WriteLine("WARNING: " + message);

	// What Godot prints for an exception thrown in a callback it made.
	internal static void PrintException(Exception ex) => Console.Error.WriteLine("ERROR: " + ex);
}

public static class Time
{
	// Milliseconds since the engine started; here, since the process started.
	private static readonly double StartedMsAgo = (DateTime.Now - Process.GetCurrentProcess().StartTime).TotalMilliseconds;
	private static readonly Stopwatch SinceFirstUse = Stopwatch.StartNew();

	public static ulong GetTicksMsec() => (ulong)(StartedMsAgo + SinceFirstUse.ElapsedMilliseconds);
}

public static class OS
{
	// No browser here: every URL given to ShellOpen is kept here, in order, for a host or test to read.
	public static ConcurrentQueue<string> ShellOpenedUrls { get; } = new();

	public static Error ShellOpen(string uri)
	{
		ShellOpenedUrls.Enqueue(uri);
		GD.Print("OS.ShellOpen: ", uri);
		// Always Ok here; Godot returns an error when the URI cannot be opened.
		return Error.Ok;
	}
}
