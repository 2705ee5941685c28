using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class EnemyMotionStateRow : IEquatable<EnemyMotionStateRow>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            EnemyKey = BSATN.EnemyKeyRW.Read(reader);
            HasDestinationTile = BSATN.HasDestinationTileRW.Read(reader);
            DestinationTileX = BSATN.DestinationTileXRW.Read(reader);
            DestinationTileY = BSATN.DestinationTileYRW.Read(reader);
            ChaseState = BSATN.ChaseStateRW.Read(reader);
            HasReservedSourceTile = BSATN.HasReservedSourceTileRW.Read(reader);
            ReservedSourceTileX = BSATN.ReservedSourceTileXRW.Read(reader);
            ReservedSourceTileY = BSATN.ReservedSourceTileYRW.Read(reader);
            HasLockedTarget = BSATN.HasLockedTargetRW.Read(reader);
            WasInWake = BSATN.WasInWakeRW.Read(reader);
            HasLastSeenTargetTile = BSATN.HasLastSeenTargetTileRW.Read(reader);
            LastSeenTargetTileX = BSATN.LastSeenTargetTileXRW.Read(reader);
            LastSeenTargetTileY = BSATN.LastSeenTargetTileYRW.Read(reader);
            HasProgressGateTargetTile = BSATN.HasProgressGateTargetTileRW.Read(reader);
            ProgressGateTargetTileX = BSATN.ProgressGateTargetTileXRW.Read(reader);
            ProgressGateTargetTileY = BSATN.ProgressGateTargetTileYRW.Read(reader);
            LastRepathUnixMs = BSATN.LastRepathUnixMsRW.Read(reader);
            LastWanderUnixMs = BSATN.LastWanderUnixMsRW.Read(reader);
            LastMeleeAttackUnixMs = BSATN.LastMeleeAttackUnixMsRW.Read(reader);
            LastProjectileAttackUnixMs = BSATN.LastProjectileAttackUnixMsRW.Read(reader);
            HasLastWanderTile = BSATN.HasLastWanderTileRW.Read(reader);
            LastWanderTileX = BSATN.LastWanderTileXRW.Read(reader);
            LastWanderTileY = BSATN.LastWanderTileYRW.Read(reader);
            RepathPending = BSATN.RepathPendingRW.Read(reader);
            CommittedPathPacked = BSATN.CommittedPathPackedRW.Read(reader);
            CommittedPathIndex = BSATN.CommittedPathIndexRW.Read(reader);
            WanderIdleUntilUnixMs = BSATN.WanderIdleUntilUnixMsRW.Read(reader);
            HasFarChaseNoBackstepTile = BSATN.HasFarChaseNoBackstepTileRW.Read(reader);
            FarChaseNoBackstepTileX = BSATN.FarChaseNoBackstepTileXRW.Read(reader);
            FarChaseNoBackstepTileY = BSATN.FarChaseNoBackstepTileYRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.EnemyKeyRW.Write(writer, EnemyKey);
            BSATN.HasDestinationTileRW.Write(writer, HasDestinationTile);
            BSATN.DestinationTileXRW.Write(writer, DestinationTileX);
            BSATN.DestinationTileYRW.Write(writer, DestinationTileY);
            BSATN.ChaseStateRW.Write(writer, ChaseState);
            BSATN.HasReservedSourceTileRW.Write(writer, HasReservedSourceTile);
            BSATN.ReservedSourceTileXRW.Write(writer, ReservedSourceTileX);
            BSATN.ReservedSourceTileYRW.Write(writer, ReservedSourceTileY);
            BSATN.HasLockedTargetRW.Write(writer, HasLockedTarget);
            BSATN.WasInWakeRW.Write(writer, WasInWake);
            BSATN.HasLastSeenTargetTileRW.Write(writer, HasLastSeenTargetTile);
            BSATN.LastSeenTargetTileXRW.Write(writer, LastSeenTargetTileX);
            BSATN.LastSeenTargetTileYRW.Write(writer, LastSeenTargetTileY);
            BSATN.HasProgressGateTargetTileRW.Write(writer, HasProgressGateTargetTile);
            BSATN.ProgressGateTargetTileXRW.Write(writer, ProgressGateTargetTileX);
            BSATN.ProgressGateTargetTileYRW.Write(writer, ProgressGateTargetTileY);
            BSATN.LastRepathUnixMsRW.Write(writer, LastRepathUnixMs);
            BSATN.LastWanderUnixMsRW.Write(writer, LastWanderUnixMs);
            BSATN.LastMeleeAttackUnixMsRW.Write(writer, LastMeleeAttackUnixMs);
            BSATN.LastProjectileAttackUnixMsRW.Write(writer, LastProjectileAttackUnixMs);
            BSATN.HasLastWanderTileRW.Write(writer, HasLastWanderTile);
            BSATN.LastWanderTileXRW.Write(writer, LastWanderTileX);
            BSATN.LastWanderTileYRW.Write(writer, LastWanderTileY);
            BSATN.RepathPendingRW.Write(writer, RepathPending);
            BSATN.CommittedPathPackedRW.Write(writer, CommittedPathPacked);
            BSATN.CommittedPathIndexRW.Write(writer, CommittedPathIndex);
            BSATN.WanderIdleUntilUnixMsRW.Write(writer, WanderIdleUntilUnixMs);
            BSATN.HasFarChaseNoBackstepTileRW.Write(writer, HasFarChaseNoBackstepTile);
            BSATN.FarChaseNoBackstepTileXRW.Write(writer, FarChaseNoBackstepTileX);
            BSATN.FarChaseNoBackstepTileYRW.Write(writer, FarChaseNoBackstepTileY);
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"EnemyMotionStateRow {{ EnemyKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(EnemyKey)}, HasDestinationTile = {SpacetimeDB.BSATN.StringUtil.GenericToString(HasDestinationTile)}, DestinationTileX = {SpacetimeDB.BSATN.StringUtil.GenericToString(DestinationTileX)}, DestinationTileY = {SpacetimeDB.BSATN.StringUtil.GenericToString(DestinationTileY)}, ChaseState = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChaseState)}, HasReservedSourceTile = {SpacetimeDB.BSATN.StringUtil.GenericToString(HasReservedSourceTile)}, ReservedSourceTileX = {SpacetimeDB.BSATN.StringUtil.GenericToString(ReservedSourceTileX)}, ReservedSourceTileY = {SpacetimeDB.BSATN.StringUtil.GenericToString(ReservedSourceTileY)}, HasLockedTarget = {SpacetimeDB.BSATN.StringUtil.GenericToString(HasLockedTarget)}, WasInWake = {SpacetimeDB.BSATN.StringUtil.GenericToString(WasInWake)}, HasLastSeenTargetTile = {SpacetimeDB.BSATN.StringUtil.GenericToString(HasLastSeenTargetTile)}, LastSeenTargetTileX = {SpacetimeDB.BSATN.StringUtil.GenericToString(LastSeenTargetTileX)}, LastSeenTargetTileY = {SpacetimeDB.BSATN.StringUtil.GenericToString(LastSeenTargetTileY)}, HasProgressGateTargetTile = {SpacetimeDB.BSATN.StringUtil.GenericToString(HasProgressGateTargetTile)}, ProgressGateTargetTileX = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProgressGateTargetTileX)}, ProgressGateTargetTileY = {SpacetimeDB.BSATN.StringUtil.GenericToString(ProgressGateTargetTileY)}, LastRepathUnixMs = {SpacetimeDB.BSATN.StringUtil.GenericToString(LastRepathUnixMs)}, LastWanderUnixMs = {SpacetimeDB.BSATN.StringUtil.GenericToString(LastWanderUnixMs)}, LastMeleeAttackUnixMs = {SpacetimeDB.BSATN.StringUtil.GenericToString(LastMeleeAttackUnixMs)}, LastProjectileAttackUnixMs = {SpacetimeDB.BSATN.StringUtil.GenericToString(LastProjectileAttackUnixMs)}, HasLastWanderTile = {SpacetimeDB.BSATN.StringUtil.GenericToString(HasLastWanderTile)}, LastWanderTileX = {SpacetimeDB.BSATN.StringUtil.GenericToString(LastWanderTileX)}, LastWanderTileY = {SpacetimeDB.BSATN.StringUtil.GenericToString(LastWanderTileY)}, RepathPending = {SpacetimeDB.BSATN.StringUtil.GenericToString(RepathPending)}, CommittedPathPacked = {SpacetimeDB.BSATN.StringUtil.GenericToString(CommittedPathPacked)}, CommittedPathIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(CommittedPathIndex)}, WanderIdleUntilUnixMs = {SpacetimeDB.BSATN.StringUtil.GenericToString(WanderIdleUntilUnixMs)}, HasFarChaseNoBackstepTile = {SpacetimeDB.BSATN.StringUtil.GenericToString(HasFarChaseNoBackstepTile)}, FarChaseNoBackstepTileX = {SpacetimeDB.BSATN.StringUtil.GenericToString(FarChaseNoBackstepTileX)}, FarChaseNoBackstepTileY = {SpacetimeDB.BSATN.StringUtil.GenericToString(FarChaseNoBackstepTileY)} }}";

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= (EnemyKey == null ? 0 : EnemyKey.GetHashCode());
            hashCode ^= HasDestinationTile.GetHashCode();
            hashCode ^= DestinationTileX.GetHashCode();
            hashCode ^= DestinationTileY.GetHashCode();
            hashCode ^= ChaseState.GetHashCode();
            hashCode ^= HasReservedSourceTile.GetHashCode();
            hashCode ^= ReservedSourceTileX.GetHashCode();
            hashCode ^= ReservedSourceTileY.GetHashCode();
            hashCode ^= HasLockedTarget.GetHashCode();
            hashCode ^= WasInWake.GetHashCode();
            hashCode ^= HasLastSeenTargetTile.GetHashCode();
            hashCode ^= LastSeenTargetTileX.GetHashCode();
            hashCode ^= LastSeenTargetTileY.GetHashCode();
            hashCode ^= HasProgressGateTargetTile.GetHashCode();
            hashCode ^= ProgressGateTargetTileX.GetHashCode();
            hashCode ^= ProgressGateTargetTileY.GetHashCode();
            hashCode ^= LastRepathUnixMs.GetHashCode();
            hashCode ^= LastWanderUnixMs.GetHashCode();
            hashCode ^= LastMeleeAttackUnixMs.GetHashCode();
            hashCode ^= LastProjectileAttackUnixMs.GetHashCode();
            hashCode ^= HasLastWanderTile.GetHashCode();
            hashCode ^= LastWanderTileX.GetHashCode();
            hashCode ^= LastWanderTileY.GetHashCode();
            hashCode ^= RepathPending.GetHashCode();
            hashCode ^= (CommittedPathPacked == null ? 0 : CommittedPathPacked.GetHashCode());
            hashCode ^= CommittedPathIndex.GetHashCode();
            hashCode ^= WanderIdleUntilUnixMs.GetHashCode();
            hashCode ^= HasFarChaseNoBackstepTile.GetHashCode();
            hashCode ^= FarChaseNoBackstepTileX.GetHashCode();
            hashCode ^= FarChaseNoBackstepTileY.GetHashCode();
            return hashCode;
        }

        public bool Equals(EnemyMotionStateRow that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool EnemyKey_equals = EnemyKey == null ? that.EnemyKey == null : EnemyKey.Equals(that.EnemyKey);
            bool HasDestinationTile_equals = HasDestinationTile.Equals(that.HasDestinationTile);
            bool DestinationTileX_equals = DestinationTileX.Equals(that.DestinationTileX);
            bool DestinationTileY_equals = DestinationTileY.Equals(that.DestinationTileY);
            bool ChaseState_equals = ChaseState.Equals(that.ChaseState);
            bool HasReservedSourceTile_equals = HasReservedSourceTile.Equals(that.HasReservedSourceTile);
            bool ReservedSourceTileX_equals = ReservedSourceTileX.Equals(that.ReservedSourceTileX);
            bool ReservedSourceTileY_equals = ReservedSourceTileY.Equals(that.ReservedSourceTileY);
            bool HasLockedTarget_equals = HasLockedTarget.Equals(that.HasLockedTarget);
            bool WasInWake_equals = WasInWake.Equals(that.WasInWake);
            bool HasLastSeenTargetTile_equals = HasLastSeenTargetTile.Equals(that.HasLastSeenTargetTile);
            bool LastSeenTargetTileX_equals = LastSeenTargetTileX.Equals(that.LastSeenTargetTileX);
            bool LastSeenTargetTileY_equals = LastSeenTargetTileY.Equals(that.LastSeenTargetTileY);
            bool HasProgressGateTargetTile_equals = HasProgressGateTargetTile.Equals(that.HasProgressGateTargetTile);
            bool ProgressGateTargetTileX_equals = ProgressGateTargetTileX.Equals(that.ProgressGateTargetTileX);
            bool ProgressGateTargetTileY_equals = ProgressGateTargetTileY.Equals(that.ProgressGateTargetTileY);
            bool LastRepathUnixMs_equals = LastRepathUnixMs.Equals(that.LastRepathUnixMs);
            bool LastWanderUnixMs_equals = LastWanderUnixMs.Equals(that.LastWanderUnixMs);
            bool LastMeleeAttackUnixMs_equals = LastMeleeAttackUnixMs.Equals(that.LastMeleeAttackUnixMs);
            bool LastProjectileAttackUnixMs_equals = LastProjectileAttackUnixMs.Equals(that.LastProjectileAttackUnixMs);
            bool HasLastWanderTile_equals = HasLastWanderTile.Equals(that.HasLastWanderTile);
            bool LastWanderTileX_equals = LastWanderTileX.Equals(that.LastWanderTileX);
            bool LastWanderTileY_equals = LastWanderTileY.Equals(that.LastWanderTileY);
            bool RepathPending_equals = RepathPending.Equals(that.RepathPending);
            bool CommittedPathPacked_equals = CommittedPathPacked == null ? that.CommittedPathPacked == null : CommittedPathPacked.Equals(that.CommittedPathPacked);
            bool CommittedPathIndex_equals = CommittedPathIndex.Equals(that.CommittedPathIndex);
            bool WanderIdleUntilUnixMs_equals = WanderIdleUntilUnixMs.Equals(that.WanderIdleUntilUnixMs);
            bool HasFarChaseNoBackstepTile_equals = HasFarChaseNoBackstepTile.Equals(that.HasFarChaseNoBackstepTile);
            bool FarChaseNoBackstepTileX_equals = FarChaseNoBackstepTileX.Equals(that.FarChaseNoBackstepTileX);
            bool FarChaseNoBackstepTileY_equals = FarChaseNoBackstepTileY.Equals(that.FarChaseNoBackstepTileY);
            return EnemyKey_equals && HasDestinationTile_equals && DestinationTileX_equals && DestinationTileY_equals && ChaseState_equals && HasReservedSourceTile_equals && ReservedSourceTileX_equals && ReservedSourceTileY_equals && HasLockedTarget_equals && WasInWake_equals && HasLastSeenTargetTile_equals && LastSeenTargetTileX_equals && LastSeenTargetTileY_equals && HasProgressGateTargetTile_equals && ProgressGateTargetTileX_equals && ProgressGateTargetTileY_equals && LastRepathUnixMs_equals && LastWanderUnixMs_equals && LastMeleeAttackUnixMs_equals && LastProjectileAttackUnixMs_equals && HasLastWanderTile_equals && LastWanderTileX_equals && LastWanderTileY_equals && RepathPending_equals && CommittedPathPacked_equals && CommittedPathIndex_equals && WanderIdleUntilUnixMs_equals && HasFarChaseNoBackstepTile_equals && FarChaseNoBackstepTileX_equals && FarChaseNoBackstepTileY_equals;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as EnemyMotionStateRow;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(EnemyMotionStateRow this_, EnemyMotionStateRow that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(EnemyMotionStateRow this_, EnemyMotionStateRow that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<EnemyMotionStateRow>
        {
            internal static readonly SpacetimeDB.BSATN.String EnemyKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool HasDestinationTileRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 DestinationTileXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 DestinationTileYRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ChaseStateRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool HasReservedSourceTileRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ReservedSourceTileXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ReservedSourceTileYRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool HasLockedTargetRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool WasInWakeRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool HasLastSeenTargetTileRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 LastSeenTargetTileXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 LastSeenTargetTileYRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool HasProgressGateTargetTileRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ProgressGateTargetTileXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ProgressGateTargetTileYRW = new();
            internal static readonly SpacetimeDB.BSATN.I64 LastRepathUnixMsRW = new();
            internal static readonly SpacetimeDB.BSATN.I64 LastWanderUnixMsRW = new();
            internal static readonly SpacetimeDB.BSATN.I64 LastMeleeAttackUnixMsRW = new();
            internal static readonly SpacetimeDB.BSATN.I64 LastProjectileAttackUnixMsRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool HasLastWanderTileRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 LastWanderTileXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 LastWanderTileYRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool RepathPendingRW = new();
            internal static readonly SpacetimeDB.BSATN.String CommittedPathPackedRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 CommittedPathIndexRW = new();
            internal static readonly SpacetimeDB.BSATN.I64 WanderIdleUntilUnixMsRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool HasFarChaseNoBackstepTileRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FarChaseNoBackstepTileXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FarChaseNoBackstepTileYRW = new();

            public EnemyMotionStateRow Read(System.IO.BinaryReader reader)
            {
                var result = new EnemyMotionStateRow();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, EnemyMotionStateRow value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                registrar.RegisterType<EnemyMotionStateRow>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement("enemy_key", EnemyKeyRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("has_destination_tile", HasDestinationTileRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("destination_tile_x", DestinationTileXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("destination_tile_y", DestinationTileYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("chase_state", ChaseStateRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("has_reserved_source_tile", HasReservedSourceTileRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("reserved_source_tile_x", ReservedSourceTileXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("reserved_source_tile_y", ReservedSourceTileYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("has_locked_target", HasLockedTargetRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("was_in_wake", WasInWakeRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("has_last_seen_target_tile", HasLastSeenTargetTileRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("last_seen_target_tile_x", LastSeenTargetTileXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("last_seen_target_tile_y", LastSeenTargetTileYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("has_progress_gate_target_tile", HasProgressGateTargetTileRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("progress_gate_target_tile_x", ProgressGateTargetTileXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("progress_gate_target_tile_y", ProgressGateTargetTileYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("last_repath_unix_ms", LastRepathUnixMsRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("last_wander_unix_ms", LastWanderUnixMsRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("last_melee_attack_unix_ms", LastMeleeAttackUnixMsRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("last_projectile_attack_unix_ms", LastProjectileAttackUnixMsRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("has_last_wander_tile", HasLastWanderTileRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("last_wander_tile_x", LastWanderTileXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("last_wander_tile_y", LastWanderTileYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("repath_pending", RepathPendingRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("committed_path_packed", CommittedPathPackedRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("committed_path_index", CommittedPathIndexRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("wander_idle_until_unix_ms", WanderIdleUntilUnixMsRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("has_far_chase_no_backstep_tile", HasFarChaseNoBackstepTileRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("far_chase_no_backstep_tile_x", FarChaseNoBackstepTileXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("far_chase_no_backstep_tile_y", FarChaseNoBackstepTileYRW.GetAlgebraicType(registrar))
                }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<EnemyMotionStateRow>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }
    }
}
