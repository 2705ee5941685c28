using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class UpdateEnemyLootBagContents
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                LootBagId = BSATN.LootBagIdRW.Read(reader);
                LootJson = BSATN.LootJsonRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.LootBagIdRW.Write(writer, LootBagId);
                BSATN.LootJsonRW.Write(writer, LootJson);
            }
        }
    }
}
