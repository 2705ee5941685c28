/*
 * Declares the client node's Godot signals, its inspector settings and the private state shared
 * across the partial class. The signals carry connection, account, character, quest, combat and
 * bush updates out to listeners in the scene. The private fields hold in-progress authentication
 * and character requests, area-of-interest tracking values, and string-keyed entity caches.
 * Several caches are paired with a Godot array or dictionary snapshot and a dirty flag.
 */
using Godot;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using SpacetimeDB;
using SpacetimeDB.Types;

public partial class SpacetimeClient : Node
{
	/// <summary>
	/// Godot's C# generator turns each delegate ending in EventHandler into a signal named without
	/// that suffix, such as Connected or LoginResult, and the parameters become the signal's
	/// arguments. They must be Variant-compatible types, which is why state payloads use
	/// Godot.Collections.Dictionary.
	/// </summary>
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
	[Signal] public delegate void QuestTurnInCommittedEventHandler(string accountName, string characterName, string questId);
	[Signal] public delegate void CombatVisualEventReceivedEventHandler(Godot.Collections.Dictionary eventData);
	[Signal] public delegate void PlayerCombatEngageChangedEventHandler(string accountName, string characterName, string engagedEnemyKey);
	[Signal] public delegate void PlayerCombatAttackResultEventHandler(string accountName, string characterName, string enemyKey, bool success, string errorMessage);
	[Signal] public delegate void AuthSessionInvalidatedEventHandler(string message);
	[Signal] public delegate void BlueberryBushStateChangedEventHandler(string bushKey);

	/// <summary>
	/// Values set in the scene or inspector replace these initialisers when the node is loaded.
	/// </summary>
	[Export] public string ServerUri = "http://127.0.0.1:3000";
	[Export] public string DatabaseName = "your-database-name";
	[Export] public bool AutoConnect = true;
	[Export] public bool allow_saved_session_auto_resume = true;
	/// <summary>
	/// The three area-of-interest sizes come from the same two constants: _aoiHalfPx is the region
	/// size in pixels and _aoiCellSizePx is half of it; a region of 4 tiles at 16 px, for example,
	/// gives 64 and 32.
	/// </summary>
	private int _aoiRegionSizeTiles = AOI_DEFAULT_REGION_SIZE_TILES;
	private float _aoiHalfPx = AOI_DEFAULT_REGION_SIZE_TILES * AOI_TILE_SIZE_PX;
	private float _aoiCellSizePx = AOI_DEFAULT_REGION_SIZE_TILES * AOI_TILE_SIZE_PX * 0.5f;

	/// <summary>
	/// Minus one cannot be a real count, so it marks that no enemy count has been recorded yet, as
	/// -1 does for the ping below.
	/// </summary>
	private int _loginBootstrapLastEnemyCount = -1;
	private string _lastAoiCellKey = "";
	/// <summary>
	/// Starting at int.MinValue means the first real floor seen compares as different from the last
	/// one.
	/// </summary>
	private int _lastAoiFloor = int.MinValue;
	private string _pendingAoiCellKey = "";
	private int _lastPingMs = -1;

	private string _connectionIdentity = "";
	private string _connectionToken = "";
	private string _pkceVerifier = "";
	private string _pkceState = "";
	private string _pendingCreateCharacterName = "";
	private string _pendingDeleteAccount = "";
	private string _pendingDeleteCharacterName = "";
	private string _lastLoginAccount = "";
	private string _claimedLocalAuthAccount = "";
	/// <summary>
	/// A new 32-hex-digit value without hyphens is made for each node instance and stays fixed for
	/// its lifetime.
	/// </summary>
	private readonly string _localAuthInstanceId = Guid.NewGuid().ToString("N");
	private string _pendingAuthAccount = "";
	private string _pendingAuthEmail = "";
	private string _pendingAuthPassword = "";
	private string _pendingAuthPasswordHash = "";
	private string _pendingAuthSalt = "";
	private string _pendingSessionResumeAccount = "";
	private string _characterStateSaveFlushAccount = "";
	private string _characterStateSaveFlushCharacter = "";
	private readonly Godot.Collections.Array<Godot.Collections.Dictionary> _localCharacterCache = new();
	// Runtime entity caches
	private readonly Dictionary<string, Godot.Collections.Dictionary> _onlinePlayersByPresenceKey = new(StringComparer.OrdinalIgnoreCase);
	/// <summary>
	/// All these caches compare keys with OrdinalIgnoreCase, so keys that differ only in letter
	/// case reach the same entry: writing through the indexer replaces it, while Add throws.
	/// </summary>
	private readonly Dictionary<string, Godot.Collections.Dictionary> _enemyInstancesByKey = new(StringComparer.OrdinalIgnoreCase);
	private readonly Dictionary<string, Godot.Collections.Dictionary> _charactersByKey = new(StringComparer.OrdinalIgnoreCase);
	private readonly Dictionary<string, Godot.Collections.Dictionary> _remoteCharacterStatesByKey = new(StringComparer.OrdinalIgnoreCase);
	private readonly Dictionary<string, Godot.Collections.Dictionary> _playerCorpsesById = new(StringComparer.OrdinalIgnoreCase);
	private readonly Dictionary<string, Godot.Collections.Dictionary> _blueberryBushStatesByKey = new(StringComparer.OrdinalIgnoreCase);

	/// <summary>
	/// Godot collections can be passed to scripts directly; each is paired with a dirty flag below,
	/// and every flag starts true, so each snapshot starts out marked stale.
	/// </summary>
	private readonly Godot.Collections.Array<Godot.Collections.Dictionary> _onlinePlayersSnapshot = new();
	private readonly Godot.Collections.Array<Godot.Collections.Dictionary> _enemyInstancesSnapshot = new();
	private readonly Godot.Collections.Array<Godot.Collections.Dictionary> _playerCorpsesSnapshot = new();
	private readonly Godot.Collections.Array<Godot.Collections.Dictionary> _allCharactersSnapshot = new();
	private readonly Godot.Collections.Dictionary _remoteCharacterStateMapSnapshot = new();
	private bool _onlinePlayersSnapshotDirty = true;
	private bool _enemyInstancesSnapshotDirty = true;
	private bool _playerCorpsesSnapshotDirty = true;
	private bool _allCharactersSnapshotDirty = true;
	private bool _remoteCharacterStateMapSnapshotDirty = true;
	/// <summary>
	/// A long leaves room for millisecond counts past int's limit of about 24.8 days.
	/// </summary>
	private readonly Dictionary<string, long> _lastKnownPlayerAttackMsByPresence = new(StringComparer.OrdinalIgnoreCase);
}
