using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class EquipCharacterItem : SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<EquipCharacterItem>
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                ItemId = BSATN.ItemIdRW.Read(reader);
                SlotName = BSATN.SlotNameRW.Read(reader);
                Quantity = BSATN.QuantityRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.ItemIdRW.Write(writer, ItemId);
                BSATN.SlotNameRW.Write(writer, SlotName);
                BSATN.QuantityRW.Write(writer, Quantity);
            }

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"EquipCharacterItem {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, ItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemId)}, SlotName = {SpacetimeDB.BSATN.StringUtil.GenericToString(SlotName)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)} }}";

            public override int GetHashCode()
            {
                int hashCode = 0;
                hashCode ^= (AccountName == null ? 0 : AccountName.GetHashCode());
                hashCode ^= (CharacterName == null ? 0 : CharacterName.GetHashCode());
                hashCode ^= (ItemId == null ? 0 : ItemId.GetHashCode());
                hashCode ^= (SlotName == null ? 0 : SlotName.GetHashCode());
                hashCode ^= Quantity.GetHashCode();
                return hashCode;
            }

            public bool Equals(EquipCharacterItem that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool ItemId_equals = ItemId == null ? that.ItemId == null : ItemId.Equals(that.ItemId);
                bool SlotName_equals = SlotName == null ? that.SlotName == null : SlotName.Equals(that.SlotName);
                bool Quantity_equals = Quantity.Equals(that.Quantity);
                return AccountName_equals && CharacterName_equals && ItemId_equals && SlotName_equals && Quantity_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as EquipCharacterItem;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(EquipCharacterItem this_, EquipCharacterItem that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(EquipCharacterItem this_, EquipCharacterItem that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<EquipCharacterItem>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String ItemIdRW = new();
                internal static readonly SpacetimeDB.BSATN.String SlotNameRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 QuantityRW = new();

                public EquipCharacterItem Read(System.IO.BinaryReader reader)
                {
                    var result = new EquipCharacterItem();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(System.IO.BinaryWriter writer, EquipCharacterItem value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<EquipCharacterItem>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("character_name", CharacterNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("item_id", ItemIdRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("slot_name", SlotNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("quantity", QuantityRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<EquipCharacterItem>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }
    }
}
