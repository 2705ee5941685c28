using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class TransferWorldBagSlotToInventory
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                BagWorldItemId = BSATN.BagWorldItemIdRW.Read(reader);
                SlotIndex = BSATN.SlotIndexRW.Read(reader);
                Quantity = BSATN.QuantityRW.Read(reader);
                TargetContainerPathJson = BSATN.TargetContainerPathJsonRW.Read(reader);
                TargetSlotIndex = BSATN.TargetSlotIndexRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.BagWorldItemIdRW.Write(writer, BagWorldItemId);
                BSATN.SlotIndexRW.Write(writer, SlotIndex);
                BSATN.QuantityRW.Write(writer, Quantity);
                BSATN.TargetContainerPathJsonRW.Write(writer, TargetContainerPathJson);
                BSATN.TargetSlotIndexRW.Write(writer, TargetSlotIndex);
            }
        }
    }
}
