using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class DropWorldItem : SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<DropWorldItem>
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                ItemId = BSATN.ItemIdRW.Read(reader);
                Quantity = BSATN.QuantityRW.Read(reader);
                Floor = BSATN.FloorRW.Read(reader);
                PosX = BSATN.PosXRW.Read(reader);
                PosY = BSATN.PosYRW.Read(reader);
                BagContentsJson = BSATN.BagContentsJsonRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.ItemIdRW.Write(writer, ItemId);
                BSATN.QuantityRW.Write(writer, Quantity);
                BSATN.FloorRW.Write(writer, Floor);
                BSATN.PosXRW.Write(writer, PosX);
                BSATN.PosYRW.Write(writer, PosY);
                BSATN.BagContentsJsonRW.Write(writer, BagContentsJson);
            }

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"DropWorldItem {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, ItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemId)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosY)}, BagContentsJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(BagContentsJson)} }}";

            public override int GetHashCode()
            {
                int hashCode = 0;
                hashCode ^= (AccountName == null ? 0 : AccountName.GetHashCode());
                hashCode ^= (CharacterName == null ? 0 : CharacterName.GetHashCode());
                hashCode ^= (ItemId == null ? 0 : ItemId.GetHashCode());
                hashCode ^= Quantity.GetHashCode();
                hashCode ^= Floor.GetHashCode();
                hashCode ^= PosX.GetHashCode();
                hashCode ^= PosY.GetHashCode();
                hashCode ^= (BagContentsJson == null ? 0 : BagContentsJson.GetHashCode());
                return hashCode;
            }

            public bool Equals(DropWorldItem that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool ItemId_equals = ItemId == null ? that.ItemId == null : ItemId.Equals(that.ItemId);
                bool Quantity_equals = Quantity.Equals(that.Quantity);
                bool Floor_equals = Floor.Equals(that.Floor);
                bool PosX_equals = PosX.Equals(that.PosX);
                bool PosY_equals = PosY.Equals(that.PosY);
                bool BagContentsJson_equals = BagContentsJson == null ? that.BagContentsJson == null : BagContentsJson.Equals(that.BagContentsJson);
                return AccountName_equals && CharacterName_equals && ItemId_equals && Quantity_equals && Floor_equals && PosX_equals && PosY_equals && BagContentsJson_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as DropWorldItem;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(DropWorldItem this_, DropWorldItem that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(DropWorldItem this_, DropWorldItem that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<DropWorldItem>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String ItemIdRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 QuantityRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 PosXRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 PosYRW = new();
                internal static readonly SpacetimeDB.BSATN.String BagContentsJsonRW = new();

                public DropWorldItem Read(System.IO.BinaryReader reader)
                {
                    var result = new DropWorldItem();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(System.IO.BinaryWriter writer, DropWorldItem value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<DropWorldItem>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("character_name", CharacterNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("item_id", ItemIdRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("quantity", QuantityRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("floor", FloorRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("pos_x", PosXRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("pos_y", PosYRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("bag_contents_json", BagContentsJsonRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<DropWorldItem>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }
    }
}
