/*
 * Keeps client-side dictionary replicas of SpacetimeDB table rows in step with the subscription's
 * row callbacks, and turns row changes into Godot signals. WireTableCallbacks routes each insert,
 * update or delete into an upsert or remove helper. Each helper keys the row by a normalized or
 * trimmed identity value, marks the matching snapshot dirty flag and sets the primed flag. The
 * _ensure…CachePrimed methods fill a replica from the full local table only while it is still
 * unprimed. The _clear… methods empty the replicas and reset the flags so the next read primes
 * again. The combat helpers compare current and previous online player rows, or a remembered
 * last-attack time per presence key, and emit engage and attack signals for the locally
 * authenticated character.
 */
using Godot;
using SpacetimeDB;
using SpacetimeDB.Types;
using System;
using System.Collections.Generic;
using System.Text.Json;

public partial class SpacetimeClient : Node
{
	/// <summary>
	/// Attaches handlers to the connection's table events and returns quietly when there is no
	/// connection; each call adds another full set of handlers to the same events.
	/// </summary>
	private void WireTableCallbacks()
	{
		if (_conn == null)
		{
			return;
		}

		_conn.Db.Characters.OnInsert += (_ctx, row) =>
		{
			_upsertCharacterReplica(row);
			_emitCharacterStateReplicated(row);
		};
		_conn.Db.Characters.OnUpdate += (_ctx, _oldRow, newRow) =>
		{
			_upsertCharacterReplica(newRow);
			_emitCharacterStateReplicated(newRow);
			// Only updates try to complete a pending character save flush, so an inserted row
			// never completes one.
			_tryCompleteCharacterStateSaveFlushFromRow(newRow);
		};
		_conn.Db.Characters.OnDelete += (_ctx, row) =>
		{
			_removeCharacterReplica(row);
			// A deleted character emits CharacterStateDirty instead of CharacterStateReplicated,
			// since there is no surviving row state to build a dictionary from; rows whose names
			// normalize to blank emit nothing.
			var accountName = _normalizeIdentityValue(row.AccountName ?? "");
			var characterName = _normalizeIdentityValue(row.CharacterName ?? "");
			if (!string.IsNullOrWhiteSpace(accountName) && !string.IsNullOrWhiteSpace(characterName))
			{
				EmitSignal(SignalName.CharacterStateDirty, accountName, characterName);
			}
		};
		_conn.Db.OnlinePlayers.OnInsert += (_ctx, row) =>
		{
			_upsertOnlinePlayerReplica(row);
			// Insert and delete traces pass no previous row, so only updates report prev_ fields
			// and compare combat fields against an earlier value.
			_traceOnlinePresenceRow("table_insert", row);
		};
		_conn.Db.OnlinePlayers.OnUpdate += (_ctx, oldRow, newRow) =>
		{
			_upsertOnlinePlayerReplica(newRow);
			_traceOnlinePresenceRow("table_update", newRow, oldRow);
		};
		_conn.Db.OnlinePlayers.OnDelete += (_ctx, row) =>
		{
			_removeOnlinePlayerReplica(row);
			_traceOnlinePresenceRow("table_delete", row);
		};
		// Enemy, corpse and bush rows only update their replicas here; the bush helpers emit their
		// own change signal.
		_conn.Db.EnemyInstances.OnInsert += (_ctx, row) => { _upsertEnemyInstanceReplica(row); };
		_conn.Db.EnemyInstances.OnUpdate += (_ctx, _oldRow, newRow) => { _upsertEnemyInstanceReplica(newRow); };
		_conn.Db.EnemyInstances.OnDelete += (_ctx, row) => { _removeEnemyInstanceReplica(row); };
		_conn.Db.PlayerCorpses.OnInsert += (_ctx, row) => { _upsertPlayerCorpseReplica(row); };
		_conn.Db.PlayerCorpses.OnUpdate += (_ctx, _oldRow, newRow) => { _upsertPlayerCorpseReplica(newRow); };
		_conn.Db.PlayerCorpses.OnDelete += (_ctx, row) => { _removePlayerCorpseReplica(row); };
		_conn.Db.BlueberryBushStates.OnInsert += (_ctx, row) => { _upsertBlueberryBushStateReplica(row); };
		_conn.Db.BlueberryBushStates.OnUpdate += (_ctx, _oldRow, newRow) => { _upsertBlueberryBushStateReplica(newRow); };
		_conn.Db.BlueberryBushStates.OnDelete += (_ctx, row) => { _removeBlueberryBushStateReplica(row); };
		// Combat visual events are forwarded once on insert and never cached; updates and deletes
		// of that table are not observed.
		_conn.Db.CombatVisualEvents.OnInsert += (_ctx, row) => { _emitCombatVisualEvent(row); };
		// Quest state rows are not cached at all; every insert, update or delete just signals that
		// this character's quest state changed and should be read again.
		_conn.Db.CharacterQuestStates.OnInsert += (_ctx, row) => { _emitCharacterQuestStateDirty(row.AccountName, row.CharacterName); };
		_conn.Db.CharacterQuestStates.OnUpdate += (_ctx, _oldRow, newRow) => { _emitCharacterQuestStateDirty(newRow.AccountName, newRow.CharacterName); };
		_conn.Db.CharacterQuestStates.OnDelete += (_ctx, row) => { _emitCharacterQuestStateDirty(row.AccountName, row.CharacterName); };
	}

	/// <summary>
	/// Null names become empty and then fail the blank check, so a row without both names never
	/// produces a state signal.
	/// </summary>
	private void _emitCharacterStateReplicated(Character row)
	{
		var accountName = _normalizeIdentityValue(row.AccountName ?? "");
		var characterName = _normalizeIdentityValue(row.CharacterName ?? "");
		if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
		{
			return;
		}

		EmitSignal(SignalName.CharacterStateReplicated, accountName, characterName, _buildCharacterStateDictionary(row));
	}

	private void _emitCharacterQuestStateDirty(string accountName, string characterName)
	{
		var normalizedAccount = _normalizeIdentityValue(accountName ?? "");
		var normalizedCharacter = _normalizeIdentityValue(characterName ?? "");
		if (string.IsNullOrWhiteSpace(normalizedAccount) || string.IsNullOrWhiteSpace(normalizedCharacter))
		{
			return;
		}
		EmitSignal(SignalName.CharacterQuestStateDirty, normalizedAccount, normalizedCharacter);
	}

	/// <summary>
	/// Copies the event into a dictionary with snake_case keys; the three kind fields are trimmed
	/// and lowercased, so " Hit " arrives as "hit", while keys and item ids only have null replaced
	/// by empty.
	/// </summary>
	private void _emitCombatVisualEvent(CombatVisualEvent row)
	{
		var result = new Godot.Collections.Dictionary();
		result["recipient_presence_key"] = row.RecipientPresenceKey ?? "";
		result["event_kind"] = (row.EventKind ?? "").Trim().ToLowerInvariant();
		result["result_type"] = (row.ResultType ?? "").Trim().ToLowerInvariant();
		result["is_self_event"] = row.IsSelfEvent;
		result["flow_kind"] = (row.FlowKind ?? "").Trim().ToLowerInvariant();
		result["enemy_key"] = row.EnemyKey ?? "";
		result["floor"] = row.Floor;
		result["pos_x"] = row.PosX;
		result["pos_y"] = row.PosY;
		result["damage"] = row.Damage;
		result["attack_dir_x"] = row.AttackDirX;
		result["attack_dir_y"] = row.AttackDirY;
		result["attacker_pos_x"] = row.AttackerPosX;
		result["attacker_pos_y"] = row.AttackerPosY;
		result["tile_distance"] = row.TileDistance;
		result["travel_ms"] = row.TravelMs;
		result["weapon_item_id"] = row.WeaponItemId ?? "";
		result["ammo_item_id"] = row.AmmoItemId ?? "";
		result["created_at_unix"] = row.CreatedAtUnix;
		EmitSignal(SignalName.CombatVisualEventReceived, result);
	}

	/// <summary>
	/// The text payload is built only when the presence trace flag is on, but the combat step below
	/// always runs because it also emits gameplay signals.
	/// </summary>
	private void _traceOnlinePresenceRow(string stage, OnlinePlayer row, OnlinePlayer previousRow = null)
	{
		if (DEBUG_ONLINE_PRESENCE_TRACE)
		{
			var accountName = _normalizeIdentityValue(row.AccountName ?? "");
			var characterName = _normalizeIdentityValue(row.CharacterName ?? "");
			var payload = $"subject={accountName}|{characterName} floor={row.Floor} pos=({row.PosX:0.0},{row.PosY:0.0}) " +
				$"moving={row.IsMoving} vel=({row.VelX:0.0},{row.VelY:0.0}) engaged={row.EngagedEnemyKey ?? ""} " +
				$"last_attack_ms={row.LastPlayerAttackUnixMs} updated_at={row.UpdatedAtUnix}";
			if (previousRow != null)
			{
				payload += $" prev_pos=({previousRow.PosX:0.0},{previousRow.PosY:0.0}) " +
					$"prev_moving={previousRow.IsMoving} prev_vel=({previousRow.VelX:0.0},{previousRow.VelY:0.0}) " +
					$"prev_engaged={previousRow.EngagedEnemyKey ?? ""} prev_last_attack_ms={previousRow.LastPlayerAttackUnixMs} " +
					$"prev_updated_at={previousRow.UpdatedAtUnix}";
			}
			TraceOnlinePresence(stage, payload);
		}
		_traceOnlinePlayerCombatFields(row, previousRow);
	}

	private void _traceOnlinePlayerCombatFields(OnlinePlayer row, OnlinePlayer previousRow)
	{
		// Signals are emitted before the trace flag check, so turning combat tracing off never
		// suppresses engage or attack signals.
		_emitPlayerCombatFieldChanges(row, previousRow);


		if (!DEBUG_COMBAT_TRACE)
		{
			return;
		}
		var accountName = _normalizeIdentityValue(row.AccountName ?? "");
		var characterName = _normalizeIdentityValue(row.CharacterName ?? "");
		var currentEngagedEnemyKey = (row.EngagedEnemyKey ?? "").Trim();
		var currentLastAttackMs = row.LastPlayerAttackUnixMs;
		var previousEngagedEnemyKey = (previousRow?.EngagedEnemyKey ?? "").Trim();
		var previousLastAttackMs = previousRow?.LastPlayerAttackUnixMs ?? 0L;
		// An update that changes neither the trimmed engaged key nor the last attack time is not
		// traced; inserts and deletes always are, showing the previous values as empty and 0.
		if (previousRow != null
			&& string.Equals(previousEngagedEnemyKey, currentEngagedEnemyKey, StringComparison.Ordinal)
			&& previousLastAttackMs == currentLastAttackMs)
		{
			return;
		}

		var payload = $"subject={accountName}|{characterName} " +
			$"engaged={previousEngagedEnemyKey}->{currentEngagedEnemyKey} " +
			$"last_attack_ms={previousLastAttackMs}->{currentLastAttackMs}";
		TraceCombat("online_player_engage_change", payload);
	}

	/// <summary>
	/// Reports the outcome of an attack reducer for the local character only. It reads the current
	/// last-attack time from the reducer context's OnlinePlayers rows, taking the first row whose
	/// normalized presence key matches case-insensitively, and uses 0 when none matches.
	/// </summary>
	private void _emitAttackEnemyCombatResult(ReducerEventContext ctx, string accountName, string characterName, string enemyKey)
	{
		if (!_isLocalAuthCharacter(accountName, characterName))
		{
			return;
		}

		var normalizedAccountName = _normalizeIdentityValue(accountName ?? "");
		var normalizedCharacterName = _normalizeIdentityValue(characterName ?? "");
		var normalizedEnemyKey = (enemyKey ?? "").Trim();
		var presenceKey = _buildPresenceKey(normalizedAccountName, normalizedCharacterName);
		var currentLastAttackMs = 0L;
		foreach (var row in ctx.Db.OnlinePlayers.Iter())
		{
			if (string.Equals(_normalizeIdentityValue(row.PresenceKey ?? ""), presenceKey, StringComparison.OrdinalIgnoreCase))
			{
				currentLastAttackMs = row.LastPlayerAttackUnixMs;
				break;
			}
		}

		var previousLastAttackMs = _lastKnownPlayerAttackMsByPresence.TryGetValue(presenceKey, out var rememberedMs) ? rememberedMs : 0L;
		// Accepted needs a strictly newer time than the remembered one: with 1000 remembered, 1000
		// is rejected with "attack_not_accepted", 1200 is accepted and stored, and 900 is rejected
		// and leaves 1000 in place.
		var accepted = currentLastAttackMs > previousLastAttackMs;
		if (currentLastAttackMs >= previousLastAttackMs)
		{
			_lastKnownPlayerAttackMsByPresence[presenceKey] = currentLastAttackMs;
		}
		EmitSignal(
			SignalName.PlayerCombatAttackResult,
			normalizedAccountName,
			normalizedCharacterName,
			normalizedEnemyKey,
			accepted,
			accepted ? "" : "attack_not_accepted"
		);
	}

	/// <summary>
	/// Runs for the local character only. It emits PlayerCombatEngageChanged on every insert or
	/// delete, where previousRow is null, and on updates whose trimmed engaged key differs
	/// ordinally.
	/// </summary>
	private void _emitPlayerCombatFieldChanges(OnlinePlayer row, OnlinePlayer previousRow)
	{
		var accountName = _normalizeIdentityValue(row.AccountName ?? "");
		var characterName = _normalizeIdentityValue(row.CharacterName ?? "");
		if (!_isLocalAuthCharacter(accountName, characterName))
		{
			return;
		}

		var currentEngagedEnemyKey = (row.EngagedEnemyKey ?? "").Trim();
		var previousEngagedEnemyKey = (previousRow?.EngagedEnemyKey ?? "").Trim();
		if (previousRow == null || !string.Equals(previousEngagedEnemyKey, currentEngagedEnemyKey, StringComparison.Ordinal))
		{
			EmitSignal(SignalName.PlayerCombatEngageChanged, accountName, characterName, currentEngagedEnemyKey);
		}

		var currentLastAttackMs = row.LastPlayerAttackUnixMs;
		var previousLastAttackMs = previousRow?.LastPlayerAttackUnixMs ?? 0L;
		// An attack is inferred only from an update whose time increased. When the current engaged
		// key is empty it falls back to the previous one: engaged "e1" becoming "" with time 1000
		// becoming 1200 reports an attack on "e1".
		if (previousRow != null && currentLastAttackMs > previousLastAttackMs)
		{
			var attackedEnemyKey = currentEngagedEnemyKey;
			if (string.IsNullOrEmpty(attackedEnemyKey))
			{
				attackedEnemyKey = previousEngagedEnemyKey;
			}
			EmitSignal(
				SignalName.PlayerCombatAttackResult,
				accountName,
				characterName,
				attackedEnemyKey,
				true,
				""
			);
		}
	}

	/// <summary>
	/// False whenever no account or character is active. Otherwise the normalized inputs are
	/// compared case-insensitively with the active values exactly as the getters return them.
	/// </summary>
	private bool _isLocalAuthCharacter(string accountName, string characterName)
	{
		var activeAccount = _getActiveAuthAccount();
		var activeCharacter = _getActiveAuthCharacterName();
		if (string.IsNullOrWhiteSpace(activeAccount) || string.IsNullOrWhiteSpace(activeCharacter))
		{
			return false;
		}
		return string.Equals(_normalizeIdentityValue(accountName), activeAccount, StringComparison.OrdinalIgnoreCase)
			&& string.Equals(_normalizeIdentityValue(characterName), activeCharacter, StringComparison.OrdinalIgnoreCase);
	}

	/// <summary>
	/// Always traces the reducer outcome, and records the server's engaged enemy key under the
	/// stage "after_" plus the reducer name only when the reducer succeeded.
	/// </summary>
	private void _traceCombatReducerResult(ReducerEventContext ctx, string reducerName, string accountName, string characterName, string enemyKey)
	{
		var ok = IsReducerSuccess(ctx, out var err);
		TraceCombat("reducer_result", $"reducer={reducerName} ok={ok} err={err} enemy_key={enemyKey ?? ""}");
		if (ok)
		{
			_traceCombatServerEngageSnapshot(accountName, characterName, "after_" + reducerName);
		}
	}

	private void _traceCombatServerEngageSnapshot(string accountName, string characterName, string stage)
	{
		TraceCombat(stage, "server_engaged=" + GetServerEngagedEnemyKeyForCharacter(accountName, characterName));
	}



	/// <summary>
	/// Dirty flags go true so the next snapshot read rebuilds from the emptied maps, and primed
	/// flags go false so the next ensure call rescans the tables. Bush states have no snapshot, so
	/// only their map and primed flag reset.
	/// </summary>
	private void _clearSpatialReplicaCaches()
	{
		_lastKnownPlayerAttackMsByPresence.Clear();
		_onlinePlayersByPresenceKey.Clear();
		_enemyInstancesByKey.Clear();
		_playerCorpsesById.Clear();
		_blueberryBushStatesByKey.Clear();
		_onlinePlayersSnapshot.Clear();
		_enemyInstancesSnapshot.Clear();
		_playerCorpsesSnapshot.Clear();
		_onlinePlayersSnapshotDirty = true;
		_enemyInstancesSnapshotDirty = true;
		_playerCorpsesSnapshotDirty = true;
		_onlinePlayersCachePrimed = false;
		_enemyInstancesCachePrimed = false;
		_playerCorpsesCachePrimed = false;
		_blueberryBushStatesCachePrimed = false;
		_loginBootstrapLastEnemyCount = -1;
	}

	/// <summary>
	/// Clears the spatial replicas and also forgets the last area-of-interest cell and floor;
	/// int.MinValue stands for no floor yet, and the spatial subscription is marked as not applied.
	/// </summary>
	private void _clearWorldReplicaCaches()
	{
		_clearSpatialReplicaCaches();
		_lastAoiCellKey = "";
		_pendingAoiCellKey = "";
		_lastAoiFloor = int.MinValue;
		_spatialSubscriptionApplied = false;
	}

	/// <summary>
	/// Character replicas are cleared separately from world replicas, so a world reset keeps
	/// character data.
	/// </summary>
	private void _clearCharacterReplicaCaches()
	{
		_charactersByKey.Clear();
		_remoteCharacterStatesByKey.Clear();
		_allCharactersSnapshot.Clear();
		_remoteCharacterStateMapSnapshot.Clear();
		_allCharactersSnapshotDirty = true;
		_remoteCharacterStateMapSnapshotDirty = true;
		_charactersCachePrimed = false;
	}

	/// <summary>
	/// Every upsert or remove callback also sets the primed flag, so once any callback has arrived
	/// this method skips the full table scan.
	/// </summary>
	private void _ensureOnlinePlayersCachePrimed()
	{
		if (_conn == null || _onlinePlayersCachePrimed)
		{
			return;
		}

		foreach (var row in _conn.Db.OnlinePlayers.Iter())
		{
			_upsertOnlinePlayerReplica(row);
		}
		_onlinePlayersCachePrimed = true;
	}

	private void _ensureEnemyInstancesCachePrimed()
	{
		if (_conn == null || _enemyInstancesCachePrimed)
		{
			return;
		}

		foreach (var row in _conn.Db.EnemyInstances.Iter())
		{
			_upsertEnemyInstanceReplica(row);
		}
		_enemyInstancesCachePrimed = true;
		// Like the enemy upsert and remove, priming lets the login bootstrap trace check whether
		// the enemy cache changed.
		TraceLoginBootstrapEnemyCacheIfChanged();
	}

	private void _ensurePlayerCorpsesCachePrimed()
	{
		if (_conn == null || _playerCorpsesCachePrimed)
		{
			return;
		}

		foreach (var row in _conn.Db.PlayerCorpses.Iter())
		{
			_upsertPlayerCorpseReplica(row);
		}
		_playerCorpsesCachePrimed = true;
	}

	private void _ensureBlueberryBushStatesCachePrimed()
	{
		if (_conn == null || _blueberryBushStatesCachePrimed)
		{
			return;
		}

		foreach (var row in _conn.Db.BlueberryBushStates.Iter())
		{
			_upsertBlueberryBushStateReplica(row);
		}
		_blueberryBushStatesCachePrimed = true;
	}

	private void _ensureCharactersCachePrimed()
	{
		if (_conn == null || _charactersCachePrimed)
		{
			return;
		}

		foreach (var row in _conn.Db.Characters.Iter())
		{
			_upsertCharacterReplica(row);
		}
		_charactersCachePrimed = true;
	}

	/// <summary>
	/// Rows whose presence key normalizes to blank are dropped. The last-attack map only moves
	/// forward and ignores zero: with 1500 stored, a row showing 1200 leaves 1500, and a row
	/// showing 1800 stores 1800.
	/// </summary>
	private void _upsertOnlinePlayerReplica(OnlinePlayer row)
	{
		var presenceKey = _normalizeIdentityValue(row.PresenceKey ?? "");
		if (string.IsNullOrWhiteSpace(presenceKey))
		{
			return;
		}

		_onlinePlayersByPresenceKey[presenceKey] = _buildOnlinePlayerRowDictionary(row);
		_onlinePlayersSnapshotDirty = true;
		_onlinePlayersCachePrimed = true;
		// A missing entry reads as 0 from TryGetValue, so the first positive time for a key is
		// always stored.
		if (row.LastPlayerAttackUnixMs > 0)
		{
			_lastKnownPlayerAttackMsByPresence.TryGetValue(presenceKey, out var previousKnownMs);
			if (row.LastPlayerAttackUnixMs >= previousKnownMs)
			{
				_lastKnownPlayerAttackMsByPresence[presenceKey] = row.LastPlayerAttackUnixMs;
			}
		}
	}

	/// <summary>
	/// The cache counts as primed even when the key was absent, since a delete still shows the
	/// table has been observed.
	/// </summary>
	private void _removeOnlinePlayerReplica(OnlinePlayer row)
	{
		var presenceKey = _normalizeIdentityValue(row.PresenceKey ?? "");
		if (!string.IsNullOrWhiteSpace(presenceKey) && _onlinePlayersByPresenceKey.Remove(presenceKey))
		{
			_onlinePlayersSnapshotDirty = true;
		}

		_onlinePlayersCachePrimed = true;
	}

	private void _upsertEnemyInstanceReplica(EnemyInstance row)
	{
		// The enemy key is read by property name through _rowString, with empty as the default,
		// and then normalized like the other identity keys.
		var enemyKey = _normalizeIdentityValue(_rowString(row, "EnemyKey", ""));
		if (string.IsNullOrWhiteSpace(enemyKey))
		{
			return;
		}

		_enemyInstancesByKey[enemyKey] = _buildEnemyInstanceRowDictionary(row);
		_enemyInstancesSnapshotDirty = true;
		_enemyInstancesCachePrimed = true;
		TraceLoginBootstrapEnemyCacheIfChanged();
	}

	private void _removeEnemyInstanceReplica(EnemyInstance row)
	{
		var enemyKey = _normalizeIdentityValue(_rowString(row, "EnemyKey", ""));
		if (!string.IsNullOrWhiteSpace(enemyKey) && _enemyInstancesByKey.Remove(enemyKey))
		{
			_enemyInstancesSnapshotDirty = true;
		}

		_enemyInstancesCachePrimed = true;
		TraceLoginBootstrapEnemyCacheIfChanged();
	}

	/// <summary>
	/// Bush keys are only trimmed, not normalized, and the change signal fires on every upsert even
	/// when the stored values are the same.
	/// </summary>
	private void _upsertBlueberryBushStateReplica(BlueberryBushState row)
	{
		var bushKey = (row.BushKey ?? "").Trim();
		if (string.IsNullOrWhiteSpace(bushKey))
		{
			return;
		}

		_blueberryBushStatesByKey[bushKey] = _buildBlueberryBushStateDictionary(row);
		_blueberryBushStatesCachePrimed = true;
		EmitSignal(SignalName.BlueberryBushStateChanged, bushKey);
	}

	private void _removeBlueberryBushStateReplica(BlueberryBushState row)
	{
		var bushKey = (row.BushKey ?? "").Trim();
		// The remove helper signals and marks primed only when a stored entry was actually
		// removed.
		if (!string.IsNullOrWhiteSpace(bushKey) && _blueberryBushStatesByKey.Remove(bushKey))
		{
			_blueberryBushStatesCachePrimed = true;
			EmitSignal(SignalName.BlueberryBushStateChanged, bushKey);
		}
	}

	private Godot.Collections.Dictionary _buildBlueberryBushStateDictionary(BlueberryBushState row)
	{
		var state = new Godot.Collections.Dictionary();
		state["bush_key"] = row.BushKey ?? "";
		state["floor"] = row.Floor;
		state["tile_x"] = row.TileX;
		state["tile_y"] = row.TileY;
		state["berries_remaining"] = row.BerriesRemaining;
		state["regrow_at_unix"] = (long)row.RegrowAtUnix;
		return state;
	}

	private void _upsertPlayerCorpseReplica(PlayerCorpseRow row)
	{
		// The corpse id is turned into its string form so it can key the string-keyed corpse map;
		// the blank check only drops ids whose text is empty or whitespace.
		var corpseId = $"{row.CorpseId}";
		if (string.IsNullOrWhiteSpace(corpseId))
		{
			return;
		}

		_playerCorpsesById[corpseId] = _buildPlayerCorpseRowDictionary(row);
		_playerCorpsesSnapshotDirty = true;
		_playerCorpsesCachePrimed = true;
	}

	private void _removePlayerCorpseReplica(PlayerCorpseRow row)
	{
		var corpseId = $"{row.CorpseId}";
		if (!string.IsNullOrWhiteSpace(corpseId) && _playerCorpsesById.Remove(corpseId))
		{
			_playerCorpsesSnapshotDirty = true;
		}

		_playerCorpsesCachePrimed = true;
	}

	private Godot.Collections.Dictionary _buildPlayerCorpseRowDictionary(PlayerCorpseRow row)
	{
		var state = new Godot.Collections.Dictionary();
		// The dictionary keeps the raw corpse id value, while the map key is its string form.
		state["corpse_id"] = row.CorpseId;
		state["account_name"] = _normalizeIdentityValue(row.AccountName ?? "");
		state["character_name"] = _normalizeIdentityValue(row.CharacterName ?? "");
		state["floor"] = row.Floor;
		state["pos_x"] = row.PosX;
		state["pos_y"] = row.PosY;
		state["created_at_unix"] = row.CreatedAtUnix;
		state["expires_at_unix"] = row.ExpiresAtUnix;
		return state;
	}

	/// <summary>
	/// One character row feeds two maps under the same account-and-character presence key, so both
	/// maps and both snapshots stay in step.
	/// </summary>
	private void _upsertCharacterReplica(Character row)
	{
		var accountName = _normalizeIdentityValue(row.AccountName ?? "");
		var characterName = _normalizeIdentityValue(row.CharacterName ?? "");
		if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
		{
			return;
		}

		var cacheKey = _buildPresenceKey(accountName, characterName);
		_charactersByKey[cacheKey] = _buildPublicCharacterRowDictionary(row);
		_remoteCharacterStatesByKey[cacheKey] = _buildRemoteCharacterStateEntry(row);
		_allCharactersSnapshotDirty = true;
		_remoteCharacterStateMapSnapshotDirty = true;
		_charactersCachePrimed = true;
	}

	private void _removeCharacterReplica(Character row)
	{
		var accountName = _normalizeIdentityValue(row.AccountName ?? "");
		var characterName = _normalizeIdentityValue(row.CharacterName ?? "");
		if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
		{
			return;
		}

		var cacheKey = _buildPresenceKey(accountName, characterName);
		// The non-short-circuit | runs both removals even when the first succeeds, so neither map
		// keeps a stale entry.
		var removed = _charactersByKey.Remove(cacheKey) | _remoteCharacterStatesByKey.Remove(cacheKey);
		if (removed)
		{
			_allCharactersSnapshotDirty = true;
			_remoteCharacterStateMapSnapshotDirty = true;
		}

		_charactersCachePrimed = true;
	}}
