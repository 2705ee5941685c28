using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CharacterFoodTick : IEquatable<CharacterFoodTick>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "character_id")]
        public ulong CharacterId;
        [DataMember(Name = "scheduled_at")]
        public ScheduleAt ScheduledAt;

        public CharacterFoodTick(
            ulong CharacterId,
            ScheduleAt ScheduledAt
        )
        {
            this.CharacterId = CharacterId;
            this.ScheduledAt = ScheduledAt;
        }

        public CharacterFoodTick()
        {
            ScheduledAt = null!;
        }

        object IStructuralReadWrite.GetSerializer() => new BSATN();
        public readonly struct BSATN : IReadWrite<SpacetimeDB.Types.CharacterFoodTick>
        {
            internal static readonly SpacetimeDB.BSATN.U64 CharacterIdRW = new();
            internal static readonly ScheduleAt.BSATN ScheduledAtRW = new();

            public CharacterFoodTick Read(System.IO.BinaryReader reader)
            {
                CharacterFoodTick result = new();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, CharacterFoodTick value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar)
            {
                return registrar.RegisterType<CharacterFoodTick>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ScheduledAt), ScheduledAtRW.GetAlgebraicType(registrar))
                }));
            }

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CharacterFoodTick>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString()
        {
            return $"CharacterFoodTick {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, ScheduledAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledAt)} }}";
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= CharacterId.GetHashCode();
            hashCode ^= ScheduledAt == null ? 0 : ScheduledAt.GetHashCode();
            return hashCode;
        }

        public bool Equals(CharacterFoodTick that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool characterIdEquals = this.CharacterId.Equals(that.CharacterId);
            bool scheduledAtEquals = this.ScheduledAt == null ? that.ScheduledAt == null : this.ScheduledAt.Equals(that.ScheduledAt);
            return characterIdEquals && scheduledAtEquals;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            CharacterFoodTick that_cast = that as CharacterFoodTick;
            if (((object)that_cast) == null)
            {
                return false;
            }
            return this.Equals(that_cast);
        }

        public static bool operator==(CharacterFoodTick this_, CharacterFoodTick that)
        {
            if ((((object)this_) == null) || (((object)that) == null))
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator!=(CharacterFoodTick this_, CharacterFoodTick that)
        {
            if ((((object)this_) == null) || (((object)that) == null))
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
