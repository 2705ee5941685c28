// Does Godot's part of the game and no more: the scene tree root with the PlayerManager and
// SpacetimeClient autoloads, every SpacetimeClient signal printed and recorded, and frames.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Godot;
using SignalName = SpacetimeClient.SignalName;

/// <summary>
/// Hosts a SpacetimeClient outside the engine and records what it emits. The constructor puts
/// PlayerManager under the root, connects a recorder to each client signal, and only then adds the
/// client, so the recorder catches any signal emitted from the moment the client enters the tree.
/// Each recorded signal is appended to Signals and printed. RunUntil drives frames on the calling
/// thread until a condition holds. WaitForSignal scans Signals from a remembered count, so a caller
/// notes Signals.Count before an action and passes it in to find only the replies to that action.
/// </summary>
public sealed class HostScene
{
	/// <summary>
	/// As a field initializer this runs on the thread that constructs HostScene, and the SceneTree
	/// constructor makes itself that thread's SynchronizationContext, so await continuations inside
	/// the client come back and run during RunFrame.
	/// </summary>
	public readonly SceneTree Tree = new();
	/// <summary>
	/// Its name lets a lookup of /root/PlayerManager find it under the root; Program stores
	/// auth_account and auth_character_name on it as metas.
	/// </summary>
	public readonly Node PlayerManager = new() { Name = "PlayerManager" };
	public readonly SpacetimeClient Client;
	/// <summary>Every signal SpacetimeClient emitted: its name and arguments.</summary>
	public readonly List<(string Name, object[] Args)> Signals = new();

	public HostScene(string serverUri, string databaseName, bool resumeSavedSession = true)
	{
		// Added before the client, so the node already sits under the root when the client enters
		// the tree and runs its _Ready.
		Tree.Root.AddChild(PlayerManager);
		Client = new SpacetimeClient { Name = "SpacetimeClient", ServerUri = serverUri, DatabaseName = databaseName, allow_saved_session_auto_resume = resumeSavedSession };
		// Each handler's type arguments match that signal's parameters, and Callable converts the
		// incoming Variant arguments to those types, so Record receives plain bool, string and
		// Dictionary values rather than Variants.
		On(SignalName.Connected, Callable.From(() => Record(SignalName.Connected)));
		On(SignalName.ConnectionFailed, Callable.From<string>(a => Record(SignalName.ConnectionFailed, a)));
		On(SignalName.Disconnected, Callable.From<string>(a => Record(SignalName.Disconnected, a)));
		On(SignalName.CreateAccountResult, Callable.From<bool, string>((a, b) => Record(SignalName.CreateAccountResult, a, b)));
		On(SignalName.LoginResult, Callable.From<bool, string>((a, b) => Record(SignalName.LoginResult, a, b)));
		On(SignalName.CharacterCreated, Callable.From<bool, string>((a, b) => Record(SignalName.CharacterCreated, a, b)));
		On(SignalName.CharacterDeleted, Callable.From<bool, string, string>((a, b, c) => Record(SignalName.CharacterDeleted, a, b, c)));
		On(SignalName.CharacterStateDirty, Callable.From<string, string>((a, b) => Record(SignalName.CharacterStateDirty, a, b)));
		On(SignalName.CharacterStateReplicated, Callable.From<string, string, Godot.Collections.Dictionary>((a, b, c) => Record(SignalName.CharacterStateReplicated, a, b, c)));
		On(SignalName.CharacterStateSaveCommitted, Callable.From<string, string, bool, string>((a, b, c, d) => Record(SignalName.CharacterStateSaveCommitted, a, b, c, d)));
		On(SignalName.CharacterQuestStateDirty, Callable.From<string, string>((a, b) => Record(SignalName.CharacterQuestStateDirty, a, b)));
		On(SignalName.QuestTurnInCommitted, Callable.From<string, string, string>((a, b, c) => Record(SignalName.QuestTurnInCommitted, a, b, c)));
		On(SignalName.CombatVisualEventReceived, Callable.From<Godot.Collections.Dictionary>(a => Record(SignalName.CombatVisualEventReceived, a)));
		On(SignalName.PlayerCombatEngageChanged, Callable.From<string, string, string>((a, b, c) => Record(SignalName.PlayerCombatEngageChanged, a, b, c)));
		On(SignalName.PlayerCombatAttackResult, Callable.From<string, string, string, bool, string>((a, b, c, d, e) => Record(SignalName.PlayerCombatAttackResult, a, b, c, d, e)));
		On(SignalName.AuthSessionInvalidated, Callable.From<string>(a => Record(SignalName.AuthSessionInvalidated, a)));
		On(SignalName.BlueberryBushStateChanged, Callable.From<string>(a => Record(SignalName.BlueberryBushStateChanged, a)));
		// Added last because adding a node to the rooted tree runs its _Ready at once, and every
		// handler must already be connected by then.
		Tree.Root.AddChild(Client);
	}

	private void On(StringName signal, Callable callable) => Client.Connect(signal, callable);

	/// <summary>
	/// The arguments stay boxed as they arrived, so callers read them with casts such as
	/// (bool)login[0]. A null argument prints as an empty field.
	/// </summary>
	private void Record(StringName signal, params object[] args)
	{
		Signals.Add((signal.ToString(), args));
		Console.WriteLine(signal + " " + string.Join(" ", args.Select(a => a?.ToString())));
	}

	/// <summary>Runs frames until the condition holds; false when the timeout passes first.</summary>
	public bool RunUntil(Func<bool> condition, double timeoutSeconds = 10)
	{
		var clock = Stopwatch.StartNew();
		// The condition is checked before each frame, so one that already holds returns true
		// without running a frame.
		while (!condition())
		{
			if (clock.Elapsed.TotalSeconds > timeoutSeconds)
				return false;
			Tree.RunFrame();
			// The pause caps the loop at about 200 frames a second, so a 10-second timeout runs
			// fewer than about 2000 frames.
			Thread.Sleep(5);
		}
		return true;
	}

	/// <summary>Runs frames until the signal arrives after the given count of signals; returns its arguments or null.</summary>
	public object[] WaitForSignal(string name, int after = -1, double timeoutSeconds = 10)
	{
		// A negative after (the default) counts only signals recorded from this call on. A count
		// taken before an action also catches a reply that arrived in between. For example, with 3
		// signals recorded, after = -1 starts the search at index 3.
		int start = after < 0 ? Signals.Count : after;
		object[] found = null;
		// When nothing matches, FirstOrDefault on the tuple list yields (null, null), so Args is
		// null and the loop keeps running. A real match always has a non-null Args, because every
		// Record call builds a params array, even an empty one. The earliest match after start
		// wins, and a timeout leaves found null.
		RunUntil(() => (found = Signals.Skip(start).FirstOrDefault(x => x.Name == name).Args) != null, timeoutSeconds);
		return found;
	}
}
