using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class TransferWorldBagSlotToGround
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                BagWorldItemId = BSATN.BagWorldItemIdRW.Read(reader);
                SlotIndex = BSATN.SlotIndexRW.Read(reader);
                Quantity = BSATN.QuantityRW.Read(reader);
                Floor = BSATN.FloorRW.Read(reader);
                PosX = BSATN.PosXRW.Read(reader);
                PosY = BSATN.PosYRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.BagWorldItemIdRW.Write(writer, BagWorldItemId);
                BSATN.SlotIndexRW.Write(writer, SlotIndex);
                BSATN.QuantityRW.Write(writer, Quantity);
                BSATN.FloorRW.Write(writer, Floor);
                BSATN.PosXRW.Write(writer, PosX);
                BSATN.PosYRW.Write(writer, PosY);
            }
        }
    }
}
