/*
 * Converts SpacetimeDB rows into Godot dictionaries for game scripts, and builds the SQL
 * subscription queries the client sends for the active character. The active account and character
 * names come from metadata on the /root/PlayerManager node. They are normalized and, for some
 * tables, joined into a lowercase presence key that filters per-recipient rows. Spatial queries
 * cover a square area of interest around the player, sized from a chunk index JSON file by
 * _configureAoiFromChunkIndex; _computeAoiCellKey and _buildSpatialAoiQueries read the fields it
 * sets. When the spatial subscription is applied, the pending cell key becomes the current one and
 * the row caches are primed, and debug row counts are logged.
 */
using Godot;
using SpacetimeDB;
using SpacetimeDB.Types;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.Json;

public partial class SpacetimeClient
{
    /// <summary>
    /// Replaces the whole contents of target with rows, in the order rows enumerates them; an empty
    /// sequence leaves target empty.
    /// </summary>
    private static void _rebuildArraySnapshot(
        Godot.Collections.Array<Godot.Collections.Dictionary> target,
        IEnumerable<Godot.Collections.Dictionary> rows)
    {
        target.Clear();
        foreach (Godot.Collections.Dictionary row in rows)
        {
            target.Add(row);
        }
    }

    /// <summary>
    /// Maps an OnlinePlayer row to snake_case keys. Null strings become empty, or "down" for
    /// facing, before normalization, so every key is always present and no value is null.
    /// </summary>
    private Godot.Collections.Dictionary _buildOnlinePlayerRowDictionary(OnlinePlayer row)
    {
        var d = new Godot.Collections.Dictionary();
        d["presence_key"] = row.PresenceKey ?? "";
        d["account_name"] = _normalizeIdentityValue(row.AccountName ?? "");
        d["character_name"] = _normalizeIdentityValue(row.CharacterName ?? "");
        d["floor"] = row.Floor;
        d["pos_x"] = row.PosX;
        d["pos_y"] = row.PosY;
        d["facing_dir"] = _normalizeFacingDir(row.FacingDir ?? "down");
        d["is_moving"] = row.IsMoving;
        d["vel_x"] = row.VelX;
        d["vel_y"] = row.VelY;
        d["engaged_enemy_key"] = row.EngagedEnemyKey ?? "";
        d["last_player_attack_unix_ms"] = row.LastPlayerAttackUnixMs;
        d["updated_at_unix"] = row.UpdatedAtUnix;
        return d;
    }

    /// <summary>
    /// Each column is fetched by property name through the _row helpers, each call with its own
    /// default, such as 50 for MoveSpeedPxPerSec, 10 for both hit point fields and 6 for
    /// ProjectileRangeTiles. Identity strings (enemy key, type, owner and killer presence keys) are
    /// normalized so they compare equal to keys built elsewhere in this class.
    /// </summary>
    private Godot.Collections.Dictionary _buildEnemyInstanceRowDictionary(EnemyInstance row)
    {
        var d = new Godot.Collections.Dictionary();
        d["enemy_key"] = _normalizeIdentityValue(_rowString(row, "EnemyKey", ""));
        d["enemy_type"] = _normalizeIdentityValue(_rowString(row, "EnemyType", ""));
        d["floor"] = _rowInt(row, "Floor", 0);
        d["spawn_x"] = _rowInt(row, "SpawnX", 0);
        d["spawn_y"] = _rowInt(row, "SpawnY", 0);
        d["pos_x"] = _rowFloat(row, "PosX", 0f);
        d["pos_y"] = _rowFloat(row, "PosY", 0f);
        d["facing_dir"] = _normalizeFacingDir(_rowString(row, "FacingDir", "down"));
        d["is_moving"] = _rowBool(row, "IsMoving", false);
        d["vel_x"] = _rowFloat(row, "VelX", 0f);
        d["vel_y"] = _rowFloat(row, "VelY", 0f);
        d["current_hp"] = _rowInt(row, "CurrentHp", 10);
        d["max_hp"] = _rowInt(row, "MaxHp", 10);
        d["is_dead"] = _rowBool(row, "IsDead", false);
        // The unsigned timestamp is cast to long because the dictionary stores it as a signed
        // 64-bit value; UpdatedAtUnix below is handled the same way.
        d["respawn_at_unix"] = (long)_rowULong(row, "RespawnAtUnix", 0);
        d["chase_state"] = _rowInt(row, "ChaseState", 0);
        d["has_destination_tile"] = _rowBool(row, "HasDestinationTile", false);
        d["destination_tile_x"] = _rowInt(row, "DestinationTileX", 0);
        d["destination_tile_y"] = _rowInt(row, "DestinationTileY", 0);
        d["destination_pos_x"] = _rowFloat(row, "DestinationPosX", 0f);
        d["destination_pos_y"] = _rowFloat(row, "DestinationPosY", 0f);
        d["has_locked_target"] = _rowBool(row, "HasLockedTarget", false);
        d["committed_path_packed"] = _rowString(row, "CommittedPathPacked", "");
        d["committed_path_index"] = _rowInt(row, "CommittedPathIndex", 0);
        d["path_commit_unix_ms"] = _rowLong(row, "PathCommitUnixMs", 0L);
        d["move_speed_px_per_sec"] = _rowFloat(row, "MoveSpeedPxPerSec", 50f);
        d["owner_presence_key"] = _normalizeIdentityValue(_rowString(row, "OwnerPresenceKey", ""));
        d["melee_min_damage"] = _rowFloat(row, "MeleeMinDamage", 1f);
        d["melee_max_damage"] = _rowFloat(row, "MeleeMaxDamage", 3f);
        d["projectile_min_damage"] = _rowFloat(row, "ProjectileMinDamage", 1f);
        d["projectile_max_damage"] = _rowFloat(row, "ProjectileMaxDamage", 3f);
        d["armor"] = _rowFloat(row, "Armor", 1f);
        d["accuracy"] = _rowFloat(row, "Accuracy", 5f);
        d["evasion"] = _rowFloat(row, "Evasion", 1f);
        d["group_attack_bonus"] = _rowFloat(row, "GroupAttackBonus", 1f);
        d["group_check_radius"] = _rowInt(row, "GroupCheckRadius", 1);
        d["attack_cooldown_sec"] = _rowFloat(row, "AttackCooldownSec", 2f);
        d["use_projectile_attack"] = _rowBool(row, "UseProjectileAttack", false);
        d["projectile_scene_path"] = _rowString(row, "ProjectileScenePath", "");
        d["projectile_spawn_offset_x"] = _rowFloat(row, "ProjectileSpawnOffsetX", 0f);
        d["projectile_spawn_offset_y"] = _rowFloat(row, "ProjectileSpawnOffsetY", 0f);
        d["projectile_range_tiles"] = _rowInt(row, "ProjectileRangeTiles", 6);
        d["projectile_cooldown_sec"] = _rowFloat(row, "ProjectileCooldownSec", 2f);
        d["melee_range_tiles"] = _rowInt(row, "MeleeRangeTiles", 1);
        d["experience_reward"] = _rowInt(row, "ExperienceReward", 5);
        d["killer_presence_key"] = _normalizeIdentityValue(_rowString(row, "KillerPresenceKey", ""));
        d["updated_at_unix"] = (long)_rowULong(row, "UpdatedAtUnix", 0);
        return d;
    }

    /// <summary>
    /// Each colour channel is read as a 0–255 integer with a default and stored as a separate
    /// normalized float key, such as head_r. The default skin, outfit and detail colours apply per
    /// channel when a column is absent.
    /// </summary>
    private Godot.Collections.Dictionary _buildPublicCharacterRowDictionary(Character row)
    {
        string accountName = _normalizeIdentityValue(row.AccountName ?? "");
        string characterName = _normalizeIdentityValue(row.CharacterName ?? "");
        int headR = _rowInt(row, "HeadR", 219);
        int headG = _rowInt(row, "HeadG", 184);
        int headB = _rowInt(row, "HeadB", 112);
        int headA = _rowInt(row, "HeadA", 255);
        int chestR = _rowInt(row, "ChestR", 51);
        int chestG = _rowInt(row, "ChestG", 148);
        int chestB = _rowInt(row, "ChestB", 219);
        int chestA = _rowInt(row, "ChestA", 255);
        int legsR = _rowInt(row, "LegsR", 64);
        int legsG = _rowInt(row, "LegsG", 71);
        int legsB = _rowInt(row, "LegsB", 158);
        int legsA = _rowInt(row, "LegsA", 255);
        int bootsR = _rowInt(row, "BootsR", 92);
        int bootsG = _rowInt(row, "BootsG", 56);
        int bootsB = _rowInt(row, "BootsB", 31);
        int bootsA = _rowInt(row, "BootsA", 255);
        int detailR = _rowInt(row, "DetailR", 235);
        int detailG = _rowInt(row, "DetailG", 219);
        int detailB = _rowInt(row, "DetailB", 89);
        int detailA = _rowInt(row, "DetailA", 255);

        var d = new Godot.Collections.Dictionary();
        d["character_id"] = row.CharacterId;
        d["account_name"] = accountName;
        d["name"] = characterName;
        // The class id is stored both as a number and as the display name that ClassNameFromId
        // resolves from it.
        d["class_id"] = (int)row.ClassId;
        d["class_name"] = ClassNameFromId((int)row.ClassId);
        d["body_type_id"] = (int)row.BodyTypeId;
        // Level is stored as read, unclamped, although max_hp below treats any level under 1 as 1.
        d["level"] = (int)row.Level;
        d["xp_total"] = (long)row.XpTotal;
        d["fighting_level"] = (int)row.FightingLevel;
        d["fighting_xp"] = (long)row.FightingXp;
        d["current_hp"] = row.CurrentHp;
        // Max HP is derived from level instead of being read: 100 plus 20 per level above the
        // first. For example, level 5 gives 100 + 4*20 = 180, and level 0 is clamped to 1, giving
        // 100.
        d["max_hp"] = 100 + (Math.Max(1, (int)row.Level) - 1) * 20;
        d["created_at_unix"] = row.CreatedAtUnix;
        d["head_r"] = _byteToNorm(headR);
        d["head_g"] = _byteToNorm(headG);
        d["head_b"] = _byteToNorm(headB);
        d["head_a"] = _byteToNorm(headA);
        d["chest_r"] = _byteToNorm(chestR);
        d["chest_g"] = _byteToNorm(chestG);
        d["chest_b"] = _byteToNorm(chestB);
        d["chest_a"] = _byteToNorm(chestA);
        d["legs_r"] = _byteToNorm(legsR);
        d["legs_g"] = _byteToNorm(legsG);
        d["legs_b"] = _byteToNorm(legsB);
        d["legs_a"] = _byteToNorm(legsA);
        d["boots_r"] = _byteToNorm(bootsR);
        d["boots_g"] = _byteToNorm(bootsG);
        d["boots_b"] = _byteToNorm(bootsB);
        d["boots_a"] = _byteToNorm(bootsA);
        d["detail_r"] = _byteToNorm(detailR);
        d["detail_g"] = _byteToNorm(detailG);
        d["detail_b"] = _byteToNorm(detailB);
        d["detail_a"] = _byteToNorm(detailA);
        return d;
    }

    /// <summary>
    /// Builds the smaller state entry for a remote character: hit points, level, body type,
    /// food-over-time fields, and the five colour groups packed into Godot Color values rather than
    /// separate channel keys.
    /// </summary>
    private Godot.Collections.Dictionary _buildRemoteCharacterStateEntry(Character row)
    {
        int headR = _rowInt(row, "HeadR", 219);
        int headG = _rowInt(row, "HeadG", 184);
        int headB = _rowInt(row, "HeadB", 112);
        int headA = _rowInt(row, "HeadA", 255);
        int chestR = _rowInt(row, "ChestR", 51);
        int chestG = _rowInt(row, "ChestG", 148);
        int chestB = _rowInt(row, "ChestB", 219);
        int chestA = _rowInt(row, "ChestA", 255);
        int legsR = _rowInt(row, "LegsR", 64);
        int legsG = _rowInt(row, "LegsG", 71);
        int legsB = _rowInt(row, "LegsB", 158);
        int legsA = _rowInt(row, "LegsA", 255);
        int bootsR = _rowInt(row, "BootsR", 92);
        int bootsG = _rowInt(row, "BootsG", 56);
        int bootsB = _rowInt(row, "BootsB", 31);
        int bootsA = _rowInt(row, "BootsA", 255);
        int detailR = _rowInt(row, "DetailR", 235);
        int detailG = _rowInt(row, "DetailG", 219);
        int detailB = _rowInt(row, "DetailB", 89);
        int detailA = _rowInt(row, "DetailA", 255);
        // The level is clamped to at least 1 and stored clamped, so the level and max_hp in this
        // entry always agree; level 3 gives max HP 140.
        int level = Math.Max(1, (int)row.Level);
        int maxHp = 100 + (level - 1) * 20;

        var d = new Godot.Collections.Dictionary();
        d["current_hp"] = row.CurrentHp;
        d["max_hp"] = maxHp;
        d["level"] = level;
        d["body_type_id"] = (int)row.BodyTypeId;
        d["food_ends_at"] = _rowLong(row, "FoodEndsAt", 0L);
        d["food_heal_amount"] = _rowInt(row, "FoodHealAmount", 0);
        d["food_tick_interval_sec"] = _rowFloat(row, "FoodTickIntervalSec", 0f);
        d["head_color"] = new Color(_byteToNorm(headR), _byteToNorm(headG), _byteToNorm(headB), _byteToNorm(headA));
        d["chest_color"] = new Color(_byteToNorm(chestR), _byteToNorm(chestG), _byteToNorm(chestB), _byteToNorm(chestA));
        d["legs_color"] = new Color(_byteToNorm(legsR), _byteToNorm(legsG), _byteToNorm(legsB), _byteToNorm(legsA));
        d["boots_color"] = new Color(_byteToNorm(bootsR), _byteToNorm(bootsG), _byteToNorm(bootsB), _byteToNorm(bootsA));
        d["detail_color"] = new Color(_byteToNorm(detailR), _byteToNorm(detailG), _byteToNorm(detailB), _byteToNorm(detailA));
        return d;
    }

    /// <summary>
    /// Subscribes to combat visual events addressed to the active character's presence key.
    /// </summary>
    private string _buildCombatVisualEventsQuery()
    {
        string accountName = _normalizeIdentityValue(_getActiveAuthAccount());
        string characterName = _normalizeIdentityValue(_getActiveAuthCharacterName());
        // With no active identity, WHERE 1 = 0 returns a valid query that matches no rows, so the
        // subscription can still be made and stays empty.
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
        {
            return "SELECT * FROM combat_visual_events WHERE 1 = 0";
        }

        // Single quotes are doubled to escape them inside the SQL string literal; a name
        // containing a quote therefore stays inside the literal.
        string presenceKey = _buildPresenceKey(accountName, characterName).Replace("'", "''");
        return "SELECT * FROM combat_visual_events WHERE recipient_presence_key = '" + presenceKey + "'";
    }

    /// <summary>
    /// Unlike the combat query, this one filters on separate account and character columns, each
    /// escaped by doubling single quotes.
    /// </summary>
    private string _buildCharacterQuestStatesQuery()
    {
        string accountName = _normalizeIdentityValue(_getActiveAuthAccount());
        string characterName = _normalizeIdentityValue(_getActiveAuthCharacterName());
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
        {
            return "SELECT * FROM character_quest_states WHERE 1 = 0";
        }

        string account = accountName.Replace("'", "''");
        string character = characterName.Replace("'", "''");
        return $"SELECT * FROM character_quest_states WHERE account_name = '{account}' AND character_name = '{character}'";
    }

    /// <summary>
    /// Uses the same empty-identity fallback and quote escaping as the quest query, but filters on
    /// the recipient name columns of the chat table.
    /// </summary>
    private string _buildLocalChatEventsQuery()
    {
        string accountName = _normalizeIdentityValue(_getActiveAuthAccount());
        string characterName = _normalizeIdentityValue(_getActiveAuthCharacterName());
        if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
        {
            return "SELECT * FROM local_chat_events WHERE 1 = 0";
        }

        string account = accountName.Replace("'", "''");
        string character = characterName.Replace("'", "''");
        return $"SELECT * FROM local_chat_events WHERE recipient_account_name = '{account}' AND recipient_character_name = '{character}'";
    }

    /// <summary>
    /// Debug-only trace: counts the rows the client cache now holds for the two personal tables and
    /// logs them in one line.
    /// </summary>
    private void _tracePersonalWorldSubscriptionApplied(SubscriptionEventContext ctx)
    {
        if (!DEBUG_LOGIN_BOOTSTRAP_TRACE)
        {
            return;
        }

        int questStates = 0;
        foreach (CharacterQuestState _ in ctx.Db.CharacterQuestStates.Iter())
        {
            questStates++;
        }

        int localChatEvents = 0;
        foreach (LocalChatEvent _ in ctx.Db.LocalChatEvents.Iter())
        {
            localChatEvents++;
        }

        TraceLoginBootstrap(
            "personal_subscribe_applied",
            $"quest_states={questStates} local_chat={localChatEvents}"
        );
    }

    /// <summary>
    /// Runs when the spatial subscription is applied. The steps before the debug check run every
    /// time, so cache priming never depends on tracing.
    /// </summary>
    private void _onSpatialSubscriptionApplied(SubscriptionEventContext ctx)
    {
        // Promotes the cell key recorded when this subscription was requested to the current one,
        // marking which cell the live data is centred on.
        _lastAoiCellKey = _pendingAoiCellKey;
        _spatialSubscriptionApplied = true;
        _ensureOnlinePlayersCachePrimed();
        _ensureEnemyInstancesCachePrimed();
        _ensurePlayerCorpsesCachePrimed();
        _ensureBlueberryBushStatesCachePrimed();
        if (!DEBUG_LOGIN_BOOTSTRAP_TRACE)
        {
            return;
        }

        // Everything from here runs only in debug mode. It counts the cached rows of each spatial
        // table to report what the area of interest delivered.
        int enemies = 0;
        foreach (EnemyInstance _ in ctx.Db.EnemyInstances.Iter())
        {
            enemies++;
        }

        int onlinePlayers = 0;
        foreach (OnlinePlayer _ in ctx.Db.OnlinePlayers.Iter())
        {
            onlinePlayers++;
        }

        int groundItems = 0;
        foreach (var _ in ctx.Db.WorldGroundItems.Iter())
        {
            groundItems++;
        }

        int lootBags = 0;
        foreach (var _ in ctx.Db.EnemyLootBags.Iter())
        {
            lootBags++;
        }

        int corpses = 0;
        foreach (var _ in ctx.Db.PlayerCorpses.Iter())
        {
            corpses++;
        }

        int bushes = 0;
        foreach (BlueberryBushState _ in ctx.Db.BlueberryBushStates.Iter())
        {
            bushes++;
        }

        // The enemy count is kept in a field for later bootstrap tracing, but it is updated only
        // when tracing is on.
        _loginBootstrapLastEnemyCount = enemies;
        TraceLoginBootstrap(
            "spatial_subscribe_applied",
            $"enemy={enemies} online_players={onlinePlayers} ground_items={groundItems} " +
                $"loot_bags={lootBags} corpses={corpses} bushes={bushes}"
        );
    }

    /// <summary>
    /// Outputs are zeroed first, so every false return leaves floor 0 at position 0,0.
    /// </summary>
    private bool _tryResolveInitialAoi(out int floor, out float posX, out float posY)
    {
        floor = 0;
        posX = 0f;
        posY = 0f;

        string normalizedAccount = _getActiveAuthAccount();
        string normalizedCharacter = _getActiveAuthCharacterName();
        if (string.IsNullOrWhiteSpace(normalizedAccount) || string.IsNullOrWhiteSpace(normalizedCharacter))
        {
            return false;
        }

        Godot.Collections.Dictionary localState = GetCharacterState(normalizedAccount, normalizedCharacter);
        // A state with no "floor" key counts as unknown. Without a floor the query floor clauses
        // cannot be chosen, so the caller gets false. Missing positions, by contrast, just default
        // to 0.
        if (localState == null || localState.Count == 0 || !localState.ContainsKey("floor"))
        {
            return false;
        }

        floor = _dictInt(localState, "floor", 0);
        posX = _dictFloat(localState, "pos_x", 0f);
        posY = _dictFloat(localState, "pos_y", 0f);
        return true;
    }

    /// <summary>
    /// The area of interest extends regionSizeTiles tiles in each direction, and the re-anchor cell
    /// is half that distance. For example, 32 tiles with a 16 px tile gives a half-width of 512 px
    /// (a 1024 px box) and 256 px cells.
    /// </summary>
    private void _configureAoiFromChunkIndex()
    {
        int regionSizeTiles = _readChunkSizeTilesFromIndex();
        _aoiRegionSizeTiles = regionSizeTiles;
        _aoiHalfPx = regionSizeTiles * AOI_TILE_SIZE_PX;
        _aoiCellSizePx = _aoiHalfPx / 2f;
    }

    /// <summary>
    /// Every failure path falls back to AOI_DEFAULT_REGION_SIZE_TILES: a missing file, a failed
    /// open, blank text, invalid JSON, or a chunk_size_tiles value that is absent, not an Int32, or
    /// not positive.
    /// </summary>
    private static int _readChunkSizeTilesFromIndex()
    {
        if (!Godot.FileAccess.FileExists(AOI_CHUNK_INDEX_PATH))
        {
            return AOI_DEFAULT_REGION_SIZE_TILES;
        }

        using Godot.FileAccess file = Godot.FileAccess.Open(
            AOI_CHUNK_INDEX_PATH,
            Godot.FileAccess.ModeFlags.Read
        );
        if (file == null)
        {
            return AOI_DEFAULT_REGION_SIZE_TILES;
        }

        string text = file.GetAsText();
        if (string.IsNullOrWhiteSpace(text))
        {
            return AOI_DEFAULT_REGION_SIZE_TILES;
        }

        try
        {
            using JsonDocument doc = JsonDocument.Parse(text);
            if (doc.RootElement.TryGetProperty("chunk_size_tiles", out JsonElement sizeElement) &&
                sizeElement.TryGetInt32(out int sizeValue) &&
                sizeValue > 0)
            {
                return sizeValue;
            }
        }
        catch (JsonException)
        {
            // Fall through to safe default.
        }

        return AOI_DEFAULT_REGION_SIZE_TILES;
    }

    /// <summary>
    /// Math.Max keeps the divisor at least 1 px, so an unconfigured zero cell size cannot divide by
    /// zero.
    /// </summary>
    private string _computeAoiCellKey(int floor, float posX, float posY)
    {
        float reanchorCellPx = Math.Max(1f, _aoiCellSizePx);
        // Floor rather than truncation puts negative positions in negative cells. With 256 px
        // cells, x = -1 maps to cell -1 rather than 0, and x = 600 maps to 2, giving a key such as
        // "f0:2:-1".
        int cellX = (int)Math.Floor(posX / reanchorCellPx);
        int cellY = (int)Math.Floor(posY / reanchorCellPx);
        return $"f{floor}:{cellX}:{cellY}";
    }

    /// <summary>
    /// Invariant culture keeps the decimal point a dot in every locale, and "0.###" keeps at most
    /// three decimals without trailing zeros, so 12.34567 becomes "12.346" and 5 becomes "5".
    /// </summary>
    private static string _formatSqlFloat(float value)
    {
        return value.ToString("0.###", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Produces the same floor ranges as _buildFloorSubscriptionClauses in compact form: floor 0
    /// gives "[0,+]", 3 gives "[0..3]" and -2 gives "[&lt;=-2]".
    /// </summary>
    private static string _formatVisibleFloorsLabel(int playerFloor)
    {
        if (playerFloor == 0)
        {
            return "[0,+]";
        }

        if (playerFloor > 0)
        {
            return $"[0..{playerFloor}]";
        }

        return $"[<={playerFloor}]";
    }

    /// <param name="columnName">Table column name, quoted so reserved words are not misparsed.</param>
    private static string _sqlColumn(string columnName)
    {
        // Wraps the name in double quotes and doubles any embedded double quote, so floor becomes
        // "floor" and is read as a column name.
        return "\"" + columnName.Replace("\"", "\"\"") + "\"";
    }

    /// <summary>
    /// Builds one query per table for each floor clause: enemies, online players, ground items,
    /// loot bags, corpses and bushes. That is 12 queries for floor 0 or negative floors and 6 for
    /// positive floors, plus one more when a presence key is given. The box is centred on the
    /// player, so posX 100 with a 512 px half-width gives x bounds -412 to 612.
    /// </summary>
    private string[] _buildSpatialAoiQueries(int floor, float posX, float posY, string presenceKey)
    {
        var queries = new List<string>();
        float minX = posX - _aoiHalfPx;
        float maxX = posX + _aoiHalfPx;
        float minY = posY - _aoiHalfPx;
        float maxY = posY + _aoiHalfPx;

        string minXs = _formatSqlFloat(minX);
        string maxXs = _formatSqlFloat(maxX);
        string minYs = _formatSqlFloat(minY);
        string maxYs = _formatSqlFloat(maxY);

        // Integer bounds round outward (floor for the minimum, ceiling for the maximum) so that
        // the integer-position tables never get a box smaller than the float one.
        int intMinX = (int)Math.Floor(minX);
        int intMaxX = (int)Math.Ceiling(maxX);
        int intMinY = (int)Math.Floor(minY);
        int intMaxY = (int)Math.Ceiling(maxY);

        // Bush rows are keyed by tile, so the pixel bounds are converted to tile indices, again
        // rounded outward.
        int tileXMin = (int)Math.Floor(minX / AOI_TILE_SIZE_PX);
        int tileXMax = (int)Math.Ceiling(maxX / AOI_TILE_SIZE_PX);
        int tileYMin = (int)Math.Floor(minY / AOI_TILE_SIZE_PX);
        int tileYMax = (int)Math.Ceiling(maxY / AOI_TILE_SIZE_PX);

        string posAoi = $"pos_x >= {minXs} AND pos_x <= {maxXs} AND pos_y >= {minYs} AND pos_y <= {maxYs}";
        string posAoiInt = $"pos_x >= {intMinX} AND pos_x <= {intMaxX} AND pos_y >= {intMinY} AND pos_y <= {intMaxY}";
        string tileAoi = $"tile_x >= {tileXMin} AND tile_x <= {tileXMax} AND tile_y >= {tileYMin} AND tile_y <= {tileYMax}";

        foreach (string floorClause in _buildFloorSubscriptionClauses(floor))
        {
            queries.Add($"SELECT * FROM enemy_instances WHERE {floorClause} AND {posAoi}");
            queries.Add($"SELECT * FROM online_players WHERE {floorClause} AND {posAoi}");
            queries.Add($"SELECT * FROM world_ground_items WHERE {floorClause} AND {posAoiInt}");
            queries.Add($"SELECT * FROM enemy_loot_bags WHERE {floorClause} AND {posAoiInt}");
            queries.Add($"SELECT * FROM player_corpses WHERE {floorClause} AND {posAoi}");
            queries.Add($"SELECT * FROM blueberry_bush_states WHERE {floorClause} AND {tileAoi}");
        }

        // Enemies owned by this presence key are subscribed regardless of floor or distance, so
        // they stay visible even when they leave the box.
        if (!string.IsNullOrWhiteSpace(presenceKey))
        {
            string safePresenceKey = presenceKey.Replace("'", "''");
            queries.Add($"SELECT * FROM enemy_instances WHERE owner_presence_key = '{safePresenceKey}'");
        }

        return queries.ToArray();
    }

    /// <param name="playerFloor">Signed floor: >= 0 surface / dungeon, &lt; 0 shadow layers.</param>
    private static IEnumerable<string> _buildFloorSubscriptionClauses(int playerFloor)
    {
        string floorCol = _sqlColumn("floor");

        if (playerFloor == 0)
        {
            yield return $"{floorCol} = 0";
            yield return $"{floorCol} >= 1";
        }
        else if (playerFloor > 0)
        {
            yield return $"{floorCol} >= 0 AND {floorCol} <= {playerFloor}";
        }
        else
        {
            yield return $"{floorCol} = {playerFloor}";
            yield return $"{floorCol} < {playerFloor}";
        }
    }

    /// <summary>
    /// Reads the active account from PlayerManager metadata. It returns an empty string when the
    /// node or the key is missing, which the query builders treat as no identity.
    /// </summary>
    private string _getActiveAuthAccount()
    {
        var playerManager = GetNodeOrNull("/root/PlayerManager");
        if (playerManager == null || !playerManager.HasMeta("auth_account"))
        {
            return "";
        }
        return _normalizeIdentityValue(Convert.ToString(playerManager.GetMeta("auth_account")) ?? "");
    }

    /// <summary>
    /// Reads the character name the same way as the account, with the same empty result when the
    /// node or key is missing.
    /// </summary>
    private string _getActiveAuthCharacterName()
    {
        var playerManager = GetNodeOrNull("/root/PlayerManager");
        if (playerManager == null || !playerManager.HasMeta("auth_character_name"))
        {
            return "";
        }
        return _normalizeIdentityValue(Convert.ToString(playerManager.GetMeta("auth_character_name")) ?? "");
    }

    /// <summary>
    /// Both parts are normalized and lowercased with invariant culture before joining with "|", so
    /// names differing only in case give the same key. For example, "Acct" and "Hero" give
    /// "acct|hero".
    /// </summary>
    private string _buildPresenceKey(string accountName, string characterName)
    {
        return _normalizeIdentityValue(accountName).ToLowerInvariant() + "|" +
            _normalizeIdentityValue(characterName).ToLowerInvariant();
    }
}
