using System.Runtime.CompilerServices;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
using SpacetimeDB.Internal;

namespace SpacetimeDB.Types
{
    public sealed class CharactersCols
    {
        public Col<Character, ulong> CharacterId { get; }
        public Col<Character, string> AccountName { get; }
        public Col<Character, string> CharacterName { get; }
        public Col<Character, uint> ClassId { get; }
        public Col<Character, ulong> CreatedAtUnix { get; }
        public Col<Character, uint> Level { get; }
        public Col<Character, ulong> XpTotal { get; }
        public Col<Character, int> Floor { get; }
        public Col<Character, int> PosX { get; }
        public Col<Character, int> PosY { get; }
        public Col<Character, int> CurrentHp { get; }
        public Col<Character, long> FoodEndsAt { get; }
        public Col<Character, int> FoodHealAmount { get; }
        public Col<Character, float> FoodTickIntervalSec { get; }
        public Col<Character, long> FoodNextTickAt { get; }
        public Col<Character, long> FoodLastTickAt { get; }
        public Col<Character, string> RespawnPointId { get; }
        public Col<Character, string> EquippedJson { get; }
        public Col<Character, string> InventoryJson { get; }
        public Col<Character, int> HeadR { get; }
        public Col<Character, int> HeadG { get; }
        public Col<Character, int> HeadB { get; }
        public Col<Character, int> HeadA { get; }
        public Col<Character, int> ChestR { get; }
        public Col<Character, int> ChestG { get; }
        public Col<Character, int> ChestB { get; }
        public Col<Character, int> ChestA { get; }
        public Col<Character, int> LegsR { get; }
        public Col<Character, int> LegsG { get; }
        public Col<Character, int> LegsB { get; }
        public Col<Character, int> LegsA { get; }
        public Col<Character, int> BootsR { get; }
        public Col<Character, int> BootsG { get; }
        public Col<Character, int> BootsB { get; }
        public Col<Character, int> BootsA { get; }
        public Col<Character, int> DetailR { get; }
        public Col<Character, int> DetailG { get; }
        public Col<Character, int> DetailB { get; }
        public Col<Character, int> DetailA { get; }
        public Col<Character, string> FacingDir { get; }
        public Col<Character, uint> FightingLevel { get; }
        public Col<Character, ulong> FightingXp { get; }
        public Col<Character, uint> BodyTypeId { get; }

        public CharactersCols(string tableName)
        {
            CharacterId = new Col<Character, ulong>(tableName, "character_id");
            AccountName = new Col<Character, string>(tableName, "account_name");
            CharacterName = new Col<Character, string>(tableName, "character_name");
            ClassId = new Col<Character, uint>(tableName, "class_id");
            CreatedAtUnix = new Col<Character, ulong>(tableName, "created_at_unix");
            Level = new Col<Character, uint>(tableName, "level");
            XpTotal = new Col<Character, ulong>(tableName, "xp_total");
            Floor = new Col<Character, int>(tableName, "floor");
            PosX = new Col<Character, int>(tableName, "pos_x");
            PosY = new Col<Character, int>(tableName, "pos_y");
            CurrentHp = new Col<Character, int>(tableName, "current_hp");
            FoodEndsAt = new Col<Character, long>(tableName, "food_ends_at");
            FoodHealAmount = new Col<Character, int>(tableName, "food_heal_amount");
            FoodTickIntervalSec = new Col<Character, float>(tableName, "food_tick_interval_sec");
            FoodNextTickAt = new Col<Character, long>(tableName, "food_next_tick_at");
            FoodLastTickAt = new Col<Character, long>(tableName, "food_last_tick_at");
            RespawnPointId = new Col<Character, string>(tableName, "respawn_point_id");
            EquippedJson = new Col<Character, string>(tableName, "equipped_json");
            InventoryJson = new Col<Character, string>(tableName, "inventory_json");
            HeadR = new Col<Character, int>(tableName, "head_r");
            HeadG = new Col<Character, int>(tableName, "head_g");
            HeadB = new Col<Character, int>(tableName, "head_b");
            HeadA = new Col<Character, int>(tableName, "head_a");
            ChestR = new Col<Character, int>(tableName, "chest_r");
            ChestG = new Col<Character, int>(tableName, "chest_g");
            ChestB = new Col<Character, int>(tableName, "chest_b");
            ChestA = new Col<Character, int>(tableName, "chest_a");
            LegsR = new Col<Character, int>(tableName, "legs_r");
            LegsG = new Col<Character, int>(tableName, "legs_g");
            LegsB = new Col<Character, int>(tableName, "legs_b");
            LegsA = new Col<Character, int>(tableName, "legs_a");
            BootsR = new Col<Character, int>(tableName, "boots_r");
            BootsG = new Col<Character, int>(tableName, "boots_g");
            BootsB = new Col<Character, int>(tableName, "boots_b");
            BootsA = new Col<Character, int>(tableName, "boots_a");
            DetailR = new Col<Character, int>(tableName, "detail_r");
            DetailG = new Col<Character, int>(tableName, "detail_g");
            DetailB = new Col<Character, int>(tableName, "detail_b");
            DetailA = new Col<Character, int>(tableName, "detail_a");
            FacingDir = new Col<Character, string>(tableName, "facing_dir");
            FightingLevel = new Col<Character, uint>(tableName, "fighting_level");
            FightingXp = new Col<Character, ulong>(tableName, "fighting_xp");
            BodyTypeId = new Col<Character, uint>(tableName, "body_type_id");
        }
    }

    public sealed class CharactersIxCols
    {
        public IxCol<Character, ulong> CharacterId { get; }

        public CharactersIxCols(string tableName)
        {
            CharacterId = new IxCol<Character, ulong>(tableName, "character_id");
        }
    }

    public sealed class ChestClaimsCols
    {
        public Col<ChestClaim, string> ClaimKey { get; }
        public Col<ChestClaim, string> AccountName { get; }
        public Col<ChestClaim, string> CharacterName { get; }
        public Col<ChestClaim, string> ChestId { get; }
        public Col<ChestClaim, ulong> ClaimedAtUnix { get; }

        public ChestClaimsCols(string tableName)
        {
            ClaimKey = new Col<ChestClaim, string>(tableName, "claim_key");
            AccountName = new Col<ChestClaim, string>(tableName, "account_name");
            CharacterName = new Col<ChestClaim, string>(tableName, "character_name");
            ChestId = new Col<ChestClaim, string>(tableName, "chest_id");
            ClaimedAtUnix = new Col<ChestClaim, ulong>(tableName, "claimed_at_unix");
        }
    }

    public sealed class ChestClaimsIxCols
    {
        public IxCol<ChestClaim, string> ClaimKey { get; }

        public ChestClaimsIxCols(string tableName)
        {
            ClaimKey = new IxCol<ChestClaim, string>(tableName, "claim_key");
        }
    }

    public sealed class CombatVisualEventsCols
    {
        public Col<CombatVisualEvent, ulong> EventId { get; }
        public Col<CombatVisualEvent, string> RecipientPresenceKey { get; }
        public Col<CombatVisualEvent, string> EventKind { get; }
        public Col<CombatVisualEvent, string> ResultType { get; }
        public Col<CombatVisualEvent, bool> IsSelfEvent { get; }
        public Col<CombatVisualEvent, string> FlowKind { get; }
        public Col<CombatVisualEvent, string> EnemyKey { get; }
        public Col<CombatVisualEvent, int> Floor { get; }
        public Col<CombatVisualEvent, float> PosX { get; }
        public Col<CombatVisualEvent, float> PosY { get; }
        public Col<CombatVisualEvent, int> Damage { get; }
        public Col<CombatVisualEvent, int> AttackDirX { get; }
        public Col<CombatVisualEvent, int> AttackDirY { get; }
        public Col<CombatVisualEvent, float> AttackerPosX { get; }
        public Col<CombatVisualEvent, float> AttackerPosY { get; }
        public Col<CombatVisualEvent, int> TileDistance { get; }
        public Col<CombatVisualEvent, int> TravelMs { get; }
        public Col<CombatVisualEvent, string> WeaponItemId { get; }
        public Col<CombatVisualEvent, string> AmmoItemId { get; }
        public Col<CombatVisualEvent, ulong> CreatedAtUnix { get; }

        public CombatVisualEventsCols(string tableName)
        {
            EventId = new Col<CombatVisualEvent, ulong>(tableName, "event_id");
            RecipientPresenceKey = new Col<CombatVisualEvent, string>(tableName, "recipient_presence_key");
            EventKind = new Col<CombatVisualEvent, string>(tableName, "event_kind");
            ResultType = new Col<CombatVisualEvent, string>(tableName, "result_type");
            IsSelfEvent = new Col<CombatVisualEvent, bool>(tableName, "is_self_event");
            FlowKind = new Col<CombatVisualEvent, string>(tableName, "flow_kind");
            EnemyKey = new Col<CombatVisualEvent, string>(tableName, "enemy_key");
            Floor = new Col<CombatVisualEvent, int>(tableName, "floor");
            PosX = new Col<CombatVisualEvent, float>(tableName, "pos_x");
            PosY = new Col<CombatVisualEvent, float>(tableName, "pos_y");
            Damage = new Col<CombatVisualEvent, int>(tableName, "damage");
            AttackDirX = new Col<CombatVisualEvent, int>(tableName, "attack_dir_x");
            AttackDirY = new Col<CombatVisualEvent, int>(tableName, "attack_dir_y");
            AttackerPosX = new Col<CombatVisualEvent, float>(tableName, "attacker_pos_x");
            AttackerPosY = new Col<CombatVisualEvent, float>(tableName, "attacker_pos_y");
            TileDistance = new Col<CombatVisualEvent, int>(tableName, "tile_distance");
            TravelMs = new Col<CombatVisualEvent, int>(tableName, "travel_ms");
            WeaponItemId = new Col<CombatVisualEvent, string>(tableName, "weapon_item_id");
            AmmoItemId = new Col<CombatVisualEvent, string>(tableName, "ammo_item_id");
            CreatedAtUnix = new Col<CombatVisualEvent, ulong>(tableName, "created_at_unix");
        }
    }

    public sealed class CombatVisualEventsIxCols
    {
        public IxCol<CombatVisualEvent, ulong> EventId { get; }

        public CombatVisualEventsIxCols(string tableName)
        {
            EventId = new IxCol<CombatVisualEvent, ulong>(tableName, "event_id");
        }
    }

    public sealed class EnemyFightingHitCountsCols
    {
        public Col<EnemyFightingHitCountRow, string> TrackerKey { get; }
        public Col<EnemyFightingHitCountRow, string> PresenceKey { get; }
        public Col<EnemyFightingHitCountRow, string> EnemyKey { get; }
        public Col<EnemyFightingHitCountRow, int> BloodHitCount { get; }

        public EnemyFightingHitCountsCols(string tableName)
        {
            TrackerKey = new Col<EnemyFightingHitCountRow, string>(tableName, "tracker_key");
            PresenceKey = new Col<EnemyFightingHitCountRow, string>(tableName, "presence_key");
            EnemyKey = new Col<EnemyFightingHitCountRow, string>(tableName, "enemy_key");
            BloodHitCount = new Col<EnemyFightingHitCountRow, int>(tableName, "blood_hit_count");
        }
    }

    public sealed class EnemyFightingHitCountsIxCols
    {
        public IxCol<EnemyFightingHitCountRow, string> TrackerKey { get; }

        public EnemyFightingHitCountsIxCols(string tableName)
        {
            TrackerKey = new IxCol<EnemyFightingHitCountRow, string>(tableName, "tracker_key");
        }
    }

    public sealed class EnemyInstancesCols
    {
        public Col<EnemyInstance, string> EnemyKey { get; }
        public Col<EnemyInstance, string> EnemyType { get; }
        public Col<EnemyInstance, int> Floor { get; }
        public Col<EnemyInstance, int> SpawnX { get; }
        public Col<EnemyInstance, int> SpawnY { get; }
        public Col<EnemyInstance, float> PosX { get; }
        public Col<EnemyInstance, float> PosY { get; }
        public Col<EnemyInstance, string> FacingDir { get; }
        public Col<EnemyInstance, bool> IsMoving { get; }
        public Col<EnemyInstance, float> VelX { get; }
        public Col<EnemyInstance, float> VelY { get; }
        public Col<EnemyInstance, int> CurrentHp { get; }
        public Col<EnemyInstance, int> MaxHp { get; }
        public Col<EnemyInstance, bool> IsDead { get; }
        public Col<EnemyInstance, ulong> RespawnAtUnix { get; }
        public Col<EnemyInstance, int> ChaseState { get; }
        public Col<EnemyInstance, bool> HasDestinationTile { get; }
        public Col<EnemyInstance, int> DestinationTileX { get; }
        public Col<EnemyInstance, int> DestinationTileY { get; }
        public Col<EnemyInstance, float> DestinationPosX { get; }
        public Col<EnemyInstance, float> DestinationPosY { get; }
        public Col<EnemyInstance, bool> HasLockedTarget { get; }
        public Col<EnemyInstance, string> OwnerPresenceKey { get; }
        public Col<EnemyInstance, string> CommittedPathPacked { get; }
        public Col<EnemyInstance, int> CommittedPathIndex { get; }
        public Col<EnemyInstance, float> MeleeMinDamage { get; }
        public Col<EnemyInstance, float> MeleeMaxDamage { get; }
        public Col<EnemyInstance, float> ProjectileMinDamage { get; }
        public Col<EnemyInstance, float> ProjectileMaxDamage { get; }
        public Col<EnemyInstance, float> Armor { get; }
        public Col<EnemyInstance, float> Accuracy { get; }
        public Col<EnemyInstance, float> Evasion { get; }
        public Col<EnemyInstance, float> GroupAttackBonus { get; }
        public Col<EnemyInstance, int> GroupCheckRadius { get; }
        public Col<EnemyInstance, float> AttackCooldownSec { get; }
        public Col<EnemyInstance, bool> UseProjectileAttack { get; }
        public Col<EnemyInstance, string> ProjectileScenePath { get; }
        public Col<EnemyInstance, float> ProjectileSpawnOffsetX { get; }
        public Col<EnemyInstance, float> ProjectileSpawnOffsetY { get; }
        public Col<EnemyInstance, int> ProjectileRangeTiles { get; }
        public Col<EnemyInstance, float> ProjectileCooldownSec { get; }
        public Col<EnemyInstance, int> MeleeRangeTiles { get; }
        public Col<EnemyInstance, int> ExperienceReward { get; }
        public Col<EnemyInstance, string> KillerPresenceKey { get; }
        public Col<EnemyInstance, ulong> UpdatedAtUnix { get; }
        public Col<EnemyInstance, long> PathCommitUnixMs { get; }
        public Col<EnemyInstance, float> MoveSpeedPxPerSec { get; }

        public EnemyInstancesCols(string tableName)
        {
            EnemyKey = new Col<EnemyInstance, string>(tableName, "enemy_key");
            EnemyType = new Col<EnemyInstance, string>(tableName, "enemy_type");
            Floor = new Col<EnemyInstance, int>(tableName, "floor");
            SpawnX = new Col<EnemyInstance, int>(tableName, "spawn_x");
            SpawnY = new Col<EnemyInstance, int>(tableName, "spawn_y");
            PosX = new Col<EnemyInstance, float>(tableName, "pos_x");
            PosY = new Col<EnemyInstance, float>(tableName, "pos_y");
            FacingDir = new Col<EnemyInstance, string>(tableName, "facing_dir");
            IsMoving = new Col<EnemyInstance, bool>(tableName, "is_moving");
            VelX = new Col<EnemyInstance, float>(tableName, "vel_x");
            VelY = new Col<EnemyInstance, float>(tableName, "vel_y");
            CurrentHp = new Col<EnemyInstance, int>(tableName, "current_hp");
            MaxHp = new Col<EnemyInstance, int>(tableName, "max_hp");
            IsDead = new Col<EnemyInstance, bool>(tableName, "is_dead");
            RespawnAtUnix = new Col<EnemyInstance, ulong>(tableName, "respawn_at_unix");
            ChaseState = new Col<EnemyInstance, int>(tableName, "chase_state");
            HasDestinationTile = new Col<EnemyInstance, bool>(tableName, "has_destination_tile");
            DestinationTileX = new Col<EnemyInstance, int>(tableName, "destination_tile_x");
            DestinationTileY = new Col<EnemyInstance, int>(tableName, "destination_tile_y");
            DestinationPosX = new Col<EnemyInstance, float>(tableName, "destination_pos_x");
            DestinationPosY = new Col<EnemyInstance, float>(tableName, "destination_pos_y");
            HasLockedTarget = new Col<EnemyInstance, bool>(tableName, "has_locked_target");
            OwnerPresenceKey = new Col<EnemyInstance, string>(tableName, "owner_presence_key");
            CommittedPathPacked = new Col<EnemyInstance, string>(tableName, "committed_path_packed");
            CommittedPathIndex = new Col<EnemyInstance, int>(tableName, "committed_path_index");
            MeleeMinDamage = new Col<EnemyInstance, float>(tableName, "melee_min_damage");
            MeleeMaxDamage = new Col<EnemyInstance, float>(tableName, "melee_max_damage");
            ProjectileMinDamage = new Col<EnemyInstance, float>(tableName, "projectile_min_damage");
            ProjectileMaxDamage = new Col<EnemyInstance, float>(tableName, "projectile_max_damage");
            Armor = new Col<EnemyInstance, float>(tableName, "armor");
            Accuracy = new Col<EnemyInstance, float>(tableName, "accuracy");
            Evasion = new Col<EnemyInstance, float>(tableName, "evasion");
            GroupAttackBonus = new Col<EnemyInstance, float>(tableName, "group_attack_bonus");
            GroupCheckRadius = new Col<EnemyInstance, int>(tableName, "group_check_radius");
            AttackCooldownSec = new Col<EnemyInstance, float>(tableName, "attack_cooldown_sec");
            UseProjectileAttack = new Col<EnemyInstance, bool>(tableName, "use_projectile_attack");
            ProjectileScenePath = new Col<EnemyInstance, string>(tableName, "projectile_scene_path");
            ProjectileSpawnOffsetX = new Col<EnemyInstance, float>(tableName, "projectile_spawn_offset_x");
            ProjectileSpawnOffsetY = new Col<EnemyInstance, float>(tableName, "projectile_spawn_offset_y");
            ProjectileRangeTiles = new Col<EnemyInstance, int>(tableName, "projectile_range_tiles");
            ProjectileCooldownSec = new Col<EnemyInstance, float>(tableName, "projectile_cooldown_sec");
            MeleeRangeTiles = new Col<EnemyInstance, int>(tableName, "melee_range_tiles");
            ExperienceReward = new Col<EnemyInstance, int>(tableName, "experience_reward");
            KillerPresenceKey = new Col<EnemyInstance, string>(tableName, "killer_presence_key");
            UpdatedAtUnix = new Col<EnemyInstance, ulong>(tableName, "updated_at_unix");
            PathCommitUnixMs = new Col<EnemyInstance, long>(tableName, "path_commit_unix_ms");
            MoveSpeedPxPerSec = new Col<EnemyInstance, float>(tableName, "move_speed_px_per_sec");
        }
    }

    public sealed class EnemyInstancesIxCols
    {
        public IxCol<EnemyInstance, string> EnemyKey { get; }
        public IxCol<EnemyInstance, int> Floor { get; }
        public IxCol<EnemyInstance, float> PosX { get; }
        public IxCol<EnemyInstance, float> PosY { get; }
        public IxCol<EnemyInstance, string> OwnerPresenceKey { get; }

        public EnemyInstancesIxCols(string tableName)
        {
            EnemyKey = new IxCol<EnemyInstance, string>(tableName, "enemy_key");
            Floor = new IxCol<EnemyInstance, int>(tableName, "floor");
            PosX = new IxCol<EnemyInstance, float>(tableName, "pos_x");
            PosY = new IxCol<EnemyInstance, float>(tableName, "pos_y");
            OwnerPresenceKey = new IxCol<EnemyInstance, string>(tableName, "owner_presence_key");
        }
    }

    public sealed class EnemyLootBagsCols
    {
        public Col<EnemyLootBag, ulong> LootBagId { get; }
        public Col<EnemyLootBag, int> Floor { get; }
        public Col<EnemyLootBag, int> PosX { get; }
        public Col<EnemyLootBag, int> PosY { get; }
        public Col<EnemyLootBag, string> LootJson { get; }
        public Col<EnemyLootBag, ulong> CreatedAtUnix { get; }
        public Col<EnemyLootBag, ulong> UpdatedAtUnix { get; }

        public EnemyLootBagsCols(string tableName)
        {
            LootBagId = new Col<EnemyLootBag, ulong>(tableName, "loot_bag_id");
            Floor = new Col<EnemyLootBag, int>(tableName, "floor");
            PosX = new Col<EnemyLootBag, int>(tableName, "pos_x");
            PosY = new Col<EnemyLootBag, int>(tableName, "pos_y");
            LootJson = new Col<EnemyLootBag, string>(tableName, "loot_json");
            CreatedAtUnix = new Col<EnemyLootBag, ulong>(tableName, "created_at_unix");
            UpdatedAtUnix = new Col<EnemyLootBag, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class EnemyLootBagsIxCols
    {
        public IxCol<EnemyLootBag, ulong> LootBagId { get; }
        public IxCol<EnemyLootBag, int> Floor { get; }
        public IxCol<EnemyLootBag, int> PosX { get; }
        public IxCol<EnemyLootBag, int> PosY { get; }

        public EnemyLootBagsIxCols(string tableName)
        {
            LootBagId = new IxCol<EnemyLootBag, ulong>(tableName, "loot_bag_id");
            Floor = new IxCol<EnemyLootBag, int>(tableName, "floor");
            PosX = new IxCol<EnemyLootBag, int>(tableName, "pos_x");
            PosY = new IxCol<EnemyLootBag, int>(tableName, "pos_y");
        }
    }

    public sealed class EnemyMotionStatesCols
    {
        public Col<EnemyMotionStateRow, string> EnemyKey { get; }
        public Col<EnemyMotionStateRow, bool> HasDestinationTile { get; }
        public Col<EnemyMotionStateRow, int> DestinationTileX { get; }
        public Col<EnemyMotionStateRow, int> DestinationTileY { get; }
        public Col<EnemyMotionStateRow, int> ChaseState { get; }
        public Col<EnemyMotionStateRow, bool> HasReservedSourceTile { get; }
        public Col<EnemyMotionStateRow, int> ReservedSourceTileX { get; }
        public Col<EnemyMotionStateRow, int> ReservedSourceTileY { get; }
        public Col<EnemyMotionStateRow, bool> HasLockedTarget { get; }
        public Col<EnemyMotionStateRow, bool> WasInWake { get; }
        public Col<EnemyMotionStateRow, bool> HasLastSeenTargetTile { get; }
        public Col<EnemyMotionStateRow, int> LastSeenTargetTileX { get; }
        public Col<EnemyMotionStateRow, int> LastSeenTargetTileY { get; }
        public Col<EnemyMotionStateRow, bool> HasProgressGateTargetTile { get; }
        public Col<EnemyMotionStateRow, int> ProgressGateTargetTileX { get; }
        public Col<EnemyMotionStateRow, int> ProgressGateTargetTileY { get; }
        public Col<EnemyMotionStateRow, long> LastRepathUnixMs { get; }
        public Col<EnemyMotionStateRow, long> LastWanderUnixMs { get; }
        public Col<EnemyMotionStateRow, long> LastMeleeAttackUnixMs { get; }
        public Col<EnemyMotionStateRow, long> LastProjectileAttackUnixMs { get; }
        public Col<EnemyMotionStateRow, bool> HasLastWanderTile { get; }
        public Col<EnemyMotionStateRow, int> LastWanderTileX { get; }
        public Col<EnemyMotionStateRow, int> LastWanderTileY { get; }
        public Col<EnemyMotionStateRow, bool> RepathPending { get; }
        public Col<EnemyMotionStateRow, string> CommittedPathPacked { get; }
        public Col<EnemyMotionStateRow, int> CommittedPathIndex { get; }
        public Col<EnemyMotionStateRow, long> WanderIdleUntilUnixMs { get; }
        public Col<EnemyMotionStateRow, bool> HasFarChaseNoBackstepTile { get; }
        public Col<EnemyMotionStateRow, int> FarChaseNoBackstepTileX { get; }
        public Col<EnemyMotionStateRow, int> FarChaseNoBackstepTileY { get; }

        public EnemyMotionStatesCols(string tableName)
        {
            EnemyKey = new Col<EnemyMotionStateRow, string>(tableName, "enemy_key");
            HasDestinationTile = new Col<EnemyMotionStateRow, bool>(tableName, "has_destination_tile");
            DestinationTileX = new Col<EnemyMotionStateRow, int>(tableName, "destination_tile_x");
            DestinationTileY = new Col<EnemyMotionStateRow, int>(tableName, "destination_tile_y");
            ChaseState = new Col<EnemyMotionStateRow, int>(tableName, "chase_state");
            HasReservedSourceTile = new Col<EnemyMotionStateRow, bool>(tableName, "has_reserved_source_tile");
            ReservedSourceTileX = new Col<EnemyMotionStateRow, int>(tableName, "reserved_source_tile_x");
            ReservedSourceTileY = new Col<EnemyMotionStateRow, int>(tableName, "reserved_source_tile_y");
            HasLockedTarget = new Col<EnemyMotionStateRow, bool>(tableName, "has_locked_target");
            WasInWake = new Col<EnemyMotionStateRow, bool>(tableName, "was_in_wake");
            HasLastSeenTargetTile = new Col<EnemyMotionStateRow, bool>(tableName, "has_last_seen_target_tile");
            LastSeenTargetTileX = new Col<EnemyMotionStateRow, int>(tableName, "last_seen_target_tile_x");
            LastSeenTargetTileY = new Col<EnemyMotionStateRow, int>(tableName, "last_seen_target_tile_y");
            HasProgressGateTargetTile = new Col<EnemyMotionStateRow, bool>(tableName, "has_progress_gate_target_tile");
            ProgressGateTargetTileX = new Col<EnemyMotionStateRow, int>(tableName, "progress_gate_target_tile_x");
            ProgressGateTargetTileY = new Col<EnemyMotionStateRow, int>(tableName, "progress_gate_target_tile_y");
            LastRepathUnixMs = new Col<EnemyMotionStateRow, long>(tableName, "last_repath_unix_ms");
            LastWanderUnixMs = new Col<EnemyMotionStateRow, long>(tableName, "last_wander_unix_ms");
            LastMeleeAttackUnixMs = new Col<EnemyMotionStateRow, long>(tableName, "last_melee_attack_unix_ms");
            LastProjectileAttackUnixMs = new Col<EnemyMotionStateRow, long>(tableName, "last_projectile_attack_unix_ms");
            HasLastWanderTile = new Col<EnemyMotionStateRow, bool>(tableName, "has_last_wander_tile");
            LastWanderTileX = new Col<EnemyMotionStateRow, int>(tableName, "last_wander_tile_x");
            LastWanderTileY = new Col<EnemyMotionStateRow, int>(tableName, "last_wander_tile_y");
            RepathPending = new Col<EnemyMotionStateRow, bool>(tableName, "repath_pending");
            CommittedPathPacked = new Col<EnemyMotionStateRow, string>(tableName, "committed_path_packed");
            CommittedPathIndex = new Col<EnemyMotionStateRow, int>(tableName, "committed_path_index");
            WanderIdleUntilUnixMs = new Col<EnemyMotionStateRow, long>(tableName, "wander_idle_until_unix_ms");
            HasFarChaseNoBackstepTile = new Col<EnemyMotionStateRow, bool>(tableName, "has_far_chase_no_backstep_tile");
            FarChaseNoBackstepTileX = new Col<EnemyMotionStateRow, int>(tableName, "far_chase_no_backstep_tile_x");
            FarChaseNoBackstepTileY = new Col<EnemyMotionStateRow, int>(tableName, "far_chase_no_backstep_tile_y");
        }
    }

    public sealed class EnemyMotionStatesIxCols
    {
        public IxCol<EnemyMotionStateRow, string> EnemyKey { get; }

        public EnemyMotionStatesIxCols(string tableName)
        {
            EnemyKey = new IxCol<EnemyMotionStateRow, string>(tableName, "enemy_key");
        }
    }
}
