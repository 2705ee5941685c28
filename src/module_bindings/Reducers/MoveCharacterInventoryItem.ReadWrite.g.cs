using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class MoveCharacterInventoryItem
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                SourceContainerPathJson = BSATN.SourceContainerPathJsonRW.Read(reader);
                SourceSlotIndex = BSATN.SourceSlotIndexRW.Read(reader);
                TargetContainerPathJson = BSATN.TargetContainerPathJsonRW.Read(reader);
                TargetSlotIndex = BSATN.TargetSlotIndexRW.Read(reader);
                Quantity = BSATN.QuantityRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.SourceContainerPathJsonRW.Write(writer, SourceContainerPathJson);
                BSATN.SourceSlotIndexRW.Write(writer, SourceSlotIndex);
                BSATN.TargetContainerPathJsonRW.Write(writer, TargetContainerPathJson);
                BSATN.TargetSlotIndexRW.Write(writer, TargetSlotIndex);
                BSATN.QuantityRW.Write(writer, Quantity);
            }
        }
    }
}
