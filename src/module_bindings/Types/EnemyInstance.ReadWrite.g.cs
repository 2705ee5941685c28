using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class EnemyInstance
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            EnemyKey = BSATN.EnemyKeyRW.Read(reader);
            EnemyType = BSATN.EnemyTypeRW.Read(reader);
            Floor = BSATN.FloorRW.Read(reader);
            SpawnX = BSATN.SpawnXRW.Read(reader);
            SpawnY = BSATN.SpawnYRW.Read(reader);
            PosX = BSATN.PosXRW.Read(reader);
            PosY = BSATN.PosYRW.Read(reader);
            FacingDir = BSATN.FacingDirRW.Read(reader);
            IsMoving = BSATN.IsMovingRW.Read(reader);
            VelX = BSATN.VelXRW.Read(reader);
            VelY = BSATN.VelYRW.Read(reader);
            CurrentHp = BSATN.CurrentHpRW.Read(reader);
            MaxHp = BSATN.MaxHpRW.Read(reader);
            IsDead = BSATN.IsDeadRW.Read(reader);
            RespawnAtUnix = BSATN.RespawnAtUnixRW.Read(reader);
            ChaseState = BSATN.ChaseStateRW.Read(reader);
            HasDestinationTile = BSATN.HasDestinationTileRW.Read(reader);
            DestinationTileX = BSATN.DestinationTileXRW.Read(reader);
            DestinationTileY = BSATN.DestinationTileYRW.Read(reader);
            DestinationPosX = BSATN.DestinationPosXRW.Read(reader);
            DestinationPosY = BSATN.DestinationPosYRW.Read(reader);
            HasLockedTarget = BSATN.HasLockedTargetRW.Read(reader);
            OwnerPresenceKey = BSATN.OwnerPresenceKeyRW.Read(reader);
            CommittedPathPacked = BSATN.CommittedPathPackedRW.Read(reader);
            CommittedPathIndex = BSATN.CommittedPathIndexRW.Read(reader);
            MeleeMinDamage = BSATN.MeleeMinDamageRW.Read(reader);
            MeleeMaxDamage = BSATN.MeleeMaxDamageRW.Read(reader);
            ProjectileMinDamage = BSATN.ProjectileMinDamageRW.Read(reader);
            ProjectileMaxDamage = BSATN.ProjectileMaxDamageRW.Read(reader);
            Armor = BSATN.ArmorRW.Read(reader);
            Accuracy = BSATN.AccuracyRW.Read(reader);
            Evasion = BSATN.EvasionRW.Read(reader);
            GroupAttackBonus = BSATN.GroupAttackBonusRW.Read(reader);
            GroupCheckRadius = BSATN.GroupCheckRadiusRW.Read(reader);
            AttackCooldownSec = BSATN.AttackCooldownSecRW.Read(reader);
            UseProjectileAttack = BSATN.UseProjectileAttackRW.Read(reader);
            ProjectileScenePath = BSATN.ProjectileScenePathRW.Read(reader);
            ProjectileSpawnOffsetX = BSATN.ProjectileSpawnOffsetXRW.Read(reader);
            ProjectileSpawnOffsetY = BSATN.ProjectileSpawnOffsetYRW.Read(reader);
            ProjectileRangeTiles = BSATN.ProjectileRangeTilesRW.Read(reader);
            ProjectileCooldownSec = BSATN.ProjectileCooldownSecRW.Read(reader);
            MeleeRangeTiles = BSATN.MeleeRangeTilesRW.Read(reader);
            ExperienceReward = BSATN.ExperienceRewardRW.Read(reader);
            KillerPresenceKey = BSATN.KillerPresenceKeyRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
            PathCommitUnixMs = BSATN.PathCommitUnixMsRW.Read(reader);
            MoveSpeedPxPerSec = BSATN.MoveSpeedPxPerSecRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.EnemyKeyRW.Write(writer, EnemyKey);
            BSATN.EnemyTypeRW.Write(writer, EnemyType);
            BSATN.FloorRW.Write(writer, Floor);
            BSATN.SpawnXRW.Write(writer, SpawnX);
            BSATN.SpawnYRW.Write(writer, SpawnY);
            BSATN.PosXRW.Write(writer, PosX);
            BSATN.PosYRW.Write(writer, PosY);
            BSATN.FacingDirRW.Write(writer, FacingDir);
            BSATN.IsMovingRW.Write(writer, IsMoving);
            BSATN.VelXRW.Write(writer, VelX);
            BSATN.VelYRW.Write(writer, VelY);
            BSATN.CurrentHpRW.Write(writer, CurrentHp);
            BSATN.MaxHpRW.Write(writer, MaxHp);
            BSATN.IsDeadRW.Write(writer, IsDead);
            BSATN.RespawnAtUnixRW.Write(writer, RespawnAtUnix);
            BSATN.ChaseStateRW.Write(writer, ChaseState);
            BSATN.HasDestinationTileRW.Write(writer, HasDestinationTile);
            BSATN.DestinationTileXRW.Write(writer, DestinationTileX);
            BSATN.DestinationTileYRW.Write(writer, DestinationTileY);
            BSATN.DestinationPosXRW.Write(writer, DestinationPosX);
            BSATN.DestinationPosYRW.Write(writer, DestinationPosY);
            BSATN.HasLockedTargetRW.Write(writer, HasLockedTarget);
            BSATN.OwnerPresenceKeyRW.Write(writer, OwnerPresenceKey);
            BSATN.CommittedPathPackedRW.Write(writer, CommittedPathPacked);
            BSATN.CommittedPathIndexRW.Write(writer, CommittedPathIndex);
            BSATN.MeleeMinDamageRW.Write(writer, MeleeMinDamage);
            BSATN.MeleeMaxDamageRW.Write(writer, MeleeMaxDamage);
            BSATN.ProjectileMinDamageRW.Write(writer, ProjectileMinDamage);
            BSATN.ProjectileMaxDamageRW.Write(writer, ProjectileMaxDamage);
            BSATN.ArmorRW.Write(writer, Armor);
            BSATN.AccuracyRW.Write(writer, Accuracy);
            BSATN.EvasionRW.Write(writer, Evasion);
            BSATN.GroupAttackBonusRW.Write(writer, GroupAttackBonus);
            BSATN.GroupCheckRadiusRW.Write(writer, GroupCheckRadius);
            BSATN.AttackCooldownSecRW.Write(writer, AttackCooldownSec);
            BSATN.UseProjectileAttackRW.Write(writer, UseProjectileAttack);
            BSATN.ProjectileScenePathRW.Write(writer, ProjectileScenePath);
            BSATN.ProjectileSpawnOffsetXRW.Write(writer, ProjectileSpawnOffsetX);
            BSATN.ProjectileSpawnOffsetYRW.Write(writer, ProjectileSpawnOffsetY);
            BSATN.ProjectileRangeTilesRW.Write(writer, ProjectileRangeTiles);
            BSATN.ProjectileCooldownSecRW.Write(writer, ProjectileCooldownSec);
            BSATN.MeleeRangeTilesRW.Write(writer, MeleeRangeTiles);
            BSATN.ExperienceRewardRW.Write(writer, ExperienceReward);
            BSATN.KillerPresenceKeyRW.Write(writer, KillerPresenceKey);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
            BSATN.PathCommitUnixMsRW.Write(writer, PathCommitUnixMs);
            BSATN.MoveSpeedPxPerSecRW.Write(writer, MoveSpeedPxPerSec);
        }
    }
}
