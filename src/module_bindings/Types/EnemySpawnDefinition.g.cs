using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.Types;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class EnemySpawnDefinition : IEquatable<EnemySpawnDefinition>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "enemy_key")]
        public string EnemyKey;
        [DataMember(Name = "enemy_type")]
        public string EnemyType;
        [DataMember(Name = "floor")]
        public int Floor;
        [DataMember(Name = "spawn_x")]
        public int SpawnX;
        [DataMember(Name = "spawn_y")]
        public int SpawnY;
        [DataMember(Name = "max_hp")]
        public int MaxHp;
        [DataMember(Name = "respawn_seconds")]
        public uint RespawnSeconds;
        [DataMember(Name = "move_speed_px_per_sec")]
        public float MoveSpeedPxPerSec;
        [DataMember(Name = "wake_radius_px")]
        public float WakeRadiusPx;
        [DataMember(Name = "despawn_radius_px")]
        public float DespawnRadiusPx;
        [DataMember(Name = "is_ranged_behavior")]
        public bool IsRangedBehavior;
        [DataMember(Name = "ranged_standoff_tiles")]
        public int RangedStandoffTiles;
        [DataMember(Name = "overflow_wander_radius_tiles")]
        public int OverflowWanderRadiusTiles;
        [DataMember(Name = "overflow_wander_cooldown_sec")]
        public float OverflowWanderCooldownSec;
        [DataMember(Name = "repath_cooldown_sec")]
        public float RepathCooldownSec;
        [DataMember(Name = "repath_budget_per_frame")]
        public int RepathBudgetPerFrame;
        [DataMember(Name = "repath_every_player_tiles")]
        public int RepathEveryPlayerTiles;
        [DataMember(Name = "ranged_path_len")]
        public int RangedPathLen;
        [DataMember(Name = "offfloor_ambient_cooldown_sec")]
        public float OfffloorAmbientCooldownSec;
        [DataMember(Name = "offfloor_wander_radius")]
        public int OfffloorWanderRadius;
        [DataMember(Name = "loot_bag_scene_path")]
        public string LootBagScenePath;
        [DataMember(Name = "loot_definition_json")]
        public string LootDefinitionJson;
        [DataMember(Name = "melee_min_damage")]
        public float MeleeMinDamage;
        [DataMember(Name = "melee_max_damage")]
        public float MeleeMaxDamage;
        [DataMember(Name = "projectile_min_damage")]
        public float ProjectileMinDamage;
        [DataMember(Name = "projectile_max_damage")]
        public float ProjectileMaxDamage;
        [DataMember(Name = "armor")]
        public float Armor;
        [DataMember(Name = "accuracy")]
        public float Accuracy;
        [DataMember(Name = "evasion")]
        public float Evasion;
        [DataMember(Name = "group_attack_bonus")]
        public float GroupAttackBonus;
        [DataMember(Name = "group_check_radius")]
        public int GroupCheckRadius;
        [DataMember(Name = "attack_cooldown_sec")]
        public float AttackCooldownSec;
        [DataMember(Name = "use_projectile_attack")]
        public bool UseProjectileAttack;
        [DataMember(Name = "projectile_scene_path")]
        public string ProjectileScenePath;
        [DataMember(Name = "projectile_spawn_offset_x")]
        public float ProjectileSpawnOffsetX;
        [DataMember(Name = "projectile_spawn_offset_y")]
        public float ProjectileSpawnOffsetY;
        [DataMember(Name = "projectile_range_tiles")]
        public int ProjectileRangeTiles;
        [DataMember(Name = "projectile_cooldown_sec")]
        public float ProjectileCooldownSec;
        [DataMember(Name = "melee_range_tiles")]
        public int MeleeRangeTiles;
        [DataMember(Name = "experience_reward")]
        public int ExperienceReward;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;

        public EnemySpawnDefinition(
            string EnemyKey,
            string EnemyType,
            int Floor,
            int SpawnX,
            int SpawnY,
            int MaxHp,
            uint RespawnSeconds,
            float MoveSpeedPxPerSec,
            float WakeRadiusPx,
            float DespawnRadiusPx,
            bool IsRangedBehavior,
            int RangedStandoffTiles,
            int OverflowWanderRadiusTiles,
            float OverflowWanderCooldownSec,
            float RepathCooldownSec,
            int RepathBudgetPerFrame,
            int RepathEveryPlayerTiles,
            int RangedPathLen,
            float OfffloorAmbientCooldownSec,
            int OfffloorWanderRadius,
            string LootBagScenePath,
            string LootDefinitionJson,
            float MeleeMinDamage,
            float MeleeMaxDamage,
            float ProjectileMinDamage,
            float ProjectileMaxDamage,
            float Armor,
            float Accuracy,
            float Evasion,
            float GroupAttackBonus,
            int GroupCheckRadius,
            float AttackCooldownSec,
            bool UseProjectileAttack,
            string ProjectileScenePath,
            float ProjectileSpawnOffsetX,
            float ProjectileSpawnOffsetY,
            int ProjectileRangeTiles,
            float ProjectileCooldownSec,
            int MeleeRangeTiles,
            int ExperienceReward,
            ulong UpdatedAtUnix
        )
        {
            this.EnemyKey = EnemyKey;
            this.EnemyType = EnemyType;
            this.Floor = Floor;
            this.SpawnX = SpawnX;
            this.SpawnY = SpawnY;
            this.MaxHp = MaxHp;
            this.RespawnSeconds = RespawnSeconds;
            this.MoveSpeedPxPerSec = MoveSpeedPxPerSec;
            this.WakeRadiusPx = WakeRadiusPx;
            this.DespawnRadiusPx = DespawnRadiusPx;
            this.IsRangedBehavior = IsRangedBehavior;
            this.RangedStandoffTiles = RangedStandoffTiles;
            this.OverflowWanderRadiusTiles = OverflowWanderRadiusTiles;
            this.OverflowWanderCooldownSec = OverflowWanderCooldownSec;
            this.RepathCooldownSec = RepathCooldownSec;
            this.RepathBudgetPerFrame = RepathBudgetPerFrame;
            this.RepathEveryPlayerTiles = RepathEveryPlayerTiles;
            this.RangedPathLen = RangedPathLen;
            this.OfffloorAmbientCooldownSec = OfffloorAmbientCooldownSec;
            this.OfffloorWanderRadius = OfffloorWanderRadius;
            this.LootBagScenePath = LootBagScenePath;
            this.LootDefinitionJson = LootDefinitionJson;
            this.MeleeMinDamage = MeleeMinDamage;
            this.MeleeMaxDamage = MeleeMaxDamage;
            this.ProjectileMinDamage = ProjectileMinDamage;
            this.ProjectileMaxDamage = ProjectileMaxDamage;
            this.Armor = Armor;
            this.Accuracy = Accuracy;
            this.Evasion = Evasion;
            this.GroupAttackBonus = GroupAttackBonus;
            this.GroupCheckRadius = GroupCheckRadius;
            this.AttackCooldownSec = AttackCooldownSec;
            this.UseProjectileAttack = UseProjectileAttack;
            this.ProjectileScenePath = ProjectileScenePath;
            this.ProjectileSpawnOffsetX = ProjectileSpawnOffsetX;
            this.ProjectileSpawnOffsetY = ProjectileSpawnOffsetY;
            this.ProjectileRangeTiles = ProjectileRangeTiles;
            this.ProjectileCooldownSec = ProjectileCooldownSec;
            this.MeleeRangeTiles = MeleeRangeTiles;
            this.ExperienceReward = ExperienceReward;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public EnemySpawnDefinition()
        {
            EnemyKey = "";
            EnemyType = "";
            LootBagScenePath = "";
            LootDefinitionJson = "";
            ProjectileScenePath = "";
        }
    }
}
