using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class MoveWorldBagSlotItem
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                BagWorldItemId = BSATN.BagWorldItemIdRW.Read(reader);
                SourceSlotIndex = BSATN.SourceSlotIndexRW.Read(reader);
                TargetSlotIndex = BSATN.TargetSlotIndexRW.Read(reader);
                Quantity = BSATN.QuantityRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.BagWorldItemIdRW.Write(writer, BagWorldItemId);
                BSATN.SourceSlotIndexRW.Write(writer, SourceSlotIndex);
                BSATN.TargetSlotIndexRW.Write(writer, TargetSlotIndex);
                BSATN.QuantityRW.Write(writer, Quantity);
            }
        }
    }
}
