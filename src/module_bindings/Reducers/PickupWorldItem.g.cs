using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class PickupWorldItem : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<PickupWorldItem>
        {
            public PickupWorldItem(
                string AccountName,
                string CharacterName,
                ulong WorldItemId
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.WorldItemId = WorldItemId;
            }

            public PickupWorldItem()
            {
                this.AccountName = "";
                this.CharacterName = "";
            }

            string IReducerArgs.ReducerName => "pickup_world_item";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"PickupWorldItem {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, WorldItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(WorldItemId)} }}";
        
		public readonly partial struct BSATN : IReadWrite<PickupWorldItem>
		{
			internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
			internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
			internal static readonly SpacetimeDB.BSATN.U64 WorldItemIdRW = new();

			public PickupWorldItem Read(System.IO.BinaryReader reader)
			{
				var result = new PickupWorldItem();
				result.ReadFields(reader);
				return result;
			}

			public void Write(System.IO.BinaryWriter writer, PickupWorldItem value)
			{
				value.WriteFields(writer);
			}

			public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
				registrar.RegisterType<PickupWorldItem>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
				{
					new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
					new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
					new SpacetimeDB.BSATN.AggregateElement(nameof(WorldItemId), WorldItemIdRW.GetAlgebraicType(registrar)),
				}));

			SpacetimeDB.BSATN.AlgebraicType IReadWrite<PickupWorldItem>.GetAlgebraicType(ITypeRegistrar registrar) =>
				GetAlgebraicType(registrar);
		}
		
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as PickupWorldItem;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public static bool operator == (PickupWorldItem this_, PickupWorldItem that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator != (PickupWorldItem this_, PickupWorldItem that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public bool Equals(PickupWorldItem that)
        {
            if (((object)that) == null)
			{
                return false;
			}

			return AccountName == that.AccountName
				&& CharacterName == that.CharacterName
				&& WorldItemId == that.WorldItemId;
		}
        
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 0;
				
                hashCode ^= ((AccountName == null) ? 0 : AccountName.GetHashCode());
				
                hashCode ^= ((CharacterName == null) ? 0 : CharacterName.GetHashCode());
				
                hashCode ^= WorldItemId.GetHashCode();
				
                return hashCode;
            }
        }
    }
}
}
