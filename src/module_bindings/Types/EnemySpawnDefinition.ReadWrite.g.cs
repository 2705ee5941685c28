using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class EnemySpawnDefinition : IEquatable<EnemySpawnDefinition>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            EnemyKey = BSATN.EnemyKeyRW.Read(reader);
            EnemyType = BSATN.EnemyTypeRW.Read(reader);
            Floor = BSATN.FloorRW.Read(reader);
            SpawnX = BSATN.SpawnXRW.Read(reader);
            SpawnY = BSATN.SpawnYRW.Read(reader);
            MaxHp = BSATN.MaxHpRW.Read(reader);
            RespawnSeconds = BSATN.RespawnSecondsRW.Read(reader);
            MoveSpeedPxPerSec = BSATN.MoveSpeedPxPerSecRW.Read(reader);
            WakeRadiusPx = BSATN.WakeRadiusPxRW.Read(reader);
            DespawnRadiusPx = BSATN.DespawnRadiusPxRW.Read(reader);
            IsRangedBehavior = BSATN.IsRangedBehaviorRW.Read(reader);
            RangedStandoffTiles = BSATN.RangedStandoffTilesRW.Read(reader);
            OverflowWanderRadiusTiles = BSATN.OverflowWanderRadiusTilesRW.Read(reader);
            OverflowWanderCooldownSec = BSATN.OverflowWanderCooldownSecRW.Read(reader);
            RepathCooldownSec = BSATN.RepathCooldownSecRW.Read(reader);
            RepathBudgetPerFrame = BSATN.RepathBudgetPerFrameRW.Read(reader);
            RepathEveryPlayerTiles = BSATN.RepathEveryPlayerTilesRW.Read(reader);
            RangedPathLen = BSATN.RangedPathLenRW.Read(reader);
            OfffloorAmbientCooldownSec = BSATN.OfffloorAmbientCooldownSecRW.Read(reader);
            OfffloorWanderRadius = BSATN.OfffloorWanderRadiusRW.Read(reader);
            LootBagScenePath = BSATN.LootBagScenePathRW.Read(reader);
            LootDefinitionJson = BSATN.LootDefinitionJsonRW.Read(reader);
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
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.EnemyKeyRW.Write(writer, EnemyKey);
            BSATN.EnemyTypeRW.Write(writer, EnemyType);
            BSATN.FloorRW.Write(writer, Floor);
            BSATN.SpawnXRW.Write(writer, SpawnX);
            BSATN.SpawnYRW.Write(writer, SpawnY);
            BSATN.MaxHpRW.Write(writer, MaxHp);
            BSATN.RespawnSecondsRW.Write(writer, RespawnSeconds);
            BSATN.MoveSpeedPxPerSecRW.Write(writer, MoveSpeedPxPerSec);
            BSATN.WakeRadiusPxRW.Write(writer, WakeRadiusPx);
            BSATN.DespawnRadiusPxRW.Write(writer, DespawnRadiusPx);
            BSATN.IsRangedBehaviorRW.Write(writer, IsRangedBehavior);
            BSATN.RangedStandoffTilesRW.Write(writer, RangedStandoffTiles);
            BSATN.OverflowWanderRadiusTilesRW.Write(writer, OverflowWanderRadiusTiles);
            BSATN.OverflowWanderCooldownSecRW.Write(writer, OverflowWanderCooldownSec);
            BSATN.RepathCooldownSecRW.Write(writer, RepathCooldownSec);
            BSATN.RepathBudgetPerFrameRW.Write(writer, RepathBudgetPerFrame);
            BSATN.RepathEveryPlayerTilesRW.Write(writer, RepathEveryPlayerTiles);
            BSATN.RangedPathLenRW.Write(writer, RangedPathLen);
            BSATN.OfffloorAmbientCooldownSecRW.Write(writer, OfffloorAmbientCooldownSec);
            BSATN.OfffloorWanderRadiusRW.Write(writer, OfffloorWanderRadius);
            BSATN.LootBagScenePathRW.Write(writer, LootBagScenePath);
            BSATN.LootDefinitionJsonRW.Write(writer, LootDefinitionJson);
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
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"EnemySpawnDefinition {{ EnemyKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(EnemyKey)}, EnemyType = {SpacetimeDB.BSATN.StringUtil.GenericToString(EnemyType)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, SpawnX = {SpacetimeDB.BSATN.StringUtil.GenericToString(SpawnX)}, SpawnY = {SpacetimeDB.BSATN.StringUtil.GenericToString(SpawnY)}, MaxHp = {SpacetimeDB.BSATN.StringUtil.GenericToString(MaxHp)}, RespawnSeconds = {SpacetimeDB.BSATN.StringUtil.GenericToString(RespawnSeconds)}, MoveSpeedPxPerSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(MoveSpeedPxPerSec)}, WakeRadiusPx = {SpacetimeDB.BSATN.StringUtil.GenericToString(WakeRadiusPx)}, DespawnRadiusPx = {SpacetimeDB.BSATN.StringUtil.GenericToString(DespawnRadiusPx)}, IsRangedBehavior = {SpacetimeDB.BSATN.StringUtil.GenericToString(IsRangedBehavior)}, RangedStandoffTiles = {SpacetimeDB.BSATN.StringUtil.GenericToString(RangedStandoffTiles)}, OverflowWanderRadiusTiles = {SpacetimeDB.BSATN.StringUtil.GenericToString(OverflowWanderRadiusTiles)}, OverflowWanderCooldownSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(OverflowWanderCooldownSec)}, RepathCooldownSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(RepathCooldownSec)}, RepathBudgetPerFrame = {SpacetimeDB.BSATN.StringUtil.GenericToString(RepathBudgetPerFrame)}, RepathEveryPlayerTiles = {SpacetimeDB.BSATN.StringUtil.GenericToString(RepathEveryPlayerTiles)}, RangedPathLen = {SpacetimeDB.BSATN.StringUtil.GenericToString(RangedPathLen)}, OfffloorAmbientCooldownSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(OfffloorAmbientCooldownSec)}, OfffloorWanderRadius = {SpacetimeDB.BSATN.StringUtil.GenericToString(OfffloorWanderRadius)}, LootBagScenePath = {SpacetimeDB.BSATN.StringUtil.GenericToString(LootBagScenePath)}, LootDefinitionJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(LootDefinitionJson)}, MeleeMinDamage = {SpacetimeDB.BSATN.StringUtil.GenericToString(MeleeMinDamage)}, MeleeMaxDamage = {SpacetimeDB.BSATN.StringUtil.GenericToString(MeleeMaxDamage)}, ProjectileMinDamage = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileMinDamage)}, ProjectileMaxDamage = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileMaxDamage)}, Armor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Armor)}, Accuracy = {SpacetimeDB.BSATN.StringUtil.GenericToString(Accuracy)}, Evasion = {SpacetimeDB.BSATN.StringUtil.GenericToString(Evasion)}, GroupAttackBonus = {SpacetimeDB.BSATN.StringUtil.GenericToString(GroupAttackBonus)}, GroupCheckRadius = {SpacetimeDB.BSATN.StringUtil.GenericToString(GroupCheckRadius)}, AttackCooldownSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(AttackCooldownSec)}, UseProjectileAttack = {SpacetimeDB.BSATN.StringUtil.GenericToString(UseProjectileAttack)}, ProjectileScenePath = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileScenePath)}, ProjectileSpawnOffsetX = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileSpawnOffsetX)}, ProjectileSpawnOffsetY = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileSpawnOffsetY)}, ProjectileRangeTiles = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileRangeTiles)}, ProjectileCooldownSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProjectileCooldownSec)}, MeleeRangeTiles = {SpacetimeDB.BSATN.StringUtil.GenericToString(MeleeRangeTiles)}, ExperienceReward = {SpacetimeDB.BSATN.StringUtil.GenericToString(ExperienceReward)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)} }}";

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= (EnemyKey == null ? 0 : EnemyKey.GetHashCode());
            hashCode ^= (EnemyType == null ? 0 : EnemyType.GetHashCode());
            hashCode ^= Floor.GetHashCode();
            hashCode ^= SpawnX.GetHashCode();
            hashCode ^= SpawnY.GetHashCode();
            hashCode ^= MaxHp.GetHashCode();
            hashCode ^= RespawnSeconds.GetHashCode();
            hashCode ^= MoveSpeedPxPerSec.GetHashCode();
            hashCode ^= WakeRadiusPx.GetHashCode();
            hashCode ^= DespawnRadiusPx.GetHashCode();
            hashCode ^= IsRangedBehavior.GetHashCode();
            hashCode ^= RangedStandoffTiles.GetHashCode();
            hashCode ^= OverflowWanderRadiusTiles.GetHashCode();
            hashCode ^= OverflowWanderCooldownSec.GetHashCode();
            hashCode ^= RepathCooldownSec.GetHashCode();
            hashCode ^= RepathBudgetPerFrame.GetHashCode();
            hashCode ^= RepathEveryPlayerTiles.GetHashCode();
            hashCode ^= RangedPathLen.GetHashCode();
            hashCode ^= OfffloorAmbientCooldownSec.GetHashCode();
            hashCode ^= OfffloorWanderRadius.GetHashCode();
            hashCode ^= (LootBagScenePath == null ? 0 : LootBagScenePath.GetHashCode());
            hashCode ^= (LootDefinitionJson == null ? 0 : LootDefinitionJson.GetHashCode());
            hashCode ^= MeleeMinDamage.GetHashCode();
            hashCode ^= MeleeMaxDamage.GetHashCode();
            hashCode ^= ProjectileMinDamage.GetHashCode();
            hashCode ^= ProjectileMaxDamage.GetHashCode();
            hashCode ^= Armor.GetHashCode();
            hashCode ^= Accuracy.GetHashCode();
            hashCode ^= Evasion.GetHashCode();
            hashCode ^= GroupAttackBonus.GetHashCode();
            hashCode ^= GroupCheckRadius.GetHashCode();
            hashCode ^= AttackCooldownSec.GetHashCode();
            hashCode ^= UseProjectileAttack.GetHashCode();
            hashCode ^= (ProjectileScenePath == null ? 0 : ProjectileScenePath.GetHashCode());
            hashCode ^= ProjectileSpawnOffsetX.GetHashCode();
            hashCode ^= ProjectileSpawnOffsetY.GetHashCode();
            hashCode ^= ProjectileRangeTiles.GetHashCode();
            hashCode ^= ProjectileCooldownSec.GetHashCode();
            hashCode ^= MeleeRangeTiles.GetHashCode();
            hashCode ^= ExperienceReward.GetHashCode();
            hashCode ^= UpdatedAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(EnemySpawnDefinition that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool EnemyKey_equals = EnemyKey == null ? that.EnemyKey == null : EnemyKey.Equals(that.EnemyKey);
            bool EnemyType_equals = EnemyType == null ? that.EnemyType == null : EnemyType.Equals(that.EnemyType);
            bool Floor_equals = Floor.Equals(that.Floor);
            bool SpawnX_equals = SpawnX.Equals(that.SpawnX);
            bool SpawnY_equals = SpawnY.Equals(that.SpawnY);
            bool MaxHp_equals = MaxHp.Equals(that.MaxHp);
            bool RespawnSeconds_equals = RespawnSeconds.Equals(that.RespawnSeconds);
            bool MoveSpeedPxPerSec_equals = MoveSpeedPxPerSec.Equals(that.MoveSpeedPxPerSec);
            bool WakeRadiusPx_equals = WakeRadiusPx.Equals(that.WakeRadiusPx);
            bool DespawnRadiusPx_equals = DespawnRadiusPx.Equals(that.DespawnRadiusPx);
            bool IsRangedBehavior_equals = IsRangedBehavior.Equals(that.IsRangedBehavior);
            bool RangedStandoffTiles_equals = RangedStandoffTiles.Equals(that.RangedStandoffTiles);
            bool OverflowWanderRadiusTiles_equals = OverflowWanderRadiusTiles.Equals(that.OverflowWanderRadiusTiles);
            bool OverflowWanderCooldownSec_equals = OverflowWanderCooldownSec.Equals(that.OverflowWanderCooldownSec);
            bool RepathCooldownSec_equals = RepathCooldownSec.Equals(that.RepathCooldownSec);
            bool RepathBudgetPerFrame_equals = RepathBudgetPerFrame.Equals(that.RepathBudgetPerFrame);
            bool RepathEveryPlayerTiles_equals = RepathEveryPlayerTiles.Equals(that.RepathEveryPlayerTiles);
            bool RangedPathLen_equals = RangedPathLen.Equals(that.RangedPathLen);
            bool OfffloorAmbientCooldownSec_equals = OfffloorAmbientCooldownSec.Equals(that.OfffloorAmbientCooldownSec);
            bool OfffloorWanderRadius_equals = OfffloorWanderRadius.Equals(that.OfffloorWanderRadius);
            bool LootBagScenePath_equals = LootBagScenePath == null ? that.LootBagScenePath == null : LootBagScenePath.Equals(that.LootBagScenePath);
            bool LootDefinitionJson_equals = LootDefinitionJson == null ? that.LootDefinitionJson == null : LootDefinitionJson.Equals(that.LootDefinitionJson);
            bool MeleeMinDamage_equals = MeleeMinDamage.Equals(that.MeleeMinDamage);
            bool MeleeMaxDamage_equals = MeleeMaxDamage.Equals(that.MeleeMaxDamage);
            bool ProjectileMinDamage_equals = ProjectileMinDamage.Equals(that.ProjectileMinDamage);
            bool ProjectileMaxDamage_equals = ProjectileMaxDamage.Equals(that.ProjectileMaxDamage);
            bool Armor_equals = Armor.Equals(that.Armor);
            bool Accuracy_equals = Accuracy.Equals(that.Accuracy);
            bool Evasion_equals = Evasion.Equals(that.Evasion);
            bool GroupAttackBonus_equals = GroupAttackBonus.Equals(that.GroupAttackBonus);
            bool GroupCheckRadius_equals = GroupCheckRadius.Equals(that.GroupCheckRadius);
            bool AttackCooldownSec_equals = AttackCooldownSec.Equals(that.AttackCooldownSec);
            bool UseProjectileAttack_equals = UseProjectileAttack.Equals(that.UseProjectileAttack);
            bool ProjectileScenePath_equals = ProjectileScenePath == null ? that.ProjectileScenePath == null : ProjectileScenePath.Equals(that.ProjectileScenePath);
            bool ProjectileSpawnOffsetX_equals = ProjectileSpawnOffsetX.Equals(that.ProjectileSpawnOffsetX);
            bool ProjectileSpawnOffsetY_equals = ProjectileSpawnOffsetY.Equals(that.ProjectileSpawnOffsetY);
            bool ProjectileRangeTiles_equals = ProjectileRangeTiles.Equals(that.ProjectileRangeTiles);
            bool ProjectileCooldownSec_equals = ProjectileCooldownSec.Equals(that.ProjectileCooldownSec);
            bool MeleeRangeTiles_equals = MeleeRangeTiles.Equals(that.MeleeRangeTiles);
            bool ExperienceReward_equals = ExperienceReward.Equals(that.ExperienceReward);
            bool UpdatedAtUnix_equals = UpdatedAtUnix.Equals(that.UpdatedAtUnix);
            return EnemyKey_equals && EnemyType_equals && Floor_equals && SpawnX_equals && SpawnY_equals && MaxHp_equals && RespawnSeconds_equals && MoveSpeedPxPerSec_equals && WakeRadiusPx_equals && DespawnRadiusPx_equals && IsRangedBehavior_equals && RangedStandoffTiles_equals && OverflowWanderRadiusTiles_equals && OverflowWanderCooldownSec_equals && RepathCooldownSec_equals && RepathBudgetPerFrame_equals && RepathEveryPlayerTiles_equals && RangedPathLen_equals && OfffloorAmbientCooldownSec_equals && OfffloorWanderRadius_equals && LootBagScenePath_equals && LootDefinitionJson_equals && MeleeMinDamage_equals && MeleeMaxDamage_equals && ProjectileMinDamage_equals && ProjectileMaxDamage_equals && Armor_equals && Accuracy_equals && Evasion_equals && GroupAttackBonus_equals && GroupCheckRadius_equals && AttackCooldownSec_equals && UseProjectileAttack_equals && ProjectileScenePath_equals && ProjectileSpawnOffsetX_equals && ProjectileSpawnOffsetY_equals && ProjectileRangeTiles_equals && ProjectileCooldownSec_equals && MeleeRangeTiles_equals && ExperienceReward_equals && UpdatedAtUnix_equals;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as EnemySpawnDefinition;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(EnemySpawnDefinition this_, EnemySpawnDefinition that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(EnemySpawnDefinition this_, EnemySpawnDefinition that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<EnemySpawnDefinition>
        {
            internal static readonly SpacetimeDB.BSATN.String EnemyKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String EnemyTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 SpawnXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 SpawnYRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MaxHpRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 RespawnSecondsRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 MoveSpeedPxPerSecRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 WakeRadiusPxRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 DespawnRadiusPxRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsRangedBehaviorRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 RangedStandoffTilesRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 OverflowWanderRadiusTilesRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 OverflowWanderCooldownSecRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 RepathCooldownSecRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 RepathBudgetPerFrameRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 RepathEveryPlayerTilesRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 RangedPathLenRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 OfffloorAmbientCooldownSecRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 OfffloorWanderRadiusRW = new();
            internal static readonly SpacetimeDB.BSATN.String LootBagScenePathRW = new();
            internal static readonly SpacetimeDB.BSATN.String LootDefinitionJsonRW = new();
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
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public EnemySpawnDefinition Read(System.IO.BinaryReader reader)
            {
                var result = new EnemySpawnDefinition();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, EnemySpawnDefinition value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                registrar.RegisterType<EnemySpawnDefinition>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement("enemy_key", EnemyKeyRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("enemy_type", EnemyTypeRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("floor", FloorRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("spawn_x", SpawnXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("spawn_y", SpawnYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("max_hp", MaxHpRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("respawn_seconds", RespawnSecondsRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("move_speed_px_per_sec", MoveSpeedPxPerSecRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("wake_radius_px", WakeRadiusPxRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("despawn_radius_px", DespawnRadiusPxRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("is_ranged_behavior", IsRangedBehaviorRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("ranged_standoff_tiles", RangedStandoffTilesRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("overflow_wander_radius_tiles", OverflowWanderRadiusTilesRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("overflow_wander_cooldown_sec", OverflowWanderCooldownSecRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("repath_cooldown_sec", RepathCooldownSecRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("repath_budget_per_frame", RepathBudgetPerFrameRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("repath_every_player_tiles", RepathEveryPlayerTilesRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("ranged_path_len", RangedPathLenRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("offfloor_ambient_cooldown_sec", OfffloorAmbientCooldownSecRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("offfloor_wander_radius", OfffloorWanderRadiusRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("loot_bag_scene_path", LootBagScenePathRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("loot_definition_json", LootDefinitionJsonRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("melee_min_damage", MeleeMinDamageRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("melee_max_damage", MeleeMaxDamageRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("projectile_min_damage", ProjectileMinDamageRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("projectile_max_damage", ProjectileMaxDamageRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("armor", ArmorRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("accuracy", AccuracyRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("evasion", EvasionRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("group_attack_bonus", GroupAttackBonusRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("group_check_radius", GroupCheckRadiusRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("attack_cooldown_sec", AttackCooldownSecRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("use_projectile_attack", UseProjectileAttackRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("projectile_scene_path", ProjectileScenePathRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("projectile_spawn_offset_x", ProjectileSpawnOffsetXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("projectile_spawn_offset_y", ProjectileSpawnOffsetYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("projectile_range_tiles", ProjectileRangeTilesRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("projectile_cooldown_sec", ProjectileCooldownSecRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("melee_range_tiles", MeleeRangeTilesRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("experience_reward", ExperienceRewardRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("updated_at_unix", UpdatedAtUnixRW.GetAlgebraicType(registrar))
                }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<EnemySpawnDefinition>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }
    }
}
