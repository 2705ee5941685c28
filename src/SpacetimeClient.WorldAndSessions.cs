/*
 * Exposes world-item, loot-bag, enemy-combat and chat operations to Godot scripts, and keeps
 * per-account login tokens and session lock files on disk. Each command method trims and checks
 * its arguments, looks up the reducer of the same name on the connection's reducer object by
 * reflection and invokes it, and reports the outcome as a bool instead of throwing. Query methods
 * turn table rows or primed caches into arrays of Godot dictionaries, and several return a cached
 * snapshot that is rebuilt only when its dirty flag is set. The session part maps each account to
 * a lock file holding a process id and an instance id, so a second live client is refused the same
 * account. Tokens are stored per account, with a shared legacy file as a fallback.
 */
using System;
using System.Collections.Generic;
using Godot;
using SpacetimeDB;
using SpacetimeDB.Types;

public partial class SpacetimeClient : Node
{
	/// <summary>
	/// Moves a ground item into a ground bag through the server reducer. Both ids must be non-zero.
	/// True only means the reflective call returned without throwing; it says nothing about whether
	/// the server accepted the move.
	/// </summary>
	public bool TransferWorldGroundItemToWorldBag(
		string accountName,
		string characterName,
		ulong sourceWorldItemId,
		ulong targetBagWorldItemId
	)
	{
		if (_conn == null)
		{
			return false;
		}

		// Null names become empty before trimming, so null, empty and whitespace names all fail
		// the check below and never reach the reducer.
		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| sourceWorldItemId == 0UL
			|| targetBagWorldItemId == 0UL)
		{
			return false;
		}

		try
		{
			var reducers = _conn.Reducers;
			// GetMethod matches by name only. If the reducer class has no such public method,
			// nothing is sent and false is returned. An overloaded name would make GetMethod
			// throw, and the catch turns that into false as well.
			var method = reducers.GetType().GetMethod("TransferWorldGroundItemToWorldBag");
			if (method == null)
			{
				return false;
			}
			// Invoke needs the arguments in the reducer's parameter order and with matching CLR
			// types (string, string, ulong, ulong here). A mismatch throws and ends in the catch.
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				sourceWorldItemId,
				targetBagWorldItemId,
			});
			return true;
		}
		catch
		{
			// Every exception is swallowed, including those that Invoke wraps, so callers cannot
			// tell a missing reducer from a failed call.
			return false;
		}
	}

	/// <summary>
	/// Moves a stack from an inventory slot, addressed by a JSON container path and a slot index,
	/// into a ground bag. Quantity must be at least 1 and the slot index must not be negative.
	/// </summary>
	public bool TransferInventoryItemToWorldGroundBag(
		string accountName,
		string characterName,
		string sourceContainerPathJson,
		int sourceSlotIndex,
		int quantity,
		ulong targetBagWorldItemId
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		// A null path defaults to "[]", but a whitespace-only path trims to an empty string and is
		// passed on as-is, because the path is not part of the check below.
		sourceContainerPathJson = (sourceContainerPathJson ?? "[]").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| sourceSlotIndex < 0
			|| quantity <= 0
			|| targetBagWorldItemId == 0UL)
		{
			return false;
		}

		try
		{
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("TransferInventoryItemToWorldGroundBag");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				sourceContainerPathJson,
				sourceSlotIndex,
				quantity,
				targetBagWorldItemId,
			});
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Drops a quantity from a bag slot onto a ground tile. Floor and position are passed through
	/// unchecked, so negative coordinates reach the reducer.
	/// </summary>
	public bool TransferWorldBagSlotToGround(
		string accountName,
		string characterName,
		ulong bagWorldItemId,
		int slotIndex,
		int quantity,
		int floor,
		int posX,
		int posY
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| bagWorldItemId == 0UL
			|| slotIndex < 0
			|| quantity <= 0)
		{
			return false;
		}

		try
		{
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("TransferWorldBagSlotToGround");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				bagWorldItemId,
				slotIndex,
				quantity,
				floor,
				posX,
				posY,
			});
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Moves a quantity from a ground-bag slot into the inventory slot named by a container path
	/// and index. Both slot indices must be non-negative, and a null path becomes "[]".
	/// </summary>
	public bool TransferWorldBagSlotToInventory(
		string accountName,
		string characterName,
		ulong bagWorldItemId,
		int slotIndex,
		int quantity,
		string targetContainerPathJson,
		int targetSlotIndex
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		targetContainerPathJson = (targetContainerPathJson ?? "[]").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| bagWorldItemId == 0UL
			|| slotIndex < 0
			|| quantity <= 0
			|| targetSlotIndex < 0)
		{
			return false;
		}

		try
		{
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("TransferWorldBagSlotToInventory");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				bagWorldItemId,
				slotIndex,
				quantity,
				targetContainerPathJson,
				targetSlotIndex,
			});
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Moves items between two slots of the same ground bag. Nothing here rejects equal source and
	/// target indices.
	/// </summary>
	public bool MoveWorldBagSlotItem(
		string accountName,
		string characterName,
		ulong bagWorldItemId,
		int sourceSlotIndex,
		int targetSlotIndex,
		int quantity
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| bagWorldItemId == 0UL
			|| sourceSlotIndex < 0
			|| targetSlotIndex < 0
			|| quantity <= 0)
		{
			return false;
		}

		try
		{
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("MoveWorldBagSlotItem");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				bagWorldItemId,
				sourceSlotIndex,
				targetSlotIndex,
				quantity,
			});
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Repositions a ground item. Only the names and a non-zero id are checked, so any integer
	/// coordinates pass.
	/// </summary>
	public bool MoveWorldItem(
		string accountName,
		string characterName,
		ulong worldItemId,
		int posX,
		int posY
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| worldItemId == 0UL)
		{
			return false;
		}

		try
		{
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("MoveWorldItem");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				worldItemId,
				posX,
				posY,
			});
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Replaces the contents of an enemy loot bag with a JSON string, after the same name and
	/// non-zero id checks as the other commands.
	/// </summary>
	public bool UpdateEnemyLootBagContents(
		string accountName,
		string characterName,
		ulong lootBagId,
		string lootJson
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		lootJson = (lootJson ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| lootBagId == 0UL)
		{
			return false;
		}
		// Blank loot is not rejected. Null, empty and whitespace input all turn into an empty JSON
		// array and are sent as "[]".
		if (string.IsNullOrWhiteSpace(lootJson))
		{
			lootJson = "[]";
		}

		try
		{
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("UpdateEnemyLootBagContents");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				lootBagId,
				lootJson,
			});
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Removes a loot bag. It needs only the two names and a non-zero bag id.
	/// </summary>
	public bool RemoveEnemyLootBag(
		string accountName,
		string characterName,
		ulong lootBagId
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| lootBagId == 0UL)
		{
			return false;
		}

		try
		{
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("RemoveEnemyLootBag");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				lootBagId,
			});
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Builds a fresh array from every row of the ground-item table on each call, with no caching.
	/// Each field is read by name through a row helper that is given a fallback value.
	/// </summary>
	public Godot.Collections.Array<Godot.Collections.Dictionary> GetWorldGroundItems()
	{
		var result = new Godot.Collections.Array<Godot.Collections.Dictionary>();
		if (_conn == null)
		{
			return result;
		}
		try
		{
			foreach (var row in _conn.Db.WorldGroundItems.Iter())
			{
				var itemId = _normalizeIdentityValue(_rowString(row, "ItemId", ""));
				var bagContentsJson = _normalizeJsonDbString(_rowString(row, "BagContentsJson", "[]"));
				// An empty result from the JSON normalizer is replaced by "[]", so this key is
				// never blank.
				if (string.IsNullOrWhiteSpace(bagContentsJson))
				{
					bagContentsJson = "[]";
				}
				// Unsigned ids and timestamps are cast to long because Godot variants hold signed
				// 64-bit integers. Values above long.MaxValue wrap to negative numbers; for
				// example, 2^63 becomes -2^63.
				result.Add(new Godot.Collections.Dictionary
				{
					{ "world_item_id", (long)_rowULong(row, "WorldItemId", 0UL) },
					{ "item_id", itemId },
					{ "quantity", _rowInt(row, "Quantity", 1) },
					{ "floor", _rowInt(row, "Floor", 0) },
					{ "pos_x", _rowInt(row, "PosX", 0) },
					{ "pos_y", _rowInt(row, "PosY", 0) },
					{ "bag_contents_json", bagContentsJson },
					{ "created_at_unix", (long)_rowULong(row, "CreatedAtUnix", 0UL) },
					{ "tile_arrived_unix", (long)_rowULong(row, "TileArrivedUnix", 0UL) },
				});
			}
		}
		catch
		{
		}
		// If reading a row throws, the empty catch keeps the rows already added, so the caller
		// gets a partial list rather than an error.
		return result;
	}

	/// <summary>
	/// Sends an enemy's position, facing, motion and hit points. Only the account, character and
	/// enemy key are required. Facing may be blank, and the numbers are not range-checked, so for
	/// example a currentHp above maxHp is passed through.
	/// </summary>
	public bool TickEnemyState(
		string accountName,
		string characterName,
		string enemyKey,
		float posX,
		float posY,
		string facingDir,
		bool isMoving,
		float velX,
		float velY,
		int currentHp,
		int maxHp
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		enemyKey = (enemyKey ?? "").Trim();
		facingDir = (facingDir ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| string.IsNullOrWhiteSpace(enemyKey))
		{
			return false;
		}

		try
		{
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("TickEnemyState");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				enemyKey,
				posX,
				posY,
				facingDir,
				isMoving,
				velX,
				velY,
				currentHp,
				maxHp,
			});
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Applies damage to an enemy, and damage must be positive. respawnSeconds defaults to 30 and
	/// is boxed as a uint; if the reducer parameter has another type, Invoke throws and false is
	/// returned.
	/// </summary>
	public bool DamageEnemy(
		string accountName,
		string characterName,
		string enemyKey,
		int damage,
		uint respawnSeconds = 30
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		enemyKey = (enemyKey ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| string.IsNullOrWhiteSpace(enemyKey)
			|| damage <= 0)
		{
			return false;
		}

		try
		{
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("DamageEnemy");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				enemyKey,
				damage,
				respawnSeconds,
			});
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Asks the server to attack an enemy and writes combat trace events around the call.
	/// </summary>
	public bool AttackEnemy(
		string accountName,
		string characterName,
		string enemyKey
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		enemyKey = (enemyKey ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| string.IsNullOrWhiteSpace(enemyKey))
		{
			return false;
		}

		try
		{
			// The send trace is written before the method lookup. A missing reducer therefore
			// leaves this trace and returns false without writing a failure trace.
			TraceCombat("attack_invoke_send", $"enemy_key={enemyKey}");
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("AttackEnemy");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				enemyKey,
			});
			return true;
		}
		catch (Exception ex)
		{
			// Invoke wraps reducer exceptions in TargetInvocationException, so the inner message
			// is logged when there is one.
			TraceCombat("attack_invoke_send_failed", $"enemy_key={enemyKey} err={(ex.InnerException ?? ex).Message}");
			return false;
		}
	}

	/// <summary>
	/// Sets the player's server-side engage target, using the same validation and trace pattern as
	/// the attack command.
	/// </summary>
	public bool SetPlayerCombatTarget(
		string accountName,
		string characterName,
		string enemyKey
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		enemyKey = (enemyKey ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName)
			|| string.IsNullOrWhiteSpace(enemyKey))
		{
			return false;
		}

		try
		{
			TraceCombat("engage_invoke_send", $"enemy_key={enemyKey}");
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("SetPlayerCombatTarget");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
				enemyKey,
			});
			return true;
		}
		catch (Exception ex)
		{
			TraceCombat("engage_invoke_send_failed", $"enemy_key={enemyKey} err={(ex.InnerException ?? ex).Message}");
			return false;
		}
	}

	/// <summary>
	/// Clears the engage target. It needs only the two names, and failures are traced with the
	/// inner exception message.
	/// </summary>
	public bool ClearPlayerCombatTarget(
		string accountName,
		string characterName
	)
	{
		if (_conn == null)
		{
			return false;
		}

		accountName = (accountName ?? "").Trim();
		characterName = (characterName ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName)
			|| string.IsNullOrWhiteSpace(characterName))
		{
			return false;
		}

		try
		{
			TraceCombat("engage_clear_invoke_send", "clearing server engage");
			var reducers = _conn.Reducers;
			var method = reducers.GetType().GetMethod("ClearPlayerCombatTarget");
			if (method == null)
			{
				return false;
			}
			method.Invoke(reducers, new object[]
			{
				accountName,
				characterName,
			});
			return true;
		}
		catch (Exception ex)
		{
			TraceCombat("engage_clear_invoke_send_failed", $"err={(ex.InnerException ?? ex).Message}");
			return false;
		}
	}

	/// <summary>
	/// Returns the cached enemy snapshot and rebuilds it from the keyed cache only when it is
	/// marked dirty. The returned array is the field itself, not a copy, so every caller shares it
	/// and sees it change at the next rebuild.
	/// </summary>
	public Godot.Collections.Array<Godot.Collections.Dictionary> GetEnemyInstances()
	{
		_ensureEnemyInstancesCachePrimed();
		if (_enemyInstancesSnapshotDirty)
		{
			_rebuildArraySnapshot(_enemyInstancesSnapshot, _enemyInstancesByKey.Values);
			// The flag is cleared only after a rebuild, so repeated calls with no new changes
			// return the existing array without rebuilding it.
			_enemyInstancesSnapshotDirty = false;
		}
		return _enemyInstancesSnapshot;
	}

	/// <summary>
	/// Uses the same dirty-snapshot pattern for player corpses, built from the cache keyed by id.
	/// </summary>
	public Godot.Collections.Array<Godot.Collections.Dictionary> GetPlayerCorpses()
	{
		_ensurePlayerCorpsesCachePrimed();
		if (_playerCorpsesSnapshotDirty)
		{
			_rebuildArraySnapshot(_playerCorpsesSnapshot, _playerCorpsesById.Values);
			_playerCorpsesSnapshotDirty = false;
		}
		return _playerCorpsesSnapshot;
	}

	/// <summary>
	/// Like the ground-item list, this is uncached and walks the loot-bag table on every call.
	/// Unlike it, loot_json is passed through without normalization.
	/// </summary>
	public Godot.Collections.Array<Godot.Collections.Dictionary> GetEnemyLootBags()
	{
		var result = new Godot.Collections.Array<Godot.Collections.Dictionary>();
		if (_conn == null)
		{
			return result;
		}
		try
		{
			foreach (var row in _conn.Db.EnemyLootBags.Iter())
			{
				result.Add(new Godot.Collections.Dictionary
				{
					{ "loot_bag_id", (long)_rowULong(row, "LootBagId", 0UL) },
					{ "floor", _rowInt(row, "Floor", 0) },
					{ "pos_x", _rowInt(row, "PosX", 0) },
					{ "pos_y", _rowInt(row, "PosY", 0) },
					{ "loot_json", _rowString(row, "LootJson", "[]") },
					{ "created_at_unix", (long)_rowULong(row, "CreatedAtUnix", 0UL) },
					{ "updated_at_unix", (long)_rowULong(row, "UpdatedAtUnix", 0UL) },
				});
			}
		}
		catch
		{
		}
		return result;
	}

	/// <summary>
	/// Returns local chat events addressed to the given account and character whose event id is
	/// greater than afterEventId, so a caller can pass the last id it saw as a cursor. With the
	/// default of 0, every matching event with a non-zero id is returned. Results follow table
	/// iteration order and are not sorted.
	/// </summary>
	public Godot.Collections.Array<Godot.Collections.Dictionary> GetLocalChatEventsFor(
		string accountName,
		string characterName,
		ulong afterEventId = 0UL
	)
	{
		var result = new Godot.Collections.Array<Godot.Collections.Dictionary>();
		if (_conn == null)
		{
			return result;
		}

		// Both the requested names and the row recipients pass through the same normalizer and are
		// then compared ignoring case.
		var account = _normalizeIdentityValue(accountName ?? "");
		var character = _normalizeIdentityValue(characterName ?? "");
		if (string.IsNullOrWhiteSpace(account) || string.IsNullOrWhiteSpace(character))
		{
			return result;
		}

		// Unlike the other table readers, this loop has no try/catch, so an exception while
		// iterating reaches the caller.
		foreach (var row in _conn.Db.LocalChatEvents.Iter())
		{
			// Example: with afterEventId 41, events 40 and 41 are skipped and 42 is kept.
			if (row.EventId <= afterEventId)
			{
				continue;
			}

			var recipientAccount = _normalizeIdentityValue(row.RecipientAccountName ?? "");
			var recipientCharacter = _normalizeIdentityValue(row.RecipientCharacterName ?? "");
			if (!string.Equals(recipientAccount, account, System.StringComparison.OrdinalIgnoreCase))
			{
				continue;
			}
			if (!string.Equals(recipientCharacter, character, System.StringComparison.OrdinalIgnoreCase))
			{
				continue;
			}

			result.Add(new Godot.Collections.Dictionary
			{
				{ "event_id", (long)row.EventId },
				{ "sender_account_name", _normalizeIdentityValue(row.SenderAccountName ?? "") },
				{ "sender_character_name", _normalizeIdentityValue(row.SenderCharacterName ?? "") },
				{ "message", row.Message ?? "" },
				{ "floor", row.Floor },
				{ "sender_pos_x", row.SenderPosX },
				{ "sender_pos_y", row.SenderPosY },
				{ "created_at_unix", (long)row.CreatedAtUnix },
			});
		}

		return result;
	}

	/// <summary>
	/// Uses the same dirty-snapshot pattern for online players, built from the cache keyed by
	/// presence key.
	/// </summary>
	public Godot.Collections.Array<Godot.Collections.Dictionary> GetOnlinePlayers()
	{
		_ensureOnlinePlayersCachePrimed();
		if (_onlinePlayersSnapshotDirty)
		{
			_rebuildArraySnapshot(_onlinePlayersSnapshot, _onlinePlayersByPresenceKey.Values);
			_onlinePlayersSnapshotDirty = false;
		}
		return _onlinePlayersSnapshot;
	}

	/// <summary>
	/// Lists the characters for one account by merging the server-fed character cache with the
	/// local character cache. Server entries are added as the cached dictionaries themselves. Local
	/// entries are shallow copies with the normalized account and name written back.
	/// </summary>
	public Godot.Collections.Array<Godot.Collections.Dictionary> GetCharactersForAccount(string accountName)
	{
		var result = new Godot.Collections.Array<Godot.Collections.Dictionary>();
		if (_conn == null || string.IsNullOrWhiteSpace(accountName))
		{
			return result;
		}

		var account = _normalizeIdentityValue(accountName);
		// Dedupe keys are lowercased "account|name" pairs. Server entries are added first, so a
		// local entry with the same pair is dropped and the server version wins.
		var dedupe = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		_ensureCharactersCachePrimed();
		foreach (var charData in _charactersByKey.Values)
		{
			var rowAccount = _normalizeIdentityValue(_dictString(charData, "account_name"));
			if (!string.Equals(rowAccount, account, System.StringComparison.OrdinalIgnoreCase))
			{
				continue;
			}
			var name = _normalizeIdentityValue(_dictString(charData, "name"));
			var key = rowAccount.Trim().ToLowerInvariant() + "|" + name.Trim().ToLowerInvariant();
			if (!dedupe.Add(key))
			{
				continue;
			}
			result.Add(charData);
		}
		foreach (var localChar in _localCharacterCache)
		{
			var rowAccount = _normalizeIdentityValue(_dictString(localChar, "account_name"));
			if (!string.Equals(rowAccount, account, System.StringComparison.OrdinalIgnoreCase))
			{
				continue;
			}
			var name = _normalizeIdentityValue(_dictString(localChar, "name"));
			var key = rowAccount.ToLowerInvariant() + "|" + name.ToLowerInvariant();
			if (!dedupe.Add(key))
			{
				continue;
			}
			// Duplicate(false) is a shallow copy, so overwriting the two name keys leaves the
			// cached local dictionary unchanged while any nested collections stay shared.
			var dict = localChar.Duplicate(false);
			dict["account_name"] = rowAccount;
			dict["name"] = name;
			result.Add(dict);
		}

		return result;
	}

	/// <summary>
	/// Returns a snapshot of every cached character, rebuilt only when dirty and returned as the
	/// shared field.
	/// </summary>
	public Godot.Collections.Array<Godot.Collections.Dictionary> GetAllCharacters()
	{
		_ensureCharactersCachePrimed();
		if (_allCharactersSnapshotDirty)
		{
			_rebuildArraySnapshot(_allCharactersSnapshot, _charactersByKey.Values);
			_allCharactersSnapshotDirty = false;
		}
		return _allCharactersSnapshot;
	}

	/// <summary>
	/// Copies the remote character states into a Godot dictionary when the snapshot is dirty.
	/// Clearing it first means keys that were removed from the source also disappear from the
	/// snapshot.
	/// </summary>
	public Godot.Collections.Dictionary GetRemoteCharacterStateMap()
	{
		_ensureCharactersCachePrimed();
		if (_remoteCharacterStateMapSnapshotDirty)
		{
			_remoteCharacterStateMapSnapshot.Clear();
			foreach (var kv in _remoteCharacterStatesByKey)
			{
				_remoteCharacterStateMapSnapshot[kv.Key] = kv.Value;
			}
			_remoteCharacterStateMapSnapshotDirty = false;
		}
		return _remoteCharacterStateMapSnapshot;
	}

	public string GetLastLoginAccount()
	{
		return _lastLoginAccount ?? "";
	}

	/// <summary>
	/// Converts a Godot resource or user path into an absolute OS path, with null treated as empty.
	/// </summary>
	private static string _globalizeUserPath(string path)
	{
		return ProjectSettings.GlobalizePath(path ?? "");
	}

	/// <summary>
	/// Picks the account to store a token under, in priority order: the last logged-in account,
	/// then a pending session resume, then the pending auth account. The pending auth account
	/// counts only when the pending action is Login. If none applies, the result is empty.
	/// </summary>
	private string _resolveTokenSaveAccount()
	{
		if (!string.IsNullOrWhiteSpace(_lastLoginAccount))
		{
			return _normalizeIdentityValue(_lastLoginAccount);
		}
		if (!string.IsNullOrWhiteSpace(_pendingSessionResumeAccount))
		{
			return _normalizeIdentityValue(_pendingSessionResumeAccount);
		}
		if (_pendingAuthAction == PendingAuthAction.Login
			&& !string.IsNullOrWhiteSpace(_pendingAuthAccount))
		{
			return _normalizeIdentityValue(_pendingAuthAccount);
		}
		return "";
	}

	/// <summary>
	/// Builds the file-name key for an account by trimming and lowercasing it. Example: " Alice "
	/// becomes "alice", so both spellings share one token file and one lock file.
	/// </summary>
	private static string _normalizeSavedAccountKey(string accountName)
	{
		return (accountName ?? "").Trim().ToLowerInvariant();
	}

	private static string _getTokenDirectoryAbsolutePath()
	{
		return _globalizeUserPath(TOKEN_DIR_PATH);
	}

	private static string _getSessionLockDirectoryAbsolutePath()
	{
		return _globalizeUserPath(SESSION_LOCK_DIR_PATH);
	}

	/// <summary>
	/// Example: account "Alice" maps to session_alice.lock in the lock directory. A blank key
	/// yields an empty path, which callers treat as failure.
	/// </summary>
	private static string _getAccountSessionLockAbsolutePath(string accountName)
	{
		var key = _normalizeSavedAccountKey(accountName);
		if (string.IsNullOrWhiteSpace(key))
		{
			return "";
		}
		return System.IO.Path.Combine(_getSessionLockDirectoryAbsolutePath(), "session_" + key + ".lock");
	}

	/// <summary>
	/// GetProcessById throws when no process has that id, and that case is reported as not alive.
	/// Pids at or below zero are rejected before the lookup.
	/// </summary>
	private static bool _isProcessAlive(int pid)
	{
		if (pid <= 0)
		{
			return false;
		}
		try
		{
			using var process = System.Diagnostics.Process.GetProcessById(pid);
			return !process.HasExited;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Parses lock text of the form pid|instanceId. The split is capped at two parts, so the
	/// instance id keeps any further '|' characters. Example: "4120|abc" gives pid 4120 and "abc",
	/// "4120" alone gives pid 4120 and an empty id, and "x|abc" fails with pid 0.
	/// </summary>
	private static bool _tryParseSessionLockContents(string contents, out int pid, out string instanceId)
	{
		pid = 0;
		instanceId = "";
		var trimmed = (contents ?? "").Trim();
		if (string.IsNullOrWhiteSpace(trimmed))
		{
			return false;
		}
		var parts = trimmed.Split('|', 2, System.StringSplitOptions.TrimEntries);
		if (parts.Length == 0 || !int.TryParse(parts[0], out pid))
		{
			pid = 0;
			return false;
		}
		if (parts.Length > 1)
		{
			instanceId = parts[1] ?? "";
		}
		return true;
	}

	/// <summary>
	/// Claims an account for this client by writing a lock file that holds the current pid and
	/// instance id. It returns true at once if this account is already claimed. It refuses when
	/// another live process, or this process under a different instance id, holds the lock. Any I/O
	/// error returns false.
	/// </summary>
	private bool _tryClaimLocalAuthAccount(string accountName)
	{
		var normalized = _normalizeIdentityValue(accountName ?? "");
		if (string.IsNullOrWhiteSpace(normalized))
		{
			return false;
		}
		if (string.Equals(_normalizeIdentityValue(_claimedLocalAuthAccount), normalized, System.StringComparison.OrdinalIgnoreCase))
		{
			return true;
		}

		var lockPath = _getAccountSessionLockAbsolutePath(normalized);
		if (string.IsNullOrWhiteSpace(lockPath))
		{
			return false;
		}
		try
		{
			var dir = System.IO.Path.GetDirectoryName(lockPath) ?? "";
			if (!string.IsNullOrWhiteSpace(dir))
			{
				System.IO.Directory.CreateDirectory(dir);
			}

			var currentPid = System.Diagnostics.Process.GetCurrentProcess().Id;
			if (System.IO.File.Exists(lockPath))
			{
				var existingContents = (System.IO.File.ReadAllText(lockPath) ?? "").Trim();
				// A lock that cannot be parsed, or whose pid is no longer running, is treated as
				// stale and deleted, so a client that exited without releasing its lock does not
				// block later claims.
				if (!_tryParseSessionLockContents(existingContents, out var existingPid, out var existingInstanceId) || !_isProcessAlive(existingPid))
				{
					System.IO.File.Delete(lockPath);
				}
				else if (existingPid != currentPid || !string.Equals(existingInstanceId, _localAuthInstanceId, System.StringComparison.Ordinal))
				{
					// Only a lock that names both this pid and this instance id counts as ours.
					// Every instance in one process shares the pid, so the instance id is what
					// tells them apart.
					return false;
				}
			}

			// When switching accounts, the lock for the previously claimed account is released
			// first, and that release also clears the claimed-account field.
			if (!string.IsNullOrWhiteSpace(_claimedLocalAuthAccount))
			{
				_releaseLocalAuthAccountClaim(_claimedLocalAuthAccount);
			}

			// The claim is recorded only after the file write succeeds. A failed write goes to the
			// catch and leaves the field unset.
			System.IO.File.WriteAllText(lockPath, $"{currentPid}|{_localAuthInstanceId}");
			_claimedLocalAuthAccount = normalized;
			return true;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Deletes the account's lock file only when the lock is stale or belongs to this process and
	/// instance; a lock held by another live client is left in place. The in-memory claim is
	/// cleared only if it names this account.
	/// </summary>
	private void _releaseLocalAuthAccountClaim(string accountName)
	{
		var normalized = _normalizeIdentityValue(accountName ?? "");
		// A blank argument clears the claim field outright, while a non-blank name that normalizes
		// to blank changes nothing.
		if (string.IsNullOrWhiteSpace(normalized))
		{
			if (string.IsNullOrWhiteSpace(accountName))
			{
				_claimedLocalAuthAccount = "";
			}
			return;
		}

		try
		{
			var lockPath = _getAccountSessionLockAbsolutePath(normalized);
			if (!string.IsNullOrWhiteSpace(lockPath) && System.IO.File.Exists(lockPath))
			{
				var currentPid = System.Diagnostics.Process.GetCurrentProcess().Id;
				var contents = (System.IO.File.ReadAllText(lockPath) ?? "").Trim();
				if (!_tryParseSessionLockContents(contents, out var pid, out var instanceId)
					|| !_isProcessAlive(pid)
					|| (pid == currentPid && string.Equals(instanceId, _localAuthInstanceId, System.StringComparison.Ordinal)))
				{
					System.IO.File.Delete(lockPath);
				}
			}
		}
		catch
		{
		}
		finally
		{
			// This runs even when file access throws, so the in-memory claim is dropped whether or
			// not the file could be deleted.
			if (string.Equals(_normalizeIdentityValue(_claimedLocalAuthAccount), normalized, System.StringComparison.OrdinalIgnoreCase))
			{
				_claimedLocalAuthAccount = "";
			}
		}
	}

	/// <summary>
	/// Example: "Alice" maps to auth_token_alice.txt in the token directory, and a blank name
	/// yields an empty path.
	/// </summary>
	private static string _getAccountTokenAbsolutePath(string accountName)
	{
		var key = _normalizeSavedAccountKey(accountName);
		if (string.IsNullOrWhiteSpace(key))
		{
			return "";
		}
		return System.IO.Path.Combine(_getTokenDirectoryAbsolutePath(), "auth_token_" + key + ".txt");
	}

	/// <summary>
	/// Prefers the per-account token file and otherwise may fall back to the shared legacy file.
	/// Any read error yields an empty token instead of an exception.
	/// </summary>
	private static string _loadSavedToken(string accountName)
	{
		try
		{
			var perAccountPath = _getAccountTokenAbsolutePath(accountName);
			if (!string.IsNullOrWhiteSpace(perAccountPath)
				&& System.IO.File.Exists(perAccountPath))
			{
				return (System.IO.File.ReadAllText(perAccountPath) ?? "").Trim();
			}
			// The shared legacy token is only used when no account is given or it belongs to this account.
			if (!string.IsNullOrWhiteSpace(accountName)
				&& !string.Equals(
					_normalizeSavedAccountKey(_loadSavedAccount()),
					_normalizeSavedAccountKey(accountName),
					System.StringComparison.Ordinal))
			{
				return "";
			}

			// Example: with "Alice" as the saved account and a request for "alice", the keys
			// match, so the legacy token is returned.
			var absolutePath = _globalizeUserPath(LEGACY_TOKEN_PATH);
			if (!System.IO.File.Exists(absolutePath))
			{
				return "";
			}
			return (System.IO.File.ReadAllText(absolutePath) ?? "").Trim();
		}
		catch
		{
			return "";
		}
	}

	/// <summary>
	/// Reads the remembered account name. A missing file or a read error gives an empty string,
	/// which then takes part in the key comparisons above.
	/// </summary>
	private static string _loadSavedAccount()
	{
		try
		{
			var absolutePath = _globalizeUserPath(ACCOUNT_PATH);
			if (!System.IO.File.Exists(absolutePath))
			{
				return "";
			}
			return (System.IO.File.ReadAllText(absolutePath) ?? "").Trim();
		}
		catch
		{
			return "";
		}
	}

	/// <summary>
	/// Overwrites the shared legacy token file. Unlike the per-account save, it does not create a
	/// directory first, and any failure is ignored.
	/// </summary>
	private static void _saveLegacyToken(string token)
	{
		try
		{
			System.IO.File.WriteAllText(_globalizeUserPath(LEGACY_TOKEN_PATH), (token ?? "").Trim());
		}
		catch
		{
		}
	}

	/// <summary>
	/// Writes the token to the account's own file and creates the token directory if needed. A
	/// blank account name skips the write.
	/// </summary>
	private static void _saveToken(string accountName, string token)
	{
		try
		{
			var perAccountPath = _getAccountTokenAbsolutePath(accountName);
			if (string.IsNullOrWhiteSpace(perAccountPath))
			{
				return;
			}
			var perAccountDir = System.IO.Path.GetDirectoryName(perAccountPath) ?? "";
			if (!string.IsNullOrWhiteSpace(perAccountDir))
			{
				System.IO.Directory.CreateDirectory(perAccountDir);
			}
			System.IO.File.WriteAllText(perAccountPath, (token ?? "").Trim());
		}
		catch
		{
		}
	}

	/// <summary>
	/// Remembers the trimmed account name. This is the value the legacy-token checks compare
	/// against.
	/// </summary>
	private static void _saveAccount(string accountName)
	{
		try
		{
			System.IO.File.WriteAllText(_globalizeUserPath(ACCOUNT_PATH), (accountName ?? "").Trim());
		}
		catch
		{
		}
	}

	private static void _clearLegacySavedToken()
	{
		try
		{
			var absolutePath = _globalizeUserPath(LEGACY_TOKEN_PATH);
			if (System.IO.File.Exists(absolutePath))
			{
				System.IO.File.Delete(absolutePath);
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Deletes the per-account token, and also the legacy token when the saved account matches by
	/// key, so a later load for that account finds neither file. If both the given name and the
	/// saved name are blank, the keys are equal and the legacy token is cleared too.
	/// </summary>
	private static void _clearSavedToken(string accountName)
	{
		try
		{
			var perAccountPath = _getAccountTokenAbsolutePath(accountName);
			if (!string.IsNullOrWhiteSpace(perAccountPath) && System.IO.File.Exists(perAccountPath))
			{
				System.IO.File.Delete(perAccountPath);
			}
			if (string.Equals(
				_normalizeSavedAccountKey(_loadSavedAccount()),
				_normalizeSavedAccountKey(accountName),
				System.StringComparison.Ordinal))
			{
				_clearLegacySavedToken();
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Forgets the remembered account. After this, a load returns the legacy token only for a blank
	/// account request.
	/// </summary>
	private static void _clearSavedAccount()
	{
		try
		{
			var absolutePath = _globalizeUserPath(ACCOUNT_PATH);
			if (System.IO.File.Exists(absolutePath))
			{
				System.IO.File.Delete(absolutePath);
			}
		}
		catch
		{
		}
	}
}
