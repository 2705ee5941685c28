// Stand-in for the Godot 4 engine (GodotSharp): Node, with its metas, signals and place in the scene tree,
// written from what the callers in src/ use.
using System;
using System.Collections.Generic;

namespace Godot;

public partial class Node
{
	// Godot's source generator writes one StringName per [Signal] into a class's SignalName.
	public class SignalName
	{
	}

	private readonly List<Node> _children = new();
	private readonly Dictionary<string, Variant> _metas = new();
	private readonly Dictionary<string, List<Callable>> _connections = new();
	private Node _parent;
	private SceneTree _tree;
	private bool _readyDone;

	internal bool Processing { get; private set; }
	internal bool PhysicsProcessing { get; private set; }

	public StringName Name { get; set; } = "";

	public virtual void _Ready()
	{
	}

	public virtual void _Process(double delta)
	{
	}

	public virtual void _PhysicsProcess(double delta)
	{
	}

	public SceneTree GetTree() => _tree;

	public void AddChild(Node node)
	{
		if (string.IsNullOrEmpty(node.Name.ToString()))
			node.Name = node.GetType().Name;
		node._parent = this;
		_children.Add(node);
		if (_tree != null)
			node.EnterTree(_tree);
	}

	// Children enter the tree with their parent and are ready before it, as in Godot.
	internal void EnterTree(SceneTree tree)
	{
		_tree = tree;
		foreach (var child in _children.ToArray())
			child.EnterTree(tree);
		if (!_readyDone)
		{
			_readyDone = true;
			_Ready();
		}
	}

	internal void CollectTree(List<Node> nodes)
	{
		nodes.Add(this);
		foreach (var child in _children)
			child.CollectTree(nodes);
	}

	// "/root/Name/..." from the tree's root, or a path of names (".", "..") from this node.
	public Node GetNodeOrNull(NodePath path)
	{
		string text = path?.ToString() ?? "";
		var names = text.Split('/', StringSplitOptions.RemoveEmptyEntries);
		Node node = this;
		int start = 0;
		if (text.StartsWith('/'))
		{
			if (_tree == null || names.Length == 0 || names[0] != _tree.Root.Name.ToString())
				return null;
			node = _tree.Root;
			start = 1;
		}
		for (int i = start; i < names.Length && node != null; i++)
		{
			if (names[i] == ".")
				continue;
			node = names[i] == ".." ? node._parent : node._children.Find(c => c.Name.ToString() == names[i]);
		}
		return node;
	}

	public void SetProcess(bool enable) => Processing = enable;

	public void SetPhysicsProcess(bool enable) => PhysicsProcessing = enable;

	// Setting a meta to null removes it, as in Godot.
	public void SetMeta(StringName name, Variant value)
	{
		if (value.VariantType == Variant.Type.Nil)
			_metas.Remove(name.ToString());
		else
			_metas[name.ToString()] = value;
	}

	public bool HasMeta(StringName name) => _metas.ContainsKey(name.ToString());

	public Variant GetMeta(StringName name, Variant @default = default)
	{
		return _metas.TryGetValue(name.ToString(), out var value) ? value : @default;
	}

	public Error Connect(StringName signal, Callable callable)
	{
		if (!_connections.TryGetValue(signal.ToString(), out var callables))
		{
			callables = new List<Callable>();
			_connections[signal.ToString()] = callables;
		}
		callables.Add(callable);
		return Error.Ok;
	}

	// Calls the connected callables in connection order; like Godot, an exception in one is
	// printed and does not reach the emitter.
	public Error EmitSignal(StringName signal, params Variant[] args)
	{
		if (!_connections.TryGetValue(signal.ToString(), out var callables))
			return Error.Ok;
		foreach (var callable in callables.ToArray())
		{
			try
			{
				callable.Call(args);
			}
			catch (Exception ex)
			{
				GD.PrintException(ex);
			}
		}
		return Error.Ok;
	}
}
