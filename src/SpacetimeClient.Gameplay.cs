/*
 * Gameplay half of a Godot node that wraps a SpacetimeDB connection held in _conn. Most methods
 * trim and check their arguments, then call one reducer on _conn.Reducers. They report back
 * through a bool or a Godot signal; true only means the call did not throw. The query methods scan
 * the client-side tables reached through _conn.Db linearly and copy matching rows into Godot
 * dictionaries or arrays for scripts. A few reducers are looked up by name through reflection and
 * fail softly when absent. The character-save methods share the _characterStateSaveFlush* fields:
 * one method records a target floor and position, and another clears them.
 * IsCharacterSpawnStateCommitted checks the cached character row against a given floor and
 * position.
 */
using Godot;
using System;
using SpacetimeDB;
using SpacetimeDB.Types;

public partial class SpacetimeClient : Node
{
    /// <summary>
    /// Looks up the login outcome for this connection by building an attempt key from the caller's
    /// normalized identity, a "|" and the account lookup key. It returns the trimmed status and
    /// message of the first LoginResults row whose AttemptKey matches that key ordinally. With no
    /// connection, a blank key or identity, or no matching row, it returns the same ("invalid",
    /// "Invalid credentials.") pair, so a missing row and a rejected login look alike to the
    /// caller.
    /// </summary>
    private (string status, string message) GetLoginResultForAccount(string accountName)
    {
        if (_conn == null)
            return ("invalid", "Invalid credentials.");

        // A null account name becomes "" before the key is built, so a null input falls into the
        // blank-key check below instead of throwing.
        string accountKey = BuildAccountLookupKey(accountName ?? "");
        string callerIdentity = _normalizeIdentityValue(GetConnectionIdentity());
        if (string.IsNullOrWhiteSpace(accountKey) || string.IsNullOrWhiteSpace(callerIdentity))
            return ("invalid", "Invalid credentials.");

        // Prefixing the identity scopes the match to this connection. A row for the same account
        // under another identity, such as "other|key" when the caller is "me", never matches
        // "me|key".
        string expectedAttemptKey = callerIdentity + "|" + accountKey;
        foreach (var loginRow in _conn.Db.LoginResults.Iter())
        {
            if (string.Equals(loginRow.AttemptKey ?? "", expectedAttemptKey, StringComparison.Ordinal))
                return ((loginRow.Status ?? "").Trim(), (loginRow.Message ?? "").Trim());
        }

        return ("invalid", "Invalid credentials.");
    }

    /// <summary>
    /// On failure it emits CharacterCreated with false and a message and returns without calling
    /// the server. On success nothing is emitted here; the method only issues the reducer call. The
    /// reducer call is not wrapped, so an exception from it reaches the caller.
    /// </summary>
    public void CreateCharacter(string accountName, string characterName, int classId, int bodyTypeId = 0)
    {
        if (!IsConnected())
        {
            EmitSignal(SignalName.CharacterCreated, false, "Not connected.");
            return;
        }

        // A blank account falls back to the raw connection identity returned by
        // GetConnectionIdentity, which is not passed through _normalizeIdentityValue on this path.
        accountName = _normalizeIdentityValue((accountName ?? "").Trim());
        if (string.IsNullOrWhiteSpace(accountName))
            accountName = GetConnectionIdentity();
        characterName = (characterName ?? "").Trim();
        // Both values are already trimmed, so IsNullOrEmpty here rejects whitespace-only input
        // too.
        if (string.IsNullOrEmpty(accountName) || string.IsNullOrEmpty(characterName))
        {
            EmitSignal(SignalName.CharacterCreated, false, "Account and character name are required.");
            return;
        }

        // Class ids must lie in 0..2; for example, 3 or -1 is rejected with "Invalid class."
        // before anything is stored.
        if (classId < 0 || classId > 2)
        {
            EmitSignal(SignalName.CharacterCreated, false, "Invalid class.");
            return;
        }
        // Body types are limited to 0 and 1; the default argument 0 passes.
        if (bodyTypeId < 0 || bodyTypeId > 1)
        {
            EmitSignal(SignalName.CharacterCreated, false, "Invalid body type.");
            return;
        }

        // The name is stored before the reducer call and is overwritten by every accepted request,
        // so only the most recent create is remembered.
        _pendingCreateCharacterName = characterName;

        // The range checks above keep both ids non-negative, so the uint casts cannot wrap.
        _conn.Reducers.CreateCharacter(accountName, characterName, (uint)classId, (uint)bodyTypeId);
    }

    /// <summary>
    /// Every outcome reported here emits CharacterDeleted with a success flag, a message and the
    /// trimmed character name, so listeners can tell which character a failure belongs to. A
    /// successful send emits nothing from this method.
    /// </summary>
    public void DeleteCharacter(string accountName, string characterName)
    {
        if (!IsConnected())
        {
            EmitSignal(SignalName.CharacterDeleted, false, "Not connected.", characterName ?? "");
            return;
        }

        // Same account fallback as CreateCharacter: a blank account becomes the connection
        // identity.
        accountName = _normalizeIdentityValue((accountName ?? "").Trim());
        if (string.IsNullOrWhiteSpace(accountName))
            accountName = GetConnectionIdentity();
        characterName = (characterName ?? "").Trim();
        if (string.IsNullOrEmpty(accountName) || string.IsNullOrEmpty(characterName))
        {
            EmitSignal(SignalName.CharacterDeleted, false, "Account and character name are required.", characterName);
            return;
        }

        // Use reflection in case generated bindings were not regenerated yet.
        var reducers = _conn.Reducers;
        // A null result means the bindings have no public DeleteCharacter method; that is reported
        // through the signal instead of throwing.
        var method = reducers.GetType().GetMethod("DeleteCharacter");
        if (method == null)
        {
            EmitSignal(SignalName.CharacterDeleted, false, "DeleteCharacter reducer not found in bindings. Regenerate/publish bindings.", characterName);
            return;
        }

        try
        {
            // The pending account, name, in-flight flag and start time are all set before Invoke,
            // so they are already in place when the request goes out. Each call overwrites the
            // previous pending delete.
            _pendingDeleteAccount = accountName;
            _pendingDeleteCharacterName = characterName;
            _pendingDeleteInFlight = true;
            // The start time is Godot's engine tick count in milliseconds, so it can be compared
            // with later GetTicksMsec readings.
            _pendingDeleteStartedAtMs = Godot.Time.GetTicksMsec();
            method.Invoke(reducers, new object[] { accountName, characterName });
        }
        catch (Exception ex)
        {
            // Only the in-flight flag is reset on failure; the pending account, name and start
            // time keep the values just written.
            _pendingDeleteInFlight = false;
            // MethodInfo.Invoke wraps an exception thrown by the target in
            // TargetInvocationException. Taking InnerException when present surfaces the reducer's
            // own message.
            EmitSignal(SignalName.CharacterDeleted, false, $"Delete request failed: {(ex.InnerException ?? ex).Message}", characterName);
        }
    }

    /// <summary>
    /// Returns the state of the first Characters row whose normalized account and character name
    /// both match case-insensitively, for example "Hero" matching "hero". The dictionary comes from
    /// _buildCharacterStateDictionary. With no connection, a blank input or no match, it returns an
    /// empty dictionary, which callers can test with Count == 0.
    /// </summary>
    public Godot.Collections.Dictionary GetCharacterState(string accountName, string characterName)
    {
        var state = new Godot.Collections.Dictionary();
        if (_conn == null)
            return state;

        string normalizedAccount = _normalizeIdentityValue(accountName ?? "");
        string normalizedCharacter = _normalizeIdentityValue(characterName ?? "");
        if (string.IsNullOrWhiteSpace(normalizedAccount) || string.IsNullOrWhiteSpace(normalizedCharacter))
            return state;

        foreach (var character in _conn.Db.Characters.Iter())
        {
            string rowAccount = _normalizeIdentityValue(character.AccountName ?? "");
            string rowCharacter = _normalizeIdentityValue(character.CharacterName ?? "");
            if (!string.Equals(rowAccount, normalizedAccount, StringComparison.OrdinalIgnoreCase))
                continue;
            if (!string.Equals(rowCharacter, normalizedCharacter, StringComparison.OrdinalIgnoreCase))
                continue;

            return _buildCharacterStateDictionary(character);
        }

        return state;
    }

    /// <summary>
    /// Item ids are only trimmed and compared ordinally, so unlike the character lookups "Berry"
    /// and "berry" are different items. A match fills six keys: item_id, display_name and four food
    /// fields. No match, no connection or a blank id gives an empty dictionary.
    /// </summary>
    public Godot.Collections.Dictionary GetItemDefinition(string itemId)
    {
        var metadata = new Godot.Collections.Dictionary();
        if (_conn == null)
            return metadata;

        string normalizedItemId = (itemId ?? "").Trim();
        if (string.IsNullOrWhiteSpace(normalizedItemId))
            return metadata;

        // Any exception raised while iterating the table is swallowed, and the method falls
        // through to return the dictionary as it stands.
        try
        {
            foreach (var row in _conn.Db.ItemDefinitions.Iter())
            {
                string rowItemId = (row.ItemId ?? "").Trim();
                if (!string.Equals(rowItemId, normalizedItemId, StringComparison.Ordinal))
                    continue;

                metadata["item_id"] = rowItemId;
                metadata["display_name"] = row.DisplayName ?? "";
                metadata["is_food"] = row.IsFood;
                metadata["food_duration_sec"] = row.FoodDurationSec;
                metadata["food_heal_amount"] = row.FoodHealAmount;
                metadata["food_tick_interval_sec"] = row.FoodTickIntervalSec;
                return metadata;
            }
        }
        catch
        {
        }

        return metadata;
    }

    /// <summary>
    /// Sends a full character snapshot and returns true once the reducer call and the following
    /// pump both complete without throwing. A false return can come from a missing connection, a
    /// blank account or name, or any exception inside the try.
    /// </summary>
    public bool SaveCharacterState(
        string accountName,
        string characterName,
        long level,
        long xpTotal,
        long floor,
        long posX,
        long posY,
        long currentHp,
        string equippedJson,
        string inventoryJson,
        double headR,
        double headG,
        double headB,
        double headA,
        double chestR,
        double chestG,
        double chestB,
        double chestA,
        double legsR,
        double legsG,
        double legsB,
        double legsA,
        double bootsR,
        double bootsG,
        double bootsB,
        double bootsA,
        double detailR,
        double detailG,
        double detailB,
        double detailA,
        string facingDir)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
            return false;

        // Numeric inputs are clamped before sending. For example, level 0 becomes 1, an xpTotal of
        // -5 becomes 0 and a currentHp of -20 becomes 0. Floor and position are cast straight to
        // int without clamping.
        uint lvl = (uint)Math.Max(1L, level);
        ulong xp = xpTotal < 0L ? 0UL : (ulong)xpTotal;
        int floorValue = (int)floor;
        int x = (int)posX;
        int y = (int)posY;
        int hp = (int)Math.Max(0L, currentHp);
        // Blank equipment or inventory JSON is replaced by an empty object "{}", so the reducer
        // never receives an empty string for these two fields.
        string equipped = string.IsNullOrWhiteSpace(equippedJson) ? "{}" : equippedJson;
        string inventory = string.IsNullOrWhiteSpace(inventoryJson) ? "{}" : inventoryJson;
        // Facing goes through _normalizeFacingDir, the same helper UpsertOnlinePresence uses.
        string facing = _normalizeFacingDir(facingDir);

        try
        {
            // Each of the twenty colour channels, four per part for head, chest, legs, boots and
            // detail, is converted by _normToByte inside the try. A conversion failure therefore
            // returns false before the reducer is called.
            int headRI = _normToByte(headR);
            int headGI = _normToByte(headG);
            int headBI = _normToByte(headB);
            int headAI = _normToByte(headA);
            int chestRI = _normToByte(chestR);
            int chestGI = _normToByte(chestG);
            int chestBI = _normToByte(chestB);
            int chestAI = _normToByte(chestA);
            int legsRI = _normToByte(legsR);
            int legsGI = _normToByte(legsG);
            int legsBI = _normToByte(legsB);
            int legsAI = _normToByte(legsA);
            int bootsRI = _normToByte(bootsR);
            int bootsGI = _normToByte(bootsG);
            int bootsBI = _normToByte(bootsB);
            int bootsAI = _normToByte(bootsA);
            int detailRI = _normToByte(detailR);
            int detailGI = _normToByte(detailG);
            int detailBI = _normToByte(detailB);
            int detailAI = _normToByte(detailA);

            _conn.Reducers.SaveCharacterState(
                accountName,
                characterName,
                lvl,
                xp,
                floorValue,
                x,
                y,
                hp,
                equipped,
                inventory,
                headRI, headGI, headBI, headAI,
                chestRI, chestGI, chestBI, chestAI,
                legsRI, legsGI, legsBI, legsAI,
                bootsRI, bootsGI, bootsBI, bootsAI,
                detailRI, detailGI, detailBI, detailAI,
                facing
            );

            // After the save is sent, _pumpConnectionTraffic runs with the character-save budget
            // and tick limit. An exception there still returns false even though the reducer call
            // has already been issued.
            _pumpConnectionTraffic(
                CONNECTION_PUMP_AFTER_CHARACTER_SAVE_BUDGET_MS,
                CONNECTION_PUMP_AFTER_CHARACTER_SAVE_MAX_TICKS
            );
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Records which character, floor and position a pending save is expected to reach, and marks
    /// the flush active. Account and name are normalized first. If either is blank after
    /// normalization, the call does nothing and any earlier tracked values remain. The long
    /// arguments are cast to int.
    /// </summary>
    public void TrackCharacterStateSaveFlush(string accountName, string characterName, long floor, long posX, long posY)
    {
        accountName = _normalizeIdentityValue(accountName ?? "");
        characterName = _normalizeIdentityValue(characterName ?? "");
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
            return;

        _characterStateSaveFlushActive = true;
        _characterStateSaveFlushAccount = accountName;
        _characterStateSaveFlushCharacter = characterName;
        _characterStateSaveFlushFloor = (int)floor;
        _characterStateSaveFlushPosX = (int)posX;
        _characterStateSaveFlushPosY = (int)posY;
    }

    /// <summary>
    /// Checks the locally cached character row, not the server directly. GetCharacterState supplies
    /// the row; an empty result counts as not committed, and the comparison itself is done by
    /// _characterSpawnStateMatches. Any exception also yields false, so callers can poll this
    /// repeatedly without guarding.
    /// </summary>
    public bool IsCharacterSpawnStateCommitted(string accountName, string characterName, long floor, long posX, long posY)
    {
        try
        {
            var state = GetCharacterState(accountName, characterName);
            if (state == null || state.Count == 0)
                return false;
            return _characterSpawnStateMatches(state, (int)floor, (int)posX, (int)posY);
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Resets every save-flush field to its default: inactive, empty strings and zero coordinates.
    /// </summary>
    public void ClearCharacterStateSaveFlush()
    {
        _characterStateSaveFlushActive = false;
        _characterStateSaveFlushAccount = "";
        _characterStateSaveFlushCharacter = "";
        _characterStateSaveFlushFloor = 0;
        _characterStateSaveFlushPosX = 0;
        _characterStateSaveFlushPosY = 0;
    }

    /// <summary>
    /// Makes three back-to-back _pumpConnectionTraffic calls with the same budget and tick
    /// constants SaveCharacterState uses once.
    /// </summary>
    public void PumpConnectionForSaveFlush()
    {
        for (int i = 0; i < 3; i++)
        {
            _pumpConnectionTraffic(
                CONNECTION_PUMP_AFTER_CHARACTER_SAVE_BUDGET_MS,
                CONNECTION_PUMP_AFTER_CHARACTER_SAVE_MAX_TICKS
            );
        }
    }

    /// <summary>
    /// As in the reducer wrappers that follow, true means the reducer call was issued without an
    /// exception, not that the server accepted it. Arguments are trimmed, and blank names return
    /// false before anything is sent.
    /// </summary>
    public bool EnterWorld(string accountName, string characterName)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
            return false;

        try
        {
            _conn.Reducers.EnterWorld(accountName, characterName);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Same pattern as EnterWorld: there is no local check that the character can respawn, so the
    /// server decides.
    /// </summary>
    public bool RespawnCharacter(string accountName, string characterName)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
            return false;

        try
        {
            _conn.Reducers.RespawnCharacter(accountName, characterName);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// The respawn point id is trimmed and must be non-blank, alongside the account and character
    /// names.
    /// </summary>
    public bool SetCharacterRespawnPoint(string accountName, string characterName, string respawnPointId)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        respawnPointId = (respawnPointId ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || string.IsNullOrWhiteSpace(respawnPointId))
            return false;

        try
        {
            _conn.Reducers.SetCharacterRespawnPoint(accountName, characterName, respawnPointId);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Only account, character and item id are required. The slot name may be blank and is sent as
    /// "", and quantity, defaulting to 0, is forwarded without checks.
    /// </summary>
    public bool EquipCharacterItem(string accountName, string characterName, string itemId, string slotName, int quantity = 0)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        itemId = (itemId ?? "").Trim();
        slotName = (slotName ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || string.IsNullOrWhiteSpace(itemId))
            return false;

        try
        {
            _conn.Reducers.EquipCharacterItem(accountName, characterName, itemId, slotName, quantity);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Unlike equipping, unequipping needs a non-blank slot name, since the slot is the only thing
    /// identifying what to remove.
    /// </summary>
    public bool UnequipCharacterItem(string accountName, string characterName, string slotName)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        slotName = (slotName ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || string.IsNullOrWhiteSpace(slotName))
            return false;

        try
        {
            _conn.Reducers.UnequipCharacterItem(accountName, characterName, slotName);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Container paths are JSON strings. Blank ones become "[]" but are not trimmed or parsed here.
    /// Slot indexes must be non-negative and quantity at least 1; for example, quantity 0 or a
    /// source index of -1 returns false without a call.
    /// </summary>
    public bool MoveCharacterInventoryItem(
        string accountName,
        string characterName,
        string sourceContainerPathJson,
        int sourceSlotIndex,
        string targetContainerPathJson,
        int targetSlotIndex,
        int quantity)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        sourceContainerPathJson = string.IsNullOrWhiteSpace(sourceContainerPathJson) ? "[]" : sourceContainerPathJson;
        targetContainerPathJson = string.IsNullOrWhiteSpace(targetContainerPathJson) ? "[]" : targetContainerPathJson;
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || sourceSlotIndex < 0 || targetSlotIndex < 0 || quantity <= 0)
            return false;

        try
        {
            _conn.Reducers.MoveCharacterInventoryItem(
                accountName,
                characterName,
                sourceContainerPathJson,
                sourceSlotIndex,
                targetContainerPathJson,
                targetSlotIndex,
                quantity
            );
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Source path, slot and quantity follow the same rules as MoveCharacterInventoryItem. The
    /// floor and position for the drop are forwarded without any range check.
    /// </summary>
    public bool DropCharacterInventoryItem(
        string accountName,
        string characterName,
        string sourceContainerPathJson,
        int sourceSlotIndex,
        int quantity,
        int floor,
        int posX,
        int posY)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        sourceContainerPathJson = string.IsNullOrWhiteSpace(sourceContainerPathJson) ? "[]" : sourceContainerPathJson;
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || sourceSlotIndex < 0 || quantity <= 0)
            return false;

        try
        {
            _conn.Reducers.DropCharacterInventoryItem(
                accountName,
                characterName,
                sourceContainerPathJson,
                sourceSlotIndex,
                quantity,
                floor,
                posX,
                posY
            );
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// All three strings are trimmed and required. This is the only wrapper here that logs its
    /// failure, as a Godot warning, before returning false.
    /// </summary>
    public bool HarvestBlueberryBush(string accountName, string characterName, string bushKey)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        bushKey = (bushKey ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || string.IsNullOrWhiteSpace(bushKey))
            return false;

        try
        {
            _conn.Reducers.HarvestBlueberryBush(accountName, characterName, bushKey);
            return true;
        }
        catch (Exception ex)
        {
            GD.PushWarning($"HarvestBlueberryBush failed: {ex.Message}");
            return false;
        }
    }

    /// <summary>
    /// Primes the bush-state cache before anything else, even when the key turns out to be blank.
    /// It then returns the cached dictionary for the trimmed key, or a new empty dictionary when
    /// the key is blank or not cached.
    /// </summary>
    public Godot.Collections.Dictionary GetBlueberryBushState(string bushKey)
    {
        _ensureBlueberryBushStatesCachePrimed();
        string normalizedKey = (bushKey ?? "").Trim();
        if (string.IsNullOrWhiteSpace(normalizedKey))
            return new Godot.Collections.Dictionary();

        if (_blueberryBushStatesByKey.TryGetValue(normalizedKey, out var cachedState))
            return cachedState;

        return new Godot.Collections.Dictionary();
    }

    /// <summary>
    /// Removal and addition lists travel as JSON. A blank one becomes "[]", so a call may add
    /// without removing or remove without adding. The contents are not inspected here.
    /// </summary>
    public bool MutateCharacterInventory(
        string accountName,
        string characterName,
        string removeItemsJson,
        string addItemsJson)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        removeItemsJson = string.IsNullOrWhiteSpace(removeItemsJson) ? "[]" : removeItemsJson;
        addItemsJson = string.IsNullOrWhiteSpace(addItemsJson) ? "[]" : addItemsJson;
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
            return false;

        try
        {
            _conn.Reducers.MutateCharacterInventory(accountName, characterName, removeItemsJson, addItemsJson);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// The reducer is resolved by name through reflection. When the bindings lack
    /// ConsumeCharacterFood the method returns false instead of throwing, and exceptions from
    /// Invoke also yield false.
    /// </summary>
    public bool ConsumeCharacterFood(string accountName, string characterName, string sourceContainerPathJson, int sourceSlotIndex)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        sourceContainerPathJson = string.IsNullOrWhiteSpace(sourceContainerPathJson) ? "[]" : sourceContainerPathJson;
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || sourceSlotIndex < 0)
            return false;

        try
        {
            var reducers = _conn.Reducers;
            var method = reducers.GetType().GetMethod("ConsumeCharacterFood");
            if (method == null)
                return false;

            method.Invoke(reducers, new object[] { accountName, characterName, sourceContainerPathJson, sourceSlotIndex });
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// The chest id and the spawn key are both required after trimming, so a claim names both the
    /// chest and the particular spawn.
    /// </summary>
    public bool ClaimCharacterChestReward(string accountName, string characterName, string chestId, string chestSpawnKey)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        chestId = (chestId ?? "").Trim();
        chestSpawnKey = (chestSpawnKey ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || string.IsNullOrWhiteSpace(chestId) || string.IsNullOrWhiteSpace(chestSpawnKey))
            return false;

        try
        {
            _conn.Reducers.ClaimCharacterChestReward(accountName, characterName, chestId, chestSpawnKey);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Account, character, NPC name and quest id are all trimmed and required; the server decides
    /// whether the quest may be accepted.
    /// </summary>
    public bool AcceptCharacterQuest(string accountName, string characterName, string npcName, string questId)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        npcName = (npcName ?? "").Trim();
        questId = (questId ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || string.IsNullOrWhiteSpace(npcName) || string.IsNullOrWhiteSpace(questId))
            return false;

        try
        {
            _conn.Reducers.AcceptCharacterQuest(accountName, characterName, npcName, questId);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Same argument rules as AcceptCharacterQuest, with the turn-in reducer.
    /// </summary>
    public bool TurnInCharacterQuest(string accountName, string characterName, string npcName, string questId)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        npcName = (npcName ?? "").Trim();
        questId = (questId ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || string.IsNullOrWhiteSpace(npcName) || string.IsNullOrWhiteSpace(questId))
            return false;

        try
        {
            _conn.Reducers.TurnInCharacterQuest(accountName, characterName, npcName, questId);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Records talking to an NPC. Only the account, character and NPC name are sent.
    /// </summary>
    public bool RegisterCharacterQuestTalk(string accountName, string characterName, string npcName)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        npcName = (npcName ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || string.IsNullOrWhiteSpace(npcName))
            return false;

        try
        {
            _conn.Reducers.RegisterCharacterQuestTalk(accountName, characterName, npcName);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// The interaction meta key is trimmed but optional, so it may reach the reducer as "" while
    /// the interaction id is required.
    /// </summary>
    public bool RegisterCharacterQuestInteraction(string accountName, string characterName, string interactionId, string interactionMetaKey)
    {
        if (!IsConnected())
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        interactionId = (interactionId ?? "").Trim();
        interactionMetaKey = (interactionMetaKey ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || string.IsNullOrWhiteSpace(interactionId))
            return false;

        try
        {
            _conn.Reducers.RegisterCharacterQuestInteraction(accountName, characterName, interactionId, interactionMetaKey);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Scans the cached ChestClaims table for a row matching account, character and chest id. All
    /// three comparisons ignore case, but the chest id is only trimmed, while the names go through
    /// _normalizeIdentityValue. It returns false without a connection or with any blank input.
    /// </summary>
    public bool HasCharacterChestClaim(string accountName, string characterName, string chestId)
    {
        if (_conn == null)
            return false;

        string normalizedAccount = _normalizeIdentityValue(accountName ?? "");
        string normalizedCharacter = _normalizeIdentityValue(characterName ?? "");
        string normalizedChestId = (chestId ?? "").Trim();
        if (string.IsNullOrWhiteSpace(normalizedAccount) || string.IsNullOrWhiteSpace(normalizedCharacter) || string.IsNullOrWhiteSpace(normalizedChestId))
            return false;

        foreach (var row in _conn.Db.ChestClaims.Iter())
        {
            string rowAccount = _normalizeIdentityValue(row.AccountName ?? "");
            string rowCharacter = _normalizeIdentityValue(row.CharacterName ?? "");
            string rowChestId = (row.ChestId ?? "").Trim();
            if (!string.Equals(rowAccount, normalizedAccount, StringComparison.OrdinalIgnoreCase))
                continue;
            if (!string.Equals(rowCharacter, normalizedCharacter, StringComparison.OrdinalIgnoreCase))
                continue;
            if (!string.Equals(rowChestId, normalizedChestId, StringComparison.OrdinalIgnoreCase))
                continue;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Collects every cached quest-state row for the character, in table iteration order, as one
    /// dictionary per quest with twelve fixed keys. Null strings become "", so scripts can read
    /// every key without null checks. No match yields an empty array.
    /// </summary>
    public Godot.Collections.Array GetCharacterQuestStates(string accountName, string characterName)
    {
        var states = new Godot.Collections.Array();
        if (_conn == null)
            return states;

        string normalizedAccount = _normalizeIdentityValue(accountName ?? "");
        string normalizedCharacter = _normalizeIdentityValue(characterName ?? "");
        if (string.IsNullOrWhiteSpace(normalizedAccount) || string.IsNullOrWhiteSpace(normalizedCharacter))
            return states;

        foreach (var row in _conn.Db.CharacterQuestStates.Iter())
        {
            string rowAccount = _normalizeIdentityValue(row.AccountName ?? "");
            string rowCharacter = _normalizeIdentityValue(row.CharacterName ?? "");
            if (!string.Equals(rowAccount, normalizedAccount, StringComparison.OrdinalIgnoreCase))
                continue;
            if (!string.Equals(rowCharacter, normalizedCharacter, StringComparison.OrdinalIgnoreCase))
                continue;

            states.Add(new Godot.Collections.Dictionary
            {
                { "quest_id", row.QuestId ?? "" },
                { "quest_title", row.QuestTitle ?? "" },
                { "objective_type", row.ObjectiveType ?? "" },
                { "objective_target_id", row.ObjectiveTargetId ?? "" },
                { "objective_required_count", row.ObjectiveRequiredCount },
                { "objective_display_text", row.ObjectiveDisplayText ?? "" },
                { "interaction_meta_key", row.InteractionMetaKey ?? "" },
                { "interaction_trigger_mode", row.InteractionTriggerMode ?? "" },
                { "is_accepted", row.IsAccepted },
                { "is_completed", row.IsCompleted },
                { "current_progress", row.CurrentProgress },
                { "required_progress", row.RequiredProgress }
            });
        }

        return states;
    }

    /// <summary>
    /// Only a null connection is checked here, not IsConnected(). IsNullOrWhiteSpace runs before
    /// Trim, so null names return false instead of throwing. After the update is sent, the
    /// connection is pumped with the presence-send budget rather than the character-save budget.
    /// </summary>
    public bool UpsertOnlinePresence(
        string accountName,
        string characterName,
        int floor,
        float posX,
        float posY,
        string facingDir,
        bool isMoving,
        float velX,
        float velY
    )
    {
        if (_conn == null)
            return false;
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
            return false;

        try
        {
            _conn.Reducers.UpsertOnlinePresence(
                accountName.Trim(),
                characterName.Trim(),
                floor,
                posX,
                posY,
                _normalizeFacingDir(facingDir),
                isMoving,
                velX,
                velY
            );
            _pumpConnectionTraffic(
                CONNECTION_PUMP_AFTER_PRESENCE_SEND_BUDGET_MS,
                CONNECTION_PUMP_AFTER_PRESENCE_SEND_MAX_TICKS
            );
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Sends eight display toggles for combat effects, damage numbers, footsteps and attacks, each
    /// with a self and a remote version. Unlike UpsertOnlinePresence, it does not pump the
    /// connection afterwards.
    /// </summary>
    public bool SetOnlinePresenceCombatVfxPreferences(
        string accountName,
        string characterName,
        bool selfCombatEffectsEnabled,
        bool selfDamageNumbersEnabled,
        bool remoteCombatEffectsEnabled,
        bool remoteDamageNumbersEnabled,
        bool selfFootstepsEnabled,
        bool remoteFootstepsEnabled,
        bool selfAttackEnabled,
        bool remoteAttackEnabled
    )
    {
        if (_conn == null)
            return false;
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
            return false;

        try
        {
            _conn.Reducers.SetOnlinePresenceCombatVfxPreferences(
                accountName.Trim(),
                characterName.Trim(),
                selfCombatEffectsEnabled,
                selfDamageNumbersEnabled,
                remoteCombatEffectsEnabled,
                remoteDamageNumbersEnabled,
                selfFootstepsEnabled,
                remoteFootstepsEnabled,
                selfAttackEnabled,
                remoteAttackEnabled
            );
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Removes presence for the trimmed account and character; it needs only a non-null connection
    /// and non-blank names.
    /// </summary>
    public bool LeaveOnlinePresence(string accountName, string characterName)
    {
        if (_conn == null)
            return false;
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
            return false;

        try
        {
            _conn.Reducers.LeaveOnlinePresence(accountName.Trim(), characterName.Trim());
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// The message must be non-blank after trimming. rangePx defaults to 320 and is forwarded
    /// unchanged.
    /// </summary>
    public bool SendLocalChat(string accountName, string characterName, string message, float rangePx = 320.0f)
    {
        if (_conn == null)
            return false;

        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        message = (message ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || string.IsNullOrWhiteSpace(message))
            return false;

        try
        {
            _conn.Reducers.SendLocalChat(accountName, characterName, message, rangePx);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Resolved through reflection like ConsumeCharacterFood, so missing bindings give false.
    /// Quantity, floor and position are not checked here, and a blank bag JSON becomes "[]".
    /// </summary>
    public bool DropWorldItem(string accountName, string characterName, string itemId, int quantity, int floor, int posX, int posY, string bagContentsJson = "[]")
    {
        if (_conn == null)
            return false;
        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        itemId = (itemId ?? "").Trim();
        bagContentsJson = string.IsNullOrWhiteSpace(bagContentsJson) ? "[]" : bagContentsJson;
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || string.IsNullOrWhiteSpace(itemId))
            return false;

        try
        {
            var reducers = _conn.Reducers;
            var method = reducers.GetType().GetMethod("DropWorldItem");
            if (method == null)
                return false;
            method.Invoke(reducers, new object[] { accountName, characterName, itemId, quantity, floor, posX, posY, bagContentsJson });
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// A world item id of 0 is rejected before the reflective call, along with blank names. A
    /// missing PickupWorldItem method, like an Invoke exception, returns false.
    /// </summary>
    public bool PickupWorldItem(string accountName, string characterName, ulong worldItemId)
    {
        if (_conn == null)
            return false;
        accountName = (accountName ?? "").Trim();
        characterName = (characterName ?? "").Trim();
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName) || worldItemId == 0)
            return false;

        try
        {
            var reducers = _conn.Reducers;
            var method = reducers.GetType().GetMethod("PickupWorldItem");
            if (method == null)
                return false;
            method.Invoke(reducers, new object[] { accountName, characterName, worldItemId });
            return true;
        }
        catch
        {
            return false;
        }
    }
}
