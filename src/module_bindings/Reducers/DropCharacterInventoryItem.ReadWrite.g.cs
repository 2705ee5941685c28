using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class DropCharacterInventoryItem
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                SourceContainerPathJson = BSATN.SourceContainerPathJsonRW.Read(reader);
                SourceSlotIndex = BSATN.SourceSlotIndexRW.Read(reader);
                Quantity = BSATN.QuantityRW.Read(reader);
                Floor = BSATN.FloorRW.Read(reader);
                PosX = BSATN.PosXRW.Read(reader);
                PosY = BSATN.PosYRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.SourceContainerPathJsonRW.Write(writer, SourceContainerPathJson);
                BSATN.SourceSlotIndexRW.Write(writer, SourceSlotIndex);
                BSATN.QuantityRW.Write(writer, Quantity);
                BSATN.FloorRW.Write(writer, Floor);
                BSATN.PosXRW.Write(writer, PosX);
                BSATN.PosYRW.Write(writer, PosY);
            }

            public bool Equals(DropCharacterInventoryItem that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool SourceContainerPathJson_equals = SourceContainerPathJson == null ? that.SourceContainerPathJson == null : SourceContainerPathJson.Equals(that.SourceContainerPathJson);
                bool SourceSlotIndex_equals = SourceSlotIndex.Equals(that.SourceSlotIndex);
                bool Quantity_equals = Quantity.Equals(that.Quantity);
                bool Floor_equals = Floor.Equals(that.Floor);
                bool PosX_equals = PosX.Equals(that.PosX);
                bool PosY_equals = PosY.Equals(that.PosY);
                return AccountName_equals && CharacterName_equals && SourceContainerPathJson_equals && SourceSlotIndex_equals && Quantity_equals && Floor_equals && PosX_equals && PosY_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as DropCharacterInventoryItem;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(DropCharacterInventoryItem this_, DropCharacterInventoryItem that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(DropCharacterInventoryItem this_, DropCharacterInventoryItem that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<DropCharacterInventoryItem>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String SourceContainerPathJsonRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 SourceSlotIndexRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 QuantityRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 PosXRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 PosYRW = new();

                public DropCharacterInventoryItem Read(System.IO.BinaryReader reader)
                {
                    var result = new DropCharacterInventoryItem();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(System.IO.BinaryWriter writer, DropCharacterInventoryItem value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<DropCharacterInventoryItem>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("character_name", CharacterNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("source_container_path_json", SourceContainerPathJsonRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("source_slot_index", SourceSlotIndexRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("quantity", QuantityRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("floor", FloorRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("pos_x", PosXRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("pos_y", PosYRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<DropCharacterInventoryItem>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }
    }
}
