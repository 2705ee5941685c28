// Stand-in for the Godot 4 engine (GodotSharp), written from the callers in src/: this is what Godot's
// source generator writes from SpacetimeClient's [Signal] delegates (name less "EventHandler"); it is
// compiled into the src assembly.
using Godot;

public partial class SpacetimeClient
{
	public new class SignalName : Node.SignalName
	{
		public static readonly StringName Connected = "Connected";
		public static readonly StringName ConnectionFailed = "ConnectionFailed";
		public static readonly StringName Disconnected = "Disconnected";
		public static readonly StringName CreateAccountResult = "CreateAccountResult";
		public static readonly StringName LoginResult = "LoginResult";
		public static readonly StringName CharacterCreated = "CharacterCreated";
		public static readonly StringName CharacterDeleted = "CharacterDeleted";
		public static readonly StringName CharacterStateDirty = "CharacterStateDirty";
		public static readonly StringName CharacterStateReplicated = "CharacterStateReplicated";
		public static readonly StringName CharacterStateSaveCommitted = "CharacterStateSaveCommitted";
		public static readonly StringName CharacterQuestStateDirty = "CharacterQuestStateDirty";
		public static readonly StringName QuestTurnInCommitted = "QuestTurnInCommitted";
		public static readonly StringName CombatVisualEventReceived = "CombatVisualEventReceived";
		public static readonly StringName PlayerCombatEngageChanged = "PlayerCombatEngageChanged";
		public static readonly StringName PlayerCombatAttackResult = "PlayerCombatAttackResult";
		public static readonly StringName AuthSessionInvalidated = "AuthSessionInvalidated";
		public static readonly StringName BlueberryBushStateChanged = "BlueberryBushStateChanged";
	}
}
