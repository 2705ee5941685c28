using SpacetimeDB;

namespace SpacetimeDB.Types
{
    public sealed class EnemySpawnDefinitionsCols
    {
        public Col<EnemySpawnDefinition, string> EnemyKey { get; }
        public Col<EnemySpawnDefinition, string> EnemyType { get; }
        public Col<EnemySpawnDefinition, int> Floor { get; }
        public Col<EnemySpawnDefinition, int> SpawnX { get; }
        public Col<EnemySpawnDefinition, int> SpawnY { get; }
        public Col<EnemySpawnDefinition, int> MaxHp { get; }
        public Col<EnemySpawnDefinition, uint> RespawnSeconds { get; }
        public Col<EnemySpawnDefinition, float> MoveSpeedPxPerSec { get; }
        public Col<EnemySpawnDefinition, float> WakeRadiusPx { get; }
        public Col<EnemySpawnDefinition, float> DespawnRadiusPx { get; }
        public Col<EnemySpawnDefinition, bool> IsRangedBehavior { get; }
        public Col<EnemySpawnDefinition, int> RangedStandoffTiles { get; }
        public Col<EnemySpawnDefinition, int> OverflowWanderRadiusTiles { get; }
        public Col<EnemySpawnDefinition, float> OverflowWanderCooldownSec { get; }
        public Col<EnemySpawnDefinition, float> RepathCooldownSec { get; }
        public Col<EnemySpawnDefinition, int> RepathBudgetPerFrame { get; }
        public Col<EnemySpawnDefinition, int> RepathEveryPlayerTiles { get; }
        public Col<EnemySpawnDefinition, int> RangedPathLen { get; }
        public Col<EnemySpawnDefinition, float> OfffloorAmbientCooldownSec { get; }
        public Col<EnemySpawnDefinition, int> OfffloorWanderRadius { get; }
        public Col<EnemySpawnDefinition, string> LootBagScenePath { get; }
        public Col<EnemySpawnDefinition, string> LootDefinitionJson { get; }
        public Col<EnemySpawnDefinition, float> MeleeMinDamage { get; }
        public Col<EnemySpawnDefinition, float> MeleeMaxDamage { get; }
        public Col<EnemySpawnDefinition, float> ProjectileMinDamage { get; }
        public Col<EnemySpawnDefinition, float> ProjectileMaxDamage { get; }
        public Col<EnemySpawnDefinition, float> Armor { get; }
        public Col<EnemySpawnDefinition, float> Accuracy { get; }
        public Col<EnemySpawnDefinition, float> Evasion { get; }
        public Col<EnemySpawnDefinition, float> GroupAttackBonus { get; }
        public Col<EnemySpawnDefinition, int> GroupCheckRadius { get; }
        public Col<EnemySpawnDefinition, float> AttackCooldownSec { get; }
        public Col<EnemySpawnDefinition, bool> UseProjectileAttack { get; }
        public Col<EnemySpawnDefinition, string> ProjectileScenePath { get; }
        public Col<EnemySpawnDefinition, float> ProjectileSpawnOffsetX { get; }
        public Col<EnemySpawnDefinition, float> ProjectileSpawnOffsetY { get; }
        public Col<EnemySpawnDefinition, int> ProjectileRangeTiles { get; }
        public Col<EnemySpawnDefinition, float> ProjectileCooldownSec { get; }
        public Col<EnemySpawnDefinition, int> MeleeRangeTiles { get; }
        public Col<EnemySpawnDefinition, int> ExperienceReward { get; }
        public Col<EnemySpawnDefinition, ulong> UpdatedAtUnix { get; }

        public EnemySpawnDefinitionsCols(string tableName)
        {
            EnemyKey = new Col<EnemySpawnDefinition, string>(tableName, "enemy_key");
            EnemyType = new Col<EnemySpawnDefinition, string>(tableName, "enemy_type");
            Floor = new Col<EnemySpawnDefinition, int>(tableName, "floor");
            SpawnX = new Col<EnemySpawnDefinition, int>(tableName, "spawn_x");
            SpawnY = new Col<EnemySpawnDefinition, int>(tableName, "spawn_y");
            MaxHp = new Col<EnemySpawnDefinition, int>(tableName, "max_hp");
            RespawnSeconds = new Col<EnemySpawnDefinition, uint>(tableName, "respawn_seconds");
            MoveSpeedPxPerSec = new Col<EnemySpawnDefinition, float>(tableName, "move_speed_px_per_sec");
            WakeRadiusPx = new Col<EnemySpawnDefinition, float>(tableName, "wake_radius_px");
            DespawnRadiusPx = new Col<EnemySpawnDefinition, float>(tableName, "despawn_radius_px");
            IsRangedBehavior = new Col<EnemySpawnDefinition, bool>(tableName, "is_ranged_behavior");
            RangedStandoffTiles = new Col<EnemySpawnDefinition, int>(tableName, "ranged_standoff_tiles");
            OverflowWanderRadiusTiles = new Col<EnemySpawnDefinition, int>(tableName, "overflow_wander_radius_tiles");
            OverflowWanderCooldownSec = new Col<EnemySpawnDefinition, float>(tableName, "overflow_wander_cooldown_sec");
            RepathCooldownSec = new Col<EnemySpawnDefinition, float>(tableName, "repath_cooldown_sec");
            RepathBudgetPerFrame = new Col<EnemySpawnDefinition, int>(tableName, "repath_budget_per_frame");
            RepathEveryPlayerTiles = new Col<EnemySpawnDefinition, int>(tableName, "repath_every_player_tiles");
            RangedPathLen = new Col<EnemySpawnDefinition, int>(tableName, "ranged_path_len");
            OfffloorAmbientCooldownSec = new Col<EnemySpawnDefinition, float>(tableName, "offfloor_ambient_cooldown_sec");
            OfffloorWanderRadius = new Col<EnemySpawnDefinition, int>(tableName, "offfloor_wander_radius");
            LootBagScenePath = new Col<EnemySpawnDefinition, string>(tableName, "loot_bag_scene_path");
            LootDefinitionJson = new Col<EnemySpawnDefinition, string>(tableName, "loot_definition_json");
            MeleeMinDamage = new Col<EnemySpawnDefinition, float>(tableName, "melee_min_damage");
            MeleeMaxDamage = new Col<EnemySpawnDefinition, float>(tableName, "melee_max_damage");
            ProjectileMinDamage = new Col<EnemySpawnDefinition, float>(tableName, "projectile_min_damage");
            ProjectileMaxDamage = new Col<EnemySpawnDefinition, float>(tableName, "projectile_max_damage");
            Armor = new Col<EnemySpawnDefinition, float>(tableName, "armor");
            Accuracy = new Col<EnemySpawnDefinition, float>(tableName, "accuracy");
            Evasion = new Col<EnemySpawnDefinition, float>(tableName, "evasion");
            GroupAttackBonus = new Col<EnemySpawnDefinition, float>(tableName, "group_attack_bonus");
            GroupCheckRadius = new Col<EnemySpawnDefinition, int>(tableName, "group_check_radius");
            AttackCooldownSec = new Col<EnemySpawnDefinition, float>(tableName, "attack_cooldown_sec");
            UseProjectileAttack = new Col<EnemySpawnDefinition, bool>(tableName, "use_projectile_attack");
            ProjectileScenePath = new Col<EnemySpawnDefinition, string>(tableName, "projectile_scene_path");
            ProjectileSpawnOffsetX = new Col<EnemySpawnDefinition, float>(tableName, "projectile_spawn_offset_x");
            ProjectileSpawnOffsetY = new Col<EnemySpawnDefinition, float>(tableName, "projectile_spawn_offset_y");
            ProjectileRangeTiles = new Col<EnemySpawnDefinition, int>(tableName, "projectile_range_tiles");
            ProjectileCooldownSec = new Col<EnemySpawnDefinition, float>(tableName, "projectile_cooldown_sec");
            MeleeRangeTiles = new Col<EnemySpawnDefinition, int>(tableName, "melee_range_tiles");
            ExperienceReward = new Col<EnemySpawnDefinition, int>(tableName, "experience_reward");
            UpdatedAtUnix = new Col<EnemySpawnDefinition, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class EnemySpawnDefinitionsIxCols
    {
        public IxCol<EnemySpawnDefinition, string> EnemyKey { get; }

        public EnemySpawnDefinitionsIxCols(string tableName)
        {
            EnemyKey = new IxCol<EnemySpawnDefinition, string>(tableName, "enemy_key");
        }
    }
}
