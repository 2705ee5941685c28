using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class MutateCharacterInventory
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                RemoveItemsJson = BSATN.RemoveItemsJsonRW.Read(reader);
                AddItemsJson = BSATN.AddItemsJsonRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.RemoveItemsJsonRW.Write(writer, RemoveItemsJson);
                BSATN.AddItemsJsonRW.Write(writer, AddItemsJson);
            }
        }
    }
}
