// Stand-in for the Godot 4 engine (GodotSharp): the host's part, a scene tree that runs frames,
// written from what the callers in src/ need from the engine.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Godot;

// Build it on the thread that will run the frames: it becomes that thread's SynchronizationContext,
// so `await` continuations come back to it and run during RunFrame, as in Godot.
public class SceneTree
{
	private const double PhysicsDelta = 1.0 / 60.0;

	private readonly FrameSynchronizationContext _context = new();
	private readonly Stopwatch _frameClock = new();

	public Node Root { get; } = new Node { Name = "root" };

	public SceneTree()
	{
		SynchronizationContext.SetSynchronizationContext(_context);
		Root.EnterTree(this);
	}

	// One frame: _PhysicsProcess (fixed 1/60 s) then _Process (time since the last frame) on the nodes
	// that asked for it, in tree order, then the await continuations queued so far.
	public void RunFrame()
	{
		SynchronizationContext.SetSynchronizationContext(_context);
		double delta = _frameClock.IsRunning ? _frameClock.Elapsed.TotalSeconds : 0.0;
		_frameClock.Restart();

		var nodes = new List<Node>();
		Root.CollectTree(nodes);
		foreach (var node in nodes)
		{
			if (node.PhysicsProcessing)
				Run(() => node._PhysicsProcess(PhysicsDelta));
		}
		foreach (var node in nodes)
		{
			if (node.Processing)
				Run(() => node._Process(delta));
		}
		_context.RunQueued();
	}

	// Like Godot, an exception in a callback is printed and the frame goes on.
	internal static void Run(Action action)
	{
		try
		{
			action();
		}
		catch (Exception ex)
		{
			GD.PrintException(ex);
		}
	}

	private sealed class FrameSynchronizationContext : SynchronizationContext
	{
		private readonly ConcurrentQueue<(SendOrPostCallback Callback, object State)> _queue = new();

		public override void Post(SendOrPostCallback d, object state) => _queue.Enqueue((d, state));

		public override SynchronizationContext CreateCopy() => this;

		// Runs what was queued before this call; what those post in turn waits for the next frame.
		public void RunQueued()
		{
			int count = _queue.Count;
			for (int i = 0; i < count && _queue.TryDequeue(out var item); i++)
				Run(() => item.Callback(item.State));
		}
	}
}
