using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class EnemyWorldPulse : IEquatable<EnemyWorldPulse>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            PulseId = BSATN.PulseIdRW.Read(reader);
            ScheduledAt = BSATN.ScheduledAtRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.PulseIdRW.Write(writer, PulseId);
            BSATN.ScheduledAtRW.Write(writer, ScheduledAt);
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"EnemyWorldPulse {{ PulseId = {SpacetimeDB.BSATN.StringUtil.GenericToString(PulseId)}, ScheduledAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledAt)} }}";

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= PulseId.GetHashCode();
            hashCode ^= (ScheduledAt == null ? 0 : ScheduledAt.GetHashCode());
            return hashCode;
        }

        public bool Equals(EnemyWorldPulse that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool PulseId_equals = PulseId.Equals(that.PulseId);
            bool ScheduledAt_equals = ScheduledAt == null ? that.ScheduledAt == null : ScheduledAt.Equals(that.ScheduledAt);
            return PulseId_equals && ScheduledAt_equals;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as EnemyWorldPulse;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(EnemyWorldPulse this_, EnemyWorldPulse that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(EnemyWorldPulse this_, EnemyWorldPulse that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<EnemyWorldPulse>
        {
            internal static readonly SpacetimeDB.BSATN.U64 PulseIdRW = new();
            internal static readonly SpacetimeDB.ScheduleAt.BSATN ScheduledAtRW = new();

            public EnemyWorldPulse Read(System.IO.BinaryReader reader)
            {
                var result = new EnemyWorldPulse();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, EnemyWorldPulse value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                registrar.RegisterType<EnemyWorldPulse>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement("pulse_id", PulseIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("scheduled_at", ScheduledAtRW.GetAlgebraicType(registrar))
                }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<EnemyWorldPulse>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }
    }
}
