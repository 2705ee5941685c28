using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [Type]
    [DataContract]
    public sealed partial class EnemyInstance : IEquatable<EnemyInstance>, SpacetimeDB.BSATN.IStructuralReadWrite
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
        [DataMember(Name = "pos_x")]
        public float PosX;
        [DataMember(Name = "pos_y")]
        public float PosY;
        [DataMember(Name = "facing_dir")]
        public string FacingDir;
        [DataMember(Name = "is_moving")]
        public bool IsMoving;
        [DataMember(Name = "vel_x")]
        public float VelX;
        [DataMember(Name = "vel_y")]
        public float VelY;
        [DataMember(Name = "current_hp")]
        public int CurrentHp;
        [DataMember(Name = "max_hp")]
        public int MaxHp;
        [DataMember(Name = "is_dead")]
        public bool IsDead;
        [DataMember(Name = "respawn_at_unix")]
        public ulong RespawnAtUnix;
        [DataMember(Name = "chase_state")]
        public int ChaseState;
        [DataMember(Name = "has_destination_tile")]
        public bool HasDestinationTile;
        [DataMember(Name = "destination_tile_x")]
        public int DestinationTileX;
        [DataMember(Name = "destination_tile_y")]
        public int DestinationTileY;
        [DataMember(Name = "destination_pos_x")]
        public float DestinationPosX;
        [DataMember(Name = "destination_pos_y")]
        public float DestinationPosY;
        [DataMember(Name = "has_locked_target")]
        public bool HasLockedTarget;
        [DataMember(Name = "owner_presence_key")]
        public string OwnerPresenceKey;
        [DataMember(Name = "committed_path_packed")]
        public string CommittedPathPacked;
        [DataMember(Name = "committed_path_index")]
        public int CommittedPathIndex;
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
        [DataMember(Name = "killer_presence_key")]
        public string KillerPresenceKey;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;
        [DataMember(Name = "path_commit_unix_ms")]
        public long PathCommitUnixMs;
        [DataMember(Name = "move_speed_px_per_sec")]
        public float MoveSpeedPxPerSec;

        public EnemyInstance(
            string EnemyKey,
            string EnemyType,
            int Floor,
            int SpawnX,
            int SpawnY,
            float PosX,
            float PosY,
            string FacingDir,
            bool IsMoving,
            float VelX,
            float VelY,
            int CurrentHp,
            int MaxHp,
            bool IsDead,
            ulong RespawnAtUnix,
            int ChaseState,
            bool HasDestinationTile,
            int DestinationTileX,
            int DestinationTileY,
            float DestinationPosX,
            float DestinationPosY,
            bool HasLockedTarget,
            string OwnerPresenceKey,
            string CommittedPathPacked,
            int CommittedPathIndex,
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
            string KillerPresenceKey,
            ulong UpdatedAtUnix,
            long PathCommitUnixMs,
            float MoveSpeedPxPerSec
        )
        {
            this.EnemyKey = EnemyKey;
            this.EnemyType = EnemyType;
            this.Floor = Floor;
            this.SpawnX = SpawnX;
            this.SpawnY = SpawnY;
            this.PosX = PosX;
            this.PosY = PosY;
            this.FacingDir = FacingDir;
            this.IsMoving = IsMoving;
            this.VelX = VelX;
            this.VelY = VelY;
            this.CurrentHp = CurrentHp;
            this.MaxHp = MaxHp;
            this.IsDead = IsDead;
            this.RespawnAtUnix = RespawnAtUnix;
            this.ChaseState = ChaseState;
            this.HasDestinationTile = HasDestinationTile;
            this.DestinationTileX = DestinationTileX;
            this.DestinationTileY = DestinationTileY;
            this.DestinationPosX = DestinationPosX;
            this.DestinationPosY = DestinationPosY;
            this.HasLockedTarget = HasLockedTarget;
            this.OwnerPresenceKey = OwnerPresenceKey;
            this.CommittedPathPacked = CommittedPathPacked;
            this.CommittedPathIndex = CommittedPathIndex;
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
            this.KillerPresenceKey = KillerPresenceKey;
            this.UpdatedAtUnix = UpdatedAtUnix;
            this.PathCommitUnixMs = PathCommitUnixMs;
            this.MoveSpeedPxPerSec = MoveSpeedPxPerSec;
        }

        public EnemyInstance()
        {
            this.EnemyKey = "";
            this.EnemyType = "";
            this.FacingDir = "";
            this.OwnerPresenceKey = "";
            this.CommittedPathPacked = "";
            this.ProjectileScenePath = "";
            this.KillerPresenceKey = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() =>
            $"EnemyInstance {{ EnemyKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(EnemyKey)}, EnemyType = {SpacetimeDB.BSATN.StringUtil.GenericToString(EnemyType)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, SpawnX = {SpacetimeDB.BSATN.StringUtil.GenericToString(SpawnX)}, SpawnY = {SpacetimeDB.BSATN.StringUtil.GenericToString(SpawnY)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosY)}, FacingDir = {SpacetimeDB.BSATN.StringUtil.GenericToString(FacingDir)}, IsMoving = {SpacetimeDB.BSATN.StringUtil.GenericToString(IsMoving)}, VelX = {SpacetimeDB.BSATN.StringUtil.GenericToString(VelX)}, VelY = {SpacetimeDB.BSATN.StringUtil.GenericToString(VelY)}, CurrentHp = {SpacetimeDB.BSATN.StringUtil.GenericToString(CurrentHp)}, MaxHp = {SpacetimeDB.BSATN.StringUtil.GenericToString(MaxHp)}, IsDead = {SpacetimeDB.BSATN.StringUtil.GenericToString(IsDead)}, RespawnAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(RespawnAtUnix)}, ChaseState = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChaseState)}, HasDestinationTile = {SpacetimeDB.BSATN.StringUtil.GenericToString(HasDestinationTile)}, DestinationTileX = {SpacetimeDB.BSATN.StringUtil.GenericToString(DestinationTileX)}, DestinationTileY = {SpacetimeDB.BSATN.StringUtil.GenericToString(DestinationTileY)}, DestinationPosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(DestinationPosX)}, DestinationPosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(DestinationPosY)}, HasLockedTarget = {SpacetimeDB.BSATN.StringUtil.GenericToString(HasLockedTarget)}, OwnerPresenceKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(OwnerPresenceKey)}, CommittedPathPacked = {SpacetimeDB.BSATN.StringUtil.GenericToString(CommittedPathPacked)}, CommittedPathIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(CommittedPathIndex)}, MeleeMinDamage = {SpacetimeDB.BSATN.StringUtil.GenericToString(MeleeMinDamage)}, MeleeMaxDamage = {SpacetimeDB.BSATN.StringUtil.GenericToString(MeleeMaxDamage)}, ProjectileMinDamage = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileMinDamage)}, ProjectileMaxDamage = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileMaxDamage)}, Armor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Armor)}, Accuracy = {SpacetimeDB.BSATN.StringUtil.GenericToString(Accuracy)}, Evasion = {SpacetimeDB.BSATN.StringUtil.GenericToString(Evasion)}, GroupAttackBonus = {SpacetimeDB.BSATN.StringUtil.GenericToString(GroupAttackBonus)}, GroupCheckRadius = {SpacetimeDB.BSATN.StringUtil.GenericToString(GroupCheckRadius)}, AttackCooldownSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(AttackCooldownSec)}, UseProjectileAttack = {SpacetimeDB.BSATN.StringUtil.GenericToString(UseProjectileAttack)}, ProjectileScenePath = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileScenePath)}, ProjectileSpawnOffsetX = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileSpawnOffsetX)}, ProjectileSpawnOffsetY = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileSpawnOffsetY)}, ProjectileRangeTiles = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileRangeTiles)}, ProjectileCooldownSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileCooldownSec)}, MeleeRangeTiles = {SpacetimeDB.BSATN.StringUtil.GenericToString(MeleeRangeTiles)}, ExperienceReward = {SpacetimeDB.BSATN.StringUtil.GenericToString(ExperienceReward)}, KillerPresenceKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(KillerPresenceKey)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)}, PathCommitUnixMs = {SpacetimeDB.BSATN.StringUtil.GenericToString(PathCommitUnixMs)}, MoveSpeedPxPerSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(MoveSpeedPxPerSec)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<EnemyInstance>
        {
            internal static readonly SpacetimeDB.BSATN.String EnemyKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String EnemyTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 SpawnXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 SpawnYRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 PosXRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 PosYRW = new();
            internal static readonly SpacetimeDB.BSATN.String FacingDirRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsMovingRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 VelXRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 VelYRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 CurrentHpRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MaxHpRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsDeadRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 RespawnAtUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ChaseStateRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool HasDestinationTileRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 DestinationTileXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 DestinationTileYRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 DestinationPosXRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 DestinationPosYRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool HasLockedTargetRW = new();
            internal static readonly SpacetimeDB.BSATN.String OwnerPresenceKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String CommittedPathPackedRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 CommittedPathIndexRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 MeleeMinDamageRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 MeleeMaxDamageRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 ProjectileMinDamageRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 ProjectileMaxDamageRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 ArmorRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 AccuracyRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 EvasionRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 GroupAttackBonusRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 GroupCheckRadiusRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 AttackCooldownSecRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool UseProjectileAttackRW = new();
            internal static readonly SpacetimeDB.BSATN.String ProjectileScenePathRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 ProjectileSpawnOffsetXRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 ProjectileSpawnOffsetYRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ProjectileRangeTilesRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 ProjectileCooldownSecRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MeleeRangeTilesRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ExperienceRewardRW = new();
            internal static readonly SpacetimeDB.BSATN.String KillerPresenceKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.I64 PathCommitUnixMsRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 MoveSpeedPxPerSecRW = new();

            public EnemyInstance Read(BinaryReader reader)
            {
                var result = new EnemyInstance();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, EnemyInstance value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<EnemyInstance>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new(nameof(EnemyKey), EnemyKeyRW.GetAlgebraicType(registrar)),
                new(nameof(EnemyType), EnemyTypeRW.GetAlgebraicType(registrar)),
                new(nameof(Floor), FloorRW.GetAlgebraicType(registrar)),
                new(nameof(SpawnX), SpawnXRW.GetAlgebraicType(registrar)),
                new(nameof(SpawnY), SpawnYRW.GetAlgebraicType(registrar)),
                new(nameof(PosX), PosXRW.GetAlgebraicType(registrar)),
                new(nameof(PosY), PosYRW.GetAlgebraicType(registrar)),
                new(nameof(FacingDir), FacingDirRW.GetAlgebraicType(registrar)),
                new(nameof(IsMoving), IsMovingRW.GetAlgebraicType(registrar)),
                new(nameof(VelX), VelXRW.GetAlgebraicType(registrar)),
                new(nameof(VelY), VelYRW.GetAlgebraicType(registrar)),
                new(nameof(CurrentHp), CurrentHpRW.GetAlgebraicType(registrar)),
                new(nameof(MaxHp), MaxHpRW.GetAlgebraicType(registrar)),
                new(nameof(IsDead), IsDeadRW.GetAlgebraicType(registrar)),
                new(nameof(RespawnAtUnix), RespawnAtUnixRW.GetAlgebraicType(registrar)),
                new(nameof(ChaseState), ChaseStateRW.GetAlgebraicType(registrar)),
                new(nameof(HasDestinationTile), HasDestinationTileRW.GetAlgebraicType(registrar)),
                new(nameof(DestinationTileX), DestinationTileXRW.GetAlgebraicType(registrar)),
                new(nameof(DestinationTileY), DestinationTileYRW.GetAlgebraicType(registrar)),
                new(nameof(DestinationPosX), DestinationPosXRW.GetAlgebraicType(registrar)),
                new(nameof(DestinationPosY), DestinationPosYRW.GetAlgebraicType(registrar)),
                new(nameof(HasLockedTarget), HasLockedTargetRW.GetAlgebraicType(registrar)),
                new(nameof(OwnerPresenceKey), OwnerPresenceKeyRW.GetAlgebraicType(registrar)),
                new(nameof(CommittedPathPacked), CommittedPathPackedRW.GetAlgebraicType(registrar)),
                new(nameof(CommittedPathIndex), CommittedPathIndexRW.GetAlgebraicType(registrar)),
                new(nameof(MeleeMinDamage), MeleeMinDamageRW.GetAlgebraicType(registrar)),
                new(nameof(MeleeMaxDamage), MeleeMaxDamageRW.GetAlgebraicType(registrar)),
                new(nameof(ProjectileMinDamage), ProjectileMinDamageRW.GetAlgebraicType(registrar)),
                new(nameof(ProjectileMaxDamage), ProjectileMaxDamageRW.GetAlgebraicType(registrar)),
                new(nameof(Armor), ArmorRW.GetAlgebraicType(registrar)),
                new(nameof(Accuracy), AccuracyRW.GetAlgebraicType(registrar)),
                new(nameof(Evasion), EvasionRW.GetAlgebraicType(registrar)),
                new(nameof(GroupAttackBonus), GroupAttackBonusRW.GetAlgebraicType(registrar)),
                new(nameof(GroupCheckRadius), GroupCheckRadiusRW.GetAlgebraicType(registrar)),
                new(nameof(AttackCooldownSec), AttackCooldownSecRW.GetAlgebraicType(registrar)),
                new(nameof(UseProjectileAttack), UseProjectileAttackRW.GetAlgebraicType(registrar)),
                new(nameof(ProjectileScenePath), ProjectileScenePathRW.GetAlgebraicType(registrar)),
                new(nameof(ProjectileSpawnOffsetX), ProjectileSpawnOffsetXRW.GetAlgebraicType(registrar)),
                new(nameof(ProjectileSpawnOffsetY), ProjectileSpawnOffsetYRW.GetAlgebraicType(registrar)),
                new(nameof(ProjectileRangeTiles), ProjectileRangeTilesRW.GetAlgebraicType(registrar)),
                new(nameof(ProjectileCooldownSec), ProjectileCooldownSecRW.GetAlgebraicType(registrar)),
                new(nameof(MeleeRangeTiles), MeleeRangeTilesRW.GetAlgebraicType(registrar)),
                new(nameof(ExperienceReward), ExperienceRewardRW.GetAlgebraicType(registrar)),
                new(nameof(KillerPresenceKey), KillerPresenceKeyRW.GetAlgebraicType(registrar)),
                new(nameof(UpdatedAtUnix), UpdatedAtUnixRW.GetAlgebraicType(registrar)),
                new(nameof(PathCommitUnixMs), PathCommitUnixMsRW.GetAlgebraicType(registrar)),
                new(nameof(MoveSpeedPxPerSec), MoveSpeedPxPerSecRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<EnemyInstance>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override int GetHashCode()
        {
            int EnemyKey_value = EnemyKey == null ? 0 : EnemyKey.GetHashCode();
            int EnemyType_value = EnemyType == null ? 0 : EnemyType.GetHashCode();
            int Floor_value = Floor.GetHashCode();
            int SpawnX_value = SpawnX.GetHashCode();
            int SpawnY_value = SpawnY.GetHashCode();
            int PosX_value = PosX.GetHashCode();
            int PosY_value = PosY.GetHashCode();
            int FacingDir_value = FacingDir == null ? 0 : FacingDir.GetHashCode();
            int IsMoving_value = IsMoving.GetHashCode();
            int VelX_value = VelX.GetHashCode();
            int VelY_value = VelY.GetHashCode();
            int CurrentHp_value = CurrentHp.GetHashCode();
            int MaxHp_value = MaxHp.GetHashCode();
            int IsDead_value = IsDead.GetHashCode();
            int RespawnAtUnix_value = RespawnAtUnix.GetHashCode();
            int ChaseState_value = ChaseState.GetHashCode();
            int HasDestinationTile_value = HasDestinationTile.GetHashCode();
            int DestinationTileX_value = DestinationTileX.GetHashCode();
            int DestinationTileY_value = DestinationTileY.GetHashCode();
            int DestinationPosX_value = DestinationPosX.GetHashCode();
            int DestinationPosY_value = DestinationPosY.GetHashCode();
            int HasLockedTarget_value = HasLockedTarget.GetHashCode();
            int OwnerPresenceKey_value = OwnerPresenceKey == null ? 0 : OwnerPresenceKey.GetHashCode();
            int CommittedPathPacked_value = CommittedPathPacked == null ? 0 : CommittedPathPacked.GetHashCode();
            int CommittedPathIndex_value = CommittedPathIndex.GetHashCode();
            int MeleeMinDamage_value = MeleeMinDamage.GetHashCode();
            int MeleeMaxDamage_value = MeleeMaxDamage.GetHashCode();
            int ProjectileMinDamage_value = ProjectileMinDamage.GetHashCode();
            int ProjectileMaxDamage_value = ProjectileMaxDamage.GetHashCode();
            int Armor_value = Armor.GetHashCode();
            int Accuracy_value = Accuracy.GetHashCode();
            int Evasion_value = Evasion.GetHashCode();
            int GroupAttackBonus_value = GroupAttackBonus.GetHashCode();
            int GroupCheckRadius_value = GroupCheckRadius.GetHashCode();
            int AttackCooldownSec_value = AttackCooldownSec.GetHashCode();
            int UseProjectileAttack_value = UseProjectileAttack.GetHashCode();
            int ProjectileScenePath_value = ProjectileScenePath == null ? 0 : ProjectileScenePath.GetHashCode();
            int ProjectileSpawnOffsetX_value = ProjectileSpawnOffsetX.GetHashCode();
            int ProjectileSpawnOffsetY_value = ProjectileSpawnOffsetY.GetHashCode();
            int ProjectileRangeTiles_value = ProjectileRangeTiles.GetHashCode();
            int ProjectileCooldownSec_value = ProjectileCooldownSec.GetHashCode();
            int MeleeRangeTiles_value = MeleeRangeTiles.GetHashCode();
            int ExperienceReward_value = ExperienceReward.GetHashCode();
            int KillerPresenceKey_value = KillerPresenceKey == null ? 0 : KillerPresenceKey.GetHashCode();
            int UpdatedAtUnix_value = UpdatedAtUnix.GetHashCode();
            int PathCommitUnixMs_value = PathCommitUnixMs.GetHashCode();
            int MoveSpeedPxPerSec_value = MoveSpeedPxPerSec.GetHashCode();
            return EnemyKey_value ^ EnemyType_value ^ Floor_value ^ SpawnX_value ^ SpawnY_value ^ PosX_value ^ PosY_value ^ FacingDir_value ^ IsMoving_value ^ VelX_value ^ VelY_value ^ CurrentHp_value ^ MaxHp_value ^ IsDead_value ^ RespawnAtUnix_value ^ ChaseState_value ^ HasDestinationTile_value ^ DestinationTileX_value ^ DestinationTileY_value ^ DestinationPosX_value ^ DestinationPosY_value ^ HasLockedTarget_value ^ OwnerPresenceKey_value ^ CommittedPathPacked_value ^ CommittedPathIndex_value ^ MeleeMinDamage_value ^ MeleeMaxDamage_value ^ ProjectileMinDamage_value ^ ProjectileMaxDamage_value ^ Armor_value ^ Accuracy_value ^ Evasion_value ^ GroupAttackBonus_value ^ GroupCheckRadius_value ^ AttackCooldownSec_value ^ UseProjectileAttack_value ^ ProjectileScenePath_value ^ ProjectileSpawnOffsetX_value ^ ProjectileSpawnOffsetY_value ^ ProjectileRangeTiles_value ^ ProjectileCooldownSec_value ^ MeleeRangeTiles_value ^ ExperienceReward_value ^ KillerPresenceKey_value ^ UpdatedAtUnix_value ^ PathCommitUnixMs_value ^ MoveSpeedPxPerSec_value;
        }

        #region Equality members

        public bool Equals(EnemyInstance that)
        {
            if (that is null)
            {
                return false;
            }
            var EnemyKey_equals = EnemyKey == null ? that.EnemyKey == null : EnemyKey.Equals(that.EnemyKey);
            var EnemyType_equals = EnemyType == null ? that.EnemyType == null : EnemyType.Equals(that.EnemyType);
            var Floor_equals = Floor.Equals(that.Floor);
            var SpawnX_equals = SpawnX.Equals(that.SpawnX);
            var SpawnY_equals = SpawnY.Equals(that.SpawnY);
            var PosX_equals = PosX.Equals(that.PosX);
            var PosY_equals = PosY.Equals(that.PosY);
            var FacingDir_equals = FacingDir == null ? that.FacingDir == null : FacingDir.Equals(that.FacingDir);
            var IsMoving_equals = IsMoving.Equals(that.IsMoving);
            var VelX_equals = VelX.Equals(that.VelX);
            var VelY_equals = VelY.Equals(that.VelY);
            var CurrentHp_equals = CurrentHp.Equals(that.CurrentHp);
            var MaxHp_equals = MaxHp.Equals(that.MaxHp);
            var IsDead_equals = IsDead.Equals(that.IsDead);
            var RespawnAtUnix_equals = RespawnAtUnix.Equals(that.RespawnAtUnix);
            var ChaseState_equals = ChaseState.Equals(that.ChaseState);
            var HasDestinationTile_equals = HasDestinationTile.Equals(that.HasDestinationTile);
            var DestinationTileX_equals = DestinationTileX.Equals(that.DestinationTileX);
            var DestinationTileY_equals = DestinationTileY.Equals(that.DestinationTileY);
            var DestinationPosX_equals = DestinationPosX.Equals(that.DestinationPosX);
            var DestinationPosY_equals = DestinationPosY.Equals(that.DestinationPosY);
            var HasLockedTarget_equals = HasLockedTarget.Equals(that.HasLockedTarget);
            var OwnerPresenceKey_equals = OwnerPresenceKey == null ? that.OwnerPresenceKey == null : OwnerPresenceKey.Equals(that.OwnerPresenceKey);
            var CommittedPathPacked_equals = CommittedPathPacked == null ? that.CommittedPathPacked == null : CommittedPathPacked.Equals(that.CommittedPathPacked);
            var CommittedPathIndex_equals = CommittedPathIndex.Equals(that.CommittedPathIndex);
            var MeleeMinDamage_equals = MeleeMinDamage.Equals(that.MeleeMinDamage);
            var MeleeMaxDamage_equals = MeleeMaxDamage.Equals(that.MeleeMaxDamage);
            var ProjectileMinDamage_equals = ProjectileMinDamage.Equals(that.ProjectileMinDamage);
            var ProjectileMaxDamage_equals = ProjectileMaxDamage.Equals(that.ProjectileMaxDamage);
            var Armor_equals = Armor.Equals(that.Armor);
            var Accuracy_equals = Accuracy.Equals(that.Accuracy);
            var Evasion_equals = Evasion.Equals(that.Evasion);
            var GroupAttackBonus_equals = GroupAttackBonus.Equals(that.GroupAttackBonus);
            var GroupCheckRadius_equals = GroupCheckRadius.Equals(that.GroupCheckRadius);
            var AttackCooldownSec_equals = AttackCooldownSec.Equals(that.AttackCooldownSec);
            var UseProjectileAttack_equals = UseProjectileAttack.Equals(that.UseProjectileAttack);
            var ProjectileScenePath_equals = ProjectileScenePath == null ? that.ProjectileScenePath == null : ProjectileScenePath.Equals(that.ProjectileScenePath);
            var ProjectileSpawnOffsetX_equals = ProjectileSpawnOffsetX.Equals(that.ProjectileSpawnOffsetX);
            var ProjectileSpawnOffsetY_equals = ProjectileSpawnOffsetY.Equals(that.ProjectileSpawnOffsetY);
            var ProjectileRangeTiles_equals = ProjectileRangeTiles.Equals(that.ProjectileRangeTiles);
            var ProjectileCooldownSec_equals = ProjectileCooldownSec.Equals(that.ProjectileCooldownSec);
            var MeleeRangeTiles_equals = MeleeRangeTiles.Equals(that.MeleeRangeTiles);
            var ExperienceReward_equals = ExperienceReward.Equals(that.ExperienceReward);
            var KillerPresenceKey_equals = KillerPresenceKey == null ? that.KillerPresenceKey == null : KillerPresenceKey.Equals(that.KillerPresenceKey);
            var UpdatedAtUnix_equals = UpdatedAtUnix.Equals(that.UpdatedAtUnix);
            var PathCommitUnixMs_equals = PathCommitUnixMs.Equals(that.PathCommitUnixMs);
            var MoveSpeedPxPerSec_equals = MoveSpeedPxPerSec.Equals(that.MoveSpeedPxPerSec);
            return EnemyKey_equals && EnemyType_equals && Floor_equals && SpawnX_equals && SpawnY_equals && PosX_equals && PosY_equals && FacingDir_equals && IsMoving_equals && VelX_equals && VelY_equals && CurrentHp_equals && MaxHp_equals && IsDead_equals && RespawnAtUnix_equals && ChaseState_equals && HasDestinationTile_equals && DestinationTileX_equals && DestinationTileY_equals && DestinationPosX_equals && DestinationPosY_equals && HasLockedTarget_equals && OwnerPresenceKey_equals && CommittedPathPacked_equals && CommittedPathIndex_equals && MeleeMinDamage_equals && MeleeMaxDamage_equals && ProjectileMinDamage_equals && ProjectileMaxDamage_equals && Armor_equals && Accuracy_equals && Evasion_equals && GroupAttackBonus_equals && GroupCheckRadius_equals && AttackCooldownSec_equals && UseProjectileAttack_equals && ProjectileScenePath_equals && ProjectileSpawnOffsetX_equals && ProjectileSpawnOffsetY_equals && ProjectileRangeTiles_equals && ProjectileCooldownSec_equals && MeleeRangeTiles_equals && ExperienceReward_equals && KillerPresenceKey_equals && UpdatedAtUnix_equals && PathCommitUnixMs_equals && MoveSpeedPxPerSec_equals;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as EnemyInstance;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(EnemyInstance this_, EnemyInstance that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(EnemyInstance this_, EnemyInstance that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        #endregion
    }
}
