#nullable enable

using System;
using System.IO;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class EnemyFightingHitCountRow : IEquatable<EnemyFightingHitCountRow>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "tracker_key")]
        public string TrackerKey;
        [DataMember(Name = "presence_key")]
        public string PresenceKey;
        [DataMember(Name = "enemy_key")]
        public string EnemyKey;
        [DataMember(Name = "blood_hit_count")]
        public int BloodHitCount;

        public EnemyFightingHitCountRow(
            string TrackerKey,
            string PresenceKey,
            string EnemyKey,
            int BloodHitCount
        )
        {
            this.TrackerKey = TrackerKey;
            this.PresenceKey = PresenceKey;
            this.EnemyKey = EnemyKey;
            this.BloodHitCount = BloodHitCount;
        }

        public EnemyFightingHitCountRow()
        {
            TrackerKey = "";
            PresenceKey = "";
            EnemyKey = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new EnemyFightingHitCountRow.BSATN();

        public override string ToString() =>
            $"EnemyFightingHitCountRow {{ TrackerKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(TrackerKey)}, PresenceKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(PresenceKey)}, EnemyKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(EnemyKey)}, BloodHitCount = {SpacetimeDB.BSATN.StringUtil.GenericToString(BloodHitCount)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<EnemyFightingHitCountRow>
        {
            internal static readonly SpacetimeDB.BSATN.String TrackerKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String PresenceKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String EnemyKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 BloodHitCountRW = new();

            public EnemyFightingHitCountRow Read(BinaryReader reader)
            {
                var row = new EnemyFightingHitCountRow();
                row.ReadFields(reader);
                return row;
            }

            public void Write(BinaryWriter writer, EnemyFightingHitCountRow value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<EnemyFightingHitCountRow>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new("tracker_key", TrackerKeyRW.GetAlgebraicType(registrar)),
                new("presence_key", PresenceKeyRW.GetAlgebraicType(registrar)),
                new("enemy_key", EnemyKeyRW.GetAlgebraicType(registrar)),
                new("blood_hit_count", BloodHitCountRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<EnemyFightingHitCountRow>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public bool Equals(EnemyFightingHitCountRow? that)
        {
            if (that is null)
            {
                return false;
            }
            var TrackerKeyEqual = TrackerKey == null ? that.TrackerKey == null : TrackerKey.Equals(that.TrackerKey);
            var PresenceKeyEqual = PresenceKey == null ? that.PresenceKey == null : PresenceKey.Equals(that.PresenceKey);
            var EnemyKeyEqual = EnemyKey == null ? that.EnemyKey == null : EnemyKey.Equals(that.EnemyKey);
            var BloodHitCountEqual = BloodHitCount.Equals(that.BloodHitCount);
            return TrackerKeyEqual && PresenceKeyEqual && EnemyKeyEqual && BloodHitCountEqual;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as EnemyFightingHitCountRow;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(EnemyFightingHitCountRow? this_, EnemyFightingHitCountRow? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(EnemyFightingHitCountRow? this_, EnemyFightingHitCountRow? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public override int GetHashCode()
        {
            var TrackerKeyHash = TrackerKey == null ? 0 : TrackerKey.GetHashCode();
            var PresenceKeyHash = PresenceKey == null ? 0 : PresenceKey.GetHashCode();
            var EnemyKeyHash = EnemyKey == null ? 0 : EnemyKey.GetHashCode();
            var BloodHitCountHash = BloodHitCount.GetHashCode();
            return TrackerKeyHash ^ PresenceKeyHash ^ EnemyKeyHash ^ BloodHitCountHash;
        }
    }
}
