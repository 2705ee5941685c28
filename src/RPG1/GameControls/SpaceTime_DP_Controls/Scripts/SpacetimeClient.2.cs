using Godot;

public partial class SpacetimeClient : Node
{
	[Signal] public delegate void ConnectedEventHandler();
	[Signal] public delegate void ConnectionFailedEventHandler(string message);
	[Signal] public delegate void DisconnectedEventHandler(string message);

	[Signal] public delegate void CreateAccountResultEventHandler(bool success, string message);
	[Signal] public delegate void LoginResultEventHandler(bool success, string message);

	[Signal] public delegate void CharacterCreatedEventHandler(bool success, string message);
	[Signal] public delegate void CharacterDeletedEventHandler(bool success, string message, string characterName);
	[Signal] public delegate void CharacterStateDirtyEventHandler(string accountName, string characterName);
	[Signal] public delegate void CharacterStateReplicatedEventHandler(string accountName, string characterName, Godot.Collections.Dictionary state);
	[Signal] public delegate void CharacterStateSaveCommittedEventHandler(string accountName, string characterName, bool success, string message);
	[Signal] public delegate void CharacterQuestStateDirtyEventHandler(string accountName, string characterName);
	[Signal] public delegate void CombatVisualEventReceivedEventHandler(Godot.Collections.Dictionary eventData);
	[Signal] public delegate void AuthSessionInvalidatedEventHandler(string message);
	[Signal] public delegate void BlueberryBushStateChangedEventHandler(string bushKey);
}
