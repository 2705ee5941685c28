/*
 * Drives this client's SpacetimeDB subscriptions and turns reducer callbacks into Godot signals.
 * Auth tables are subscribed first. World data is split into a personal subscription of filtered
 * per-player queries and a spatial area-of-interest subscription, which is rebuilt whenever the
 * player's cell changes. The spatial refresh only runs once the personal handle exists, so
 * EnsureWorldSubscriptions must come first. Reducer handlers match callbacks to in-flight requests
 * through shared pending fields. A pending character-state save flush completes when either the
 * save reducer callback or a Character row with the saved position arrives first.
 */
using Godot;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SpacetimeDB;
using SpacetimeDB.Types;

public partial class SpacetimeClient : Node
{
	/// <summary>
	/// Trims and lowercases the message, then looks for any of three phrases, so null or blank text
	/// gives false. For example, " Session Expired by server" becomes "session expired by server"
	/// and matches.
	/// </summary>
	private static bool _isAuthSessionError(string message)
	{
		string normalized = (message ?? "").Trim().ToLowerInvariant();
		if (string.IsNullOrWhiteSpace(normalized))
		{
			return false;
		}
		return
			normalized.Contains("not logged in") ||
			normalized.Contains("session ownership mismatch") ||
			normalized.Contains("session expired");
	}

	/// <summary>
	/// Returns without emitting when there is no authenticated session, last login or claimed local
	/// account to clear. Otherwise it wipes the stored token, releases the local claim, resets
	/// session state and emits AuthSessionInvalidated, using a default text when the message is
	/// blank.
	/// </summary>
	private void _handleAuthSessionInvalidated(string message, string accountName = "")
	{
		if (!_hasAuthenticatedAccountSession &&
			string.IsNullOrWhiteSpace(_lastLoginAccount) &&
			string.IsNullOrWhiteSpace(_claimedLocalAuthAccount))
		{
			return;
		}

		// An explicit account name wins, and a blank one falls back to the last logged-in account.
		var normalizedAccount = _normalizeIdentityValue(
			string.IsNullOrWhiteSpace(accountName) ? _lastLoginAccount : accountName);
		if (!string.IsNullOrWhiteSpace(normalizedAccount))
		{
			_clearSavedToken(normalizedAccount);
		}
		// The remembered account is cleared only when it is the invalidated one, so a different
		// saved account survives.
		if (string.Equals(
				_normalizeIdentityValue(_loadSavedAccount()),
				normalizedAccount,
				StringComparison.OrdinalIgnoreCase))
		{
			_clearSavedAccount();
		}

		_releaseLocalAuthAccountClaim(normalizedAccount);
		_hasAuthenticatedAccountSession = false;
		_lastLoginAccount = "";
		_pendingSessionResumeAccount = "";
		EmitSignal(SignalName.AuthSessionInvalidated,
			string.IsNullOrWhiteSpace(message) ? "Session expired. Please log in again." : message);
	}

	/// <summary>
	/// Returns true at once when the auth handle already exists, so repeated calls do not
	/// resubscribe. Errors after subscribing arrive asynchronously through OnError and surface as
	/// ConnectionFailed.
	/// </summary>
	private bool SubscribeToAuthTables()
	{
		if (_conn == null) return false;
		if (_authSubscription != null) return true;
		try
		{
			_authSubscription = _conn.SubscriptionBuilder()
				.OnError((ctx, ex) =>
				{
					EmitSignal(SignalName.ConnectionFailed, "Subscription error: " + (ex?.Message ?? "unknown"));
				})
				.Subscribe(new[]
				{
					"SELECT * FROM characters",
					"SELECT * FROM account_auths",
					"SELECT * FROM login_results"
				});
			// The item definitions subscription has its own existing-handle guard, so calling this
			// again is harmless.
			SubscribeToOptionalItemDefinitions();
			return true;
		}
		catch (Exception ex)
		{
			EmitSignal(SignalName.ConnectionFailed, "Subscription failed: " + ex.Message);
			return false;
		}
	}

	/// <summary>
	/// Subscribe to personal gameplay rows (quest states that survive floor transitions,
	/// local chat bubbles), spatial AoI replicas, and reference tables on first login.
	/// Safe to call multiple times — skips if already subscribed.
	/// </summary>
	public bool EnsureWorldSubscriptions()
	{
		TraceLoginBootstrap("ensure_world_subscriptions", "start");
		if (_conn == null || !IsConnected())
		{
			TraceLoginBootstrap("ensure_world_subscriptions", "failed_not_connected");
			return false;
		}
		// Only the personal handle marks world subscriptions as active; the spatial handle is not
		// checked here.
		if (_worldPersonalSubscription != null)
		{
			TraceLoginBootstrap("ensure_world_subscriptions", "already_active");
			return true;
		}
		try
		{
			// The queries are built inside the try, so a failure while building one is reported as
			// a world subscription failure.
			string combatQuery = _buildCombatVisualEventsQuery();
			string questQuery = _buildCharacterQuestStatesQuery();
			string localChatQuery = _buildLocalChatEventsQuery();
			_worldPersonalSubscription = _conn.SubscriptionBuilder()
				.OnApplied(ctx =>
				{
					_tracePersonalWorldSubscriptionApplied(ctx);
				})
				.OnError((ctx, ex) =>
				{
					EmitSignal(SignalName.ConnectionFailed, "World subscription error: " + (ex?.Message ?? "unknown"));
				})
				.Subscribe(new[]
				{
					localChatQuery,
					questQuery,
					combatQuery
				});
			TraceLoginBootstrap("world_subscriptions_personal", "character_quest_states=filtered local_chat_events=filtered combat_visual_events=filtered");
			// Chest claims are subscribed with each new personal subscription, and
			// ReleaseWorldSubscriptions drops them together.
			SubscribeToOptionalChestClaims();
			// This call must follow the personal assignment above, because
			// RefreshSpatialSubscriptions returns early while the personal handle is null. When no
			// initial position resolves, it subscribes around floor 0 at the origin. force
			// bypasses the same-cell skip.
			if (_tryResolveInitialAoi(out int initialFloor, out float initialPosX, out float initialPosY))
			{
				RefreshSpatialSubscriptions(initialFloor, initialPosX, initialPosY, force: true);
			}
			else
			{
				RefreshSpatialSubscriptions(floor: 0, posX: 0f, posY: 0f, force: true);
			}
			TraceLoginBootstrap("ensure_world_subscriptions", "complete");
			return true;
		}
		catch (Exception ex)
		{
			TraceLoginBootstrap("ensure_world_subscriptions", "failed_exception=" + ex.Message);
			EmitSignal(SignalName.ConnectionFailed, "World subscription failed: " + ex.Message);
			return false;
		}
	}

	/// <summary>
	/// The public overload never forces, so a call inside an already applied cell does nothing.
	/// </summary>
	public void RefreshSpatialSubscriptions(int floor, float posX, float posY)
	{
		RefreshSpatialSubscriptions(floor, posX, posY, false);
	}

	public string GetAoiCellKeyForDiagnostics()
	{
		return _lastAoiCellKey ?? "";
	}

	public bool IsWorldSubscriptionsActive()
	{
		return _worldPersonalSubscription != null;
	}

	/// <summary>
	/// Order matters: compute the cell, build the queries, drop the old subscription and cached
	/// rows, mark the new cell pending, then subscribe. Between the release and the new
	/// subscription being applied, there are no spatial rows.
	/// </summary>
	private void RefreshSpatialSubscriptions(int floor, float posX, float posY, bool force)
	{
		if (_conn == null || !IsConnected() || _worldPersonalSubscription == null)
		{
			return;
		}

		string cellKey = _computeAoiCellKey(floor, posX, posY);
		// A skip needs the same cell and an applied subscription. If the previous subscribe for
		// this cell is still pending, _spatialSubscriptionApplied is false and the cell is
		// subscribed again.
		if (!force && string.Equals(cellKey, _lastAoiCellKey, StringComparison.Ordinal) && _spatialSubscriptionApplied)
		{
			TraceLoginBootstrap("spatial_subscribe_skipped", $"cell={cellKey}");
			return;
		}

		// The presence key comes from the active account and character, so the spatial queries are
		// scoped to who is logged in.
		string presenceKey = _buildPresenceKey(_getActiveAuthAccount(), _getActiveAuthCharacterName());
		string[] subscriptionQueries = _buildSpatialAoiQueries(floor, posX, posY, presenceKey);
		TraceLoginBootstrap(
			"aoi_refresh",
			$"cell={cellKey} floor={floor} pos=({_formatSqlFloat(posX)},{_formatSqlFloat(posY)}) half_px={_formatSqlFloat(_aoiHalfPx)} region_tiles={_aoiRegionSizeTiles} floors={_formatVisibleFloorsLabel(floor)} queries={subscriptionQueries.Length}"
		);
		// Passed by ref, so the field is null afterwards even if unsubscribing throws.
		_releaseSubscription(ref _worldSpatialSubscription);

		// New AoI would otherwise inherit the previous cell's presence / combat-visual rows until they
		// expired — deaths in the old cell looked identical to the new one (despawn wait vs visuals wait).
		_clearSpatialReplicaCaches();

		// The requested cell is recorded as pending and the applied flag is reset. The next
		// refresh cannot skip until the applied callback runs.
		_pendingAoiCellKey = cellKey;
		_lastAoiFloor = floor;
		_spatialSubscriptionApplied = false;

		try
		{
			_worldSpatialSubscription = _conn.SubscriptionBuilder()
				.OnApplied(ctx =>
				{
					_onSpatialSubscriptionApplied(ctx);
				})
				.OnError((ctx, ex) =>
				{
					// Blanking both keys means any later refresh, even for the same cell,
					// subscribes again instead of being skipped.
					_spatialSubscriptionApplied = false;
					_lastAoiCellKey = "";
					_pendingAoiCellKey = "";
					TraceLoginBootstrap("spatial_subscribe_error", ex?.Message ?? "unknown");
				})
				.Subscribe(subscriptionQueries);
		}
		catch (Exception ex)
		{
			// The old spatial subscription is already released at this point, so no spatial rows
			// flow until a later refresh succeeds.
			_spatialSubscriptionApplied = false;
			_lastAoiCellKey = "";
			_pendingAoiCellKey = "";
			TraceLoginBootstrap("aoi_refresh", "failed_exception=" + ex.Message);
		}
	}

	/// <summary>
	/// Drops chest claims, spatial and personal subscriptions, then the cached world rows. Auth and
	/// item definition subscriptions stay. Afterwards IsWorldSubscriptionsActive returns false and
	/// EnsureWorldSubscriptions will rebuild everything.
	/// </summary>
	public void ReleaseWorldSubscriptions()
	{
		TraceLoginBootstrap("release_world_subscriptions", "start");
		_releaseSubscription(ref _optionalChestClaimsSubscription);
		_releaseSubscription(ref _worldSpatialSubscription);
		_releaseSubscription(ref _worldPersonalSubscription);
		_clearWorldReplicaCaches();
		TraceLoginBootstrap("release_world_subscriptions", "complete");
	}

	private void SubscribeToOptionalChestClaims()
	{
		// Without a connection the existing chest-claims handle is left as it is.
		if (_conn == null)
		{
			return;
		}
		try
		{
			_optionalChestClaimsSubscription = _conn.SubscriptionBuilder()
				.OnError((_ctx, _ex) =>
				{
					// Optional optimization table; safe to skip on validation errors.
				})
				.Subscribe(new[]
				{
					"SELECT * FROM chest_claims"
				});
		}
		catch
		{
			// A synchronous failure leaves no handle, so ReleaseWorldSubscriptions has nothing to
			// release for this table.
			_optionalChestClaimsSubscription = null;
		}
	}

	private void SubscribeToOptionalItemDefinitions()
	{
		// Skips when a handle already exists, so each connection subscribes to item_definitions
		// once.
		if (_conn == null || _optionalItemDefinitionsSubscription != null)
		{
			return;
		}
		try
		{
			_optionalItemDefinitionsSubscription = _conn.SubscriptionBuilder()
				.OnError((_ctx, _ex) =>
				{
					// item_definitions is recommended but optional - skip if validation fails
				})
				.Subscribe(new[]
				{
					"SELECT * FROM item_definitions"
				});
		}
		catch
		{
			_optionalItemDefinitionsSubscription = null;
		}
	}

	/// <summary>
	/// Looks up a parameterless Unsubscribe, or else Dispose, by reflection and invokes it. Any
	/// exception, including an ambiguous or mismatched method, is swallowed. The finally block
	/// nulls the caller's field in every case.
	/// </summary>
	private static void _releaseSubscription(ref SubscriptionHandle handle)
	{
		if (handle == null)
		{
			return;
		}
		try
		{
			var method = handle.GetType().GetMethod("Unsubscribe") ?? handle.GetType().GetMethod("Dispose");
			method?.Invoke(handle, Array.Empty<object>());
		}
		catch
		{
		}
		finally
		{
			handle = null;
		}
	}

	/// <summary>
	/// Attaches handlers to the current connection. Each handler filters on success, pending state
	/// or identity before emitting signals.
	/// </summary>
	private void WireReducerCallbacks()
	{
		if (_conn == null) return;

		// An auth session error takes priority and invalidates the session. Otherwise the error
		// goes to the first pending request in this order: create account, login, create
		// character, delete character. Only that one request is reported and cleared.
		_conn.OnUnhandledReducerError += (ctx, ex) =>
		{
			string errMsg = ex?.Message ?? "Reducer error.";
			if (_isAuthSessionError(errMsg))
			{
				_handleAuthSessionInvalidated(errMsg);
				return;
			}
			if (_pendingAuthAction == PendingAuthAction.CreateAccount)
			{
				EmitSignal(SignalName.CreateAccountResult, false, errMsg);
				_clearPendingAuth();
			}
			else if (_pendingAuthAction == PendingAuthAction.Login)
			{
				EmitSignal(SignalName.LoginResult, false, errMsg);
				_clearPendingAuth();
			}
			else if (!string.IsNullOrEmpty(_pendingCreateCharacterName))
			{
				EmitSignal(SignalName.CharacterCreated, false, errMsg);
				_pendingCreateCharacterName = "";
			}
			else if (_pendingDeleteInFlight)
			{
				// The name is copied before the pending fields are cleared, so the signal can
				// still report which character failed.
				var failedCharacter = _pendingDeleteCharacterName;
				_pendingDeleteInFlight = false;
				_pendingDeleteAccount = "";
				_pendingDeleteCharacterName = "";
				EmitSignal(SignalName.CharacterDeleted, false, errMsg, failedCharacter);
			}
		};

		_conn.Reducers.OnCreateAccount += (ctx, accountName, _email, _passwordPlain, _passwordHash, _passwordSalt, _passwordIterations, _accountLookupKey) =>
		{
			// Handles only an in-flight create-account request for the same normalized account,
			// compared case-insensitively.
			if (_pendingAuthAction != PendingAuthAction.CreateAccount) return;
			// Ignore delayed callbacks from an older request.
			if (!string.Equals(_normalizeIdentityValue(accountName), _normalizeIdentityValue(_pendingAuthAccount), StringComparison.OrdinalIgnoreCase))
			{
				return;
			}
			bool ok = IsReducerSuccess(ctx, out var err);
			EmitSignal(SignalName.CreateAccountResult, ok, ok ? "Account created. You can log in now." : err);
			_clearPendingAuth();
		};

		_conn.Reducers.OnLogin += (ctx, accountName, _passwordHash, _accountLookupKey) =>
		{
			// Like create account, a callback only counts for an in-flight login whose normalized
			// account matches.
			if (_pendingAuthAction != PendingAuthAction.Login) return;
			// Ignore delayed callbacks from an older request.
			if (!string.Equals(_normalizeIdentityValue(accountName), _normalizeIdentityValue(_pendingAuthAccount), StringComparison.OrdinalIgnoreCase))
			{
				return;
			}
			if (!IsReducerSuccess(ctx, out var loginErr))
			{
				EmitSignal(SignalName.LoginResult, false, loginErr);
				_clearPendingAuth();
				return;
			}
			// Reducer success alone is not enough. The outcome comes from the login_results row
			// for the pending account, read before _clearPendingAuth runs.
			var (loginResult, loginMsg) = GetLoginResultForAccount(_pendingAuthAccount);
			// Lowercasing makes "Success" or "SUCCESS" count as a successful login.
			if (loginResult.ToLowerInvariant() == "success")
			{
				_lastLoginAccount = _normalizeIdentityValue(accountName);
				_hasAuthenticatedAccountSession = true;
				_tryClaimLocalAuthAccount(_lastLoginAccount);
				_saveAccount(_lastLoginAccount);
				EmitSignal(SignalName.LoginResult, true, "Login successful.");
			}
			else
			{
				_hasAuthenticatedAccountSession = false;
				EmitSignal(SignalName.LoginResult, false, string.IsNullOrWhiteSpace(loginMsg) ? "Invalid credentials." : loginMsg);
			}
			_clearPendingAuth();
		};

		// No pending-request check applies, so any validate-session callback can resume or
		// invalidate the session. On failure it first clears the stored session, then reports
		// LoginResult false with the same text.
		_conn.Reducers.OnValidateSession += (ctx, accountName, _accountLookupKey) =>
		{
			if (!IsReducerSuccess(ctx, out var validateErr))
			{
				_handleAuthSessionInvalidated(
					string.IsNullOrWhiteSpace(validateErr) ? "Session expired. Please log in again." : validateErr,
					accountName);
				EmitSignal(SignalName.LoginResult, false,
					string.IsNullOrWhiteSpace(validateErr) ? "Session expired. Please log in again." : validateErr);
				return;
			}
			var (loginResult, loginMsg) = GetLoginResultForAccount(accountName);
			if (loginResult.ToLowerInvariant() == "success")
			{
				_lastLoginAccount = _normalizeIdentityValue(accountName);
				_hasAuthenticatedAccountSession = true;
				_tryClaimLocalAuthAccount(_lastLoginAccount);
				// The connection token is stored per account only when one is present, and the
				// account is remembered either way.
				if (!string.IsNullOrWhiteSpace(_connectionToken))
				{
					_saveToken(_lastLoginAccount, _connectionToken);
				}
				_saveAccount(_lastLoginAccount);
				EmitSignal(SignalName.LoginResult, true, "Session resumed.");
			}
			else
			{
				_handleAuthSessionInvalidated(
					string.IsNullOrWhiteSpace(loginMsg) ? "Session expired. Please log in again." : loginMsg,
					accountName);
				EmitSignal(SignalName.LoginResult, false,
					string.IsNullOrWhiteSpace(loginMsg) ? "Session expired. Please log in again." : loginMsg);
			}
		};

		_conn.Reducers.OnClientPing += (ctx) =>
		{
			_handleClientPingResult(ctx);
		};

		_conn.Reducers.OnCreateCharacter += (ctx, accountName, characterName, classId, bodyTypeId) =>
		{
			// Matches the pending character name with an exact, case-sensitive comparison, unlike
			// the normalized account checks elsewhere.
			if (characterName != _pendingCreateCharacterName) return;
			bool ok = IsReducerSuccess(ctx, out var err);
			if (ok)
			{
				// The local cache is updated before the signal, so listeners already see the new
				// character.
				_upsertLocalCharacterCache(accountName, characterName, classId, bodyTypeId);
			}
			EmitSignal(SignalName.CharacterCreated, ok, ok ? "Character created." : err);
			_pendingCreateCharacterName = "";
		};

		_conn.Reducers.OnRespawnCharacter += (ctx, accountName, characterName) =>
		{
			_emitCharacterStateReplicatedIfSuccess(ctx, accountName, characterName);
		};

		_conn.Reducers.OnSetCharacterRespawnPoint += (ctx, accountName, characterName, _respawnPointId) =>
		{
			_emitCharacterStateReplicatedIfSuccess(ctx, accountName, characterName);
		};

		// Inventory-style reducers only flag the character as dirty. Reducers that emit replicated
		// state use the cached row instead.
		_conn.Reducers.OnMutateCharacterInventory += (ctx, accountName, characterName, _removeItemsJson, _addItemsJson) =>
		{
			_emitCharacterStateDirtyIfSuccess(ctx, accountName, characterName);
		};

		_conn.Reducers.OnClaimCharacterChestReward += (ctx, accountName, characterName, _chestId, _rewardItemsJson) =>
		{
			if (!IsReducerSuccess(ctx, out _))
			{
				return;
			}
			_emitCharacterStateReplicatedIfSuccess(ctx, accountName, characterName);
		};

		// QuestTurnInCommitted needs a non-blank account, character and trimmed quest id. It is
		// emitted before the replicated character state.
		_conn.Reducers.OnTurnInCharacterQuest += (ctx, accountName, characterName, _npcName, questId) =>
		{
			if (!IsReducerSuccess(ctx, out _))
			{
				return;
			}
			string committedAccount = _normalizeIdentityValue(accountName ?? "");
			string committedCharacter = _normalizeIdentityValue(characterName ?? "");
			string committedQuestId = (questId ?? "").Trim();
			if (!string.IsNullOrWhiteSpace(committedAccount)
				&& !string.IsNullOrWhiteSpace(committedCharacter)
				&& !string.IsNullOrWhiteSpace(committedQuestId))
			{
				EmitSignal(SignalName.QuestTurnInCommitted, committedAccount, committedCharacter, committedQuestId);
			}
			_emitCharacterStateReplicatedIfSuccess(ctx, accountName, characterName);
		};

		_conn.Reducers.OnConsumeCharacterFood += (ctx, accountName, characterName, _sourceContainerPathJson, _sourceSlotIndex) =>
		{
			_emitCharacterStateReplicatedIfSuccess(ctx, accountName, characterName);
		};

		_conn.Reducers.OnPickupWorldItem += (ctx, accountName, characterName, _worldItemId) =>
		{
			_emitCharacterStateDirtyIfSuccess(ctx, accountName, characterName);
		};

		_conn.Reducers.OnMoveCharacterInventoryItem += (ctx, accountName, characterName, _sourceContainerPathJson, _sourceSlotIndex, _targetContainerPathJson, _targetSlotIndex, _quantity) =>
		{
			_emitCharacterStateDirtyIfSuccess(ctx, accountName, characterName);
		};

		_conn.Reducers.OnDropCharacterInventoryItem += (ctx, accountName, characterName, _sourceContainerPathJson, _sourceSlotIndex, _quantity, _floor, _posX, _posY) =>
		{
			_emitCharacterStateDirtyIfSuccess(ctx, accountName, characterName);
		};

		_conn.Reducers.OnEquipCharacterItem += (ctx, accountName, characterName, _itemId, _slotName, _quantity) =>
		{
			_emitCharacterStateDirtyIfSuccess(ctx, accountName, characterName);
		};

		_conn.Reducers.OnUnequipCharacterItem += (ctx, accountName, characterName, _slotName) =>
		{
			_emitCharacterStateDirtyIfSuccess(ctx, accountName, characterName);
		};

		// Emits replicated state first, then settles any pending save flush with the reducer's
		// floor and position.
		_conn.Reducers.OnSaveCharacterState += (ctx, accountName, characterName, _level, _xpTotal, floor, posX, posY, _currentHp, _equippedJson, _inventoryJson, _headR, _headG, _headB, _headA, _chestR, _chestG, _chestB, _chestA, _legsR, _legsG, _legsB, _legsA, _bootsR, _bootsG, _bootsB, _bootsA, _detailR, _detailG, _detailB, _detailA, _facingDir) =>
		{
			_emitCharacterStateReplicatedIfSuccess(ctx, accountName, characterName);
			_resolveCharacterStateSaveFlush(ctx, accountName, characterName, floor, posX, posY);
		};

		_conn.Reducers.OnSetPlayerCombatTarget += (ctx, accountName, characterName, enemyKey) =>
		{
			_traceCombatReducerResult(ctx, "SetPlayerCombatTarget", accountName, characterName, enemyKey);
		};

		_conn.Reducers.OnClearPlayerCombatTarget += (ctx, accountName, characterName) =>
		{
			_traceCombatReducerResult(ctx, "ClearPlayerCombatTarget", accountName, characterName, "");
		};

		// A failed attack is reported only for the local auth character, using normalized names
		// and a trimmed enemy key. Success goes to _emitAttackEnemyCombatResult.
		_conn.Reducers.OnAttackEnemy += (ctx, accountName, characterName, enemyKey) =>
		{
			bool ok = IsReducerSuccess(ctx, out var err);
			_traceCombatReducerResult(ctx, "AttackEnemy", accountName, characterName, enemyKey);
			if (!ok)
			{
				if (_isLocalAuthCharacter(accountName, characterName))
				{
					EmitSignal(
						SignalName.PlayerCombatAttackResult,
						_normalizeIdentityValue(accountName ?? ""),
						_normalizeIdentityValue(characterName ?? ""),
						(enemyKey ?? "").Trim(),
						false,
						err
					);
				}
				return;
			}
			_emitAttackEnemyCombatResult(ctx, accountName, characterName, enemyKey);
		};

		// DamageEnemy only produces traces, with an engagement snapshot added after success.
		_conn.Reducers.OnDamageEnemy += (ctx, accountName, characterName, enemyKey, damage, respawnSeconds) =>
		{
			bool dmgOk = IsReducerSuccess(ctx, out var dmgErr);
			TraceCombat("reducer_result", $"reducer=DamageEnemy ok={dmgOk} err={dmgErr} enemy_key={enemyKey ?? ""} damage={damage} respawn_sec={respawnSeconds}");
			if (dmgOk)
			{
				_traceCombatServerEngageSnapshot(accountName, characterName, "after_DamageEnemy");
			}
		};
	}

	/// <summary>
	/// Gives false for a null or empty state or any missing key. For example, floor 2, pos_x 10,
	/// pos_y 5 matches the arguments (2, 10, 5).
	/// </summary>
	private static bool _characterSpawnStateMatches(
		Godot.Collections.Dictionary state,
		int floor,
		int posX,
		int posY)
	{
		if (state == null || state.Count == 0)
		{
			return false;
		}

		if (!state.ContainsKey("floor") || !state.ContainsKey("pos_x") || !state.ContainsKey("pos_y"))
		{
			return false;
		}

		return _dictInt(state, "floor", int.MinValue) == floor
			&& _dictInt(state, "pos_x", int.MinValue) == posX
			&& _dictInt(state, "pos_y", int.MinValue) == posY;
	}

	/// <summary>
	/// Matches only the flush's account and character, ignoring position. The reducer callback uses
	/// this because its result settles the flush whatever row arrives.
	/// </summary>
	private bool _characterStateSaveFlushMatchesIdentity(string accountName, string characterName)
	{
		if (!_characterStateSaveFlushActive)
		{
			return false;
		}
		string normalizedAccount = _normalizeIdentityValue(accountName ?? "");
		string normalizedCharacter = _normalizeIdentityValue(characterName ?? "");
		if (string.IsNullOrWhiteSpace(normalizedAccount) || string.IsNullOrWhiteSpace(normalizedCharacter))
		{
			return false;
		}
		return
			string.Equals(normalizedAccount, _characterStateSaveFlushAccount, StringComparison.OrdinalIgnoreCase)
			&& string.Equals(normalizedCharacter, _characterStateSaveFlushCharacter, StringComparison.OrdinalIgnoreCase);
	}

	/// <summary>
	/// Also requires the saved floor and position. For example, a row update for the same character
	/// still at the old position does not complete the flush.
	/// </summary>
	private bool _characterStateSaveFlushMatches(string accountName, string characterName, int floor, int posX, int posY)
	{
		if (!_characterStateSaveFlushActive)
		{
			return false;
		}
		string normalizedAccount = _normalizeIdentityValue(accountName ?? "");
		string normalizedCharacter = _normalizeIdentityValue(characterName ?? "");
		if (string.IsNullOrWhiteSpace(normalizedAccount) || string.IsNullOrWhiteSpace(normalizedCharacter))
		{
			return false;
		}
		if (!string.Equals(normalizedAccount, _characterStateSaveFlushAccount, StringComparison.OrdinalIgnoreCase))
		{
			return false;
		}
		if (!string.Equals(normalizedCharacter, _characterStateSaveFlushCharacter, StringComparison.OrdinalIgnoreCase))
		{
			return false;
		}
		return _characterStateSaveFlushFloor == floor
			&& _characterStateSaveFlushPosX == posX
			&& _characterStateSaveFlushPosY == posY;
	}

	/// <summary>
	/// Completes the flush only for its own account and character. It calls
	/// ClearCharacterStateSaveFlush before emitting, so whichever of the reducer or the row path
	/// comes first wins.
	/// </summary>
	private void _completeCharacterStateSaveFlush(string accountName, string characterName, bool success, string message)
	{
		if (!_characterStateSaveFlushActive)
		{
			return;
		}
		string normalizedAccount = _normalizeIdentityValue(accountName ?? "");
		string normalizedCharacter = _normalizeIdentityValue(characterName ?? "");
		if (!string.Equals(normalizedAccount, _characterStateSaveFlushAccount, StringComparison.OrdinalIgnoreCase)
			|| !string.Equals(normalizedCharacter, _characterStateSaveFlushCharacter, StringComparison.OrdinalIgnoreCase))
		{
			return;
		}
		ClearCharacterStateSaveFlush();
		EmitSignal(
			SignalName.CharacterStateSaveCommitted,
			normalizedAccount,
			normalizedCharacter,
			success,
			message ?? ""
		);
	}

	/// <summary>
	/// A failed save reducer completes the flush with success false and the reducer's error text.
	/// </summary>
	private void _resolveCharacterStateSaveFlush(
		ReducerEventContext ctx,
		string accountName,
		string characterName,
		int floor,
		int posX,
		int posY
	)
	{
		if (!_characterStateSaveFlushMatchesIdentity(accountName, characterName))
		{
			return;
		}
		if (!IsReducerSuccess(ctx, out var err))
		{
			TraceCharacterStateSave(
				"flush_reducer_failed",
				$"{accountName}|{characterName} floor={floor} pos=({posX},{posY}) error={err}"
			);
			_completeCharacterStateSaveFlush(accountName, characterName, false, err);
			return;
		}
		TraceCharacterStateSave(
			"flush_reducer_ok",
			$"{accountName}|{characterName} floor={floor} pos=({posX},{posY})"
		);
		_completeCharacterStateSaveFlush(accountName, characterName, true, "");
	}

	/// <summary>
	/// A completion path driven by Character rows, which fires only when the row carries the exact
	/// saved floor and position.
	/// </summary>
	private void _tryCompleteCharacterStateSaveFlushFromRow(Character row)
	{
		if (!_characterStateSaveFlushActive || row == null)
		{
			return;
		}
		if (!_characterStateSaveFlushMatches(
				row.AccountName ?? "",
				row.CharacterName ?? "",
				row.Floor,
				row.PosX,
				row.PosY))
		{
			return;
		}
		_completeCharacterStateSaveFlush(row.AccountName ?? "", row.CharacterName ?? "", true, "");
	}

	/// <summary>
	/// Emits CharacterStateDirty only after reducer success and when both normalized names are
	/// non-blank.
	/// </summary>
	private void _emitCharacterStateDirtyIfSuccess(ReducerEventContext ctx, string accountName, string characterName)
	{
		if (!IsReducerSuccess(ctx, out _))
		{
			return;
		}
		string normalizedAccount = _normalizeIdentityValue(accountName ?? "");
		string normalizedCharacter = _normalizeIdentityValue(characterName ?? "");
		if (string.IsNullOrWhiteSpace(normalizedAccount) || string.IsNullOrWhiteSpace(normalizedCharacter))
		{
			return;
		}
		EmitSignal(
			SignalName.CharacterStateDirty,
			normalizedAccount,
			normalizedCharacter
		);
	}

	/// <summary>
	/// Scans the locally cached Characters table for the first row matching both names
	/// case-insensitively and emits it. When no cached row matches, it falls back to
	/// CharacterStateDirty so listeners can refetch.
	/// </summary>
	private void _emitCharacterStateReplicatedIfSuccess(ReducerEventContext ctx, string accountName, string characterName)
	{
		if (!IsReducerSuccess(ctx, out _))
		{
			return;
		}
		string normalizedAccount = _normalizeIdentityValue(accountName ?? "");
		string normalizedCharacter = _normalizeIdentityValue(characterName ?? "");
		if (string.IsNullOrWhiteSpace(normalizedAccount) || string.IsNullOrWhiteSpace(normalizedCharacter))
		{
			return;
		}
		foreach (var row in ctx.Db.Characters.Iter())
		{
			string rowAccount = _normalizeIdentityValue(row.AccountName ?? "");
			string rowCharacter = _normalizeIdentityValue(row.CharacterName ?? "");
			if (string.Equals(rowAccount, normalizedAccount, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(rowCharacter, normalizedCharacter, StringComparison.OrdinalIgnoreCase))
			{
				_emitCharacterStateReplicated(row);
				return;
			}
		}
		EmitSignal(SignalName.CharacterStateDirty, normalizedAccount, normalizedCharacter);
	}
}
