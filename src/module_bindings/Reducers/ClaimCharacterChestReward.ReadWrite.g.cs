using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class ClaimCharacterChestReward
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                ChestId = BSATN.ChestIdRW.Read(reader);
                RewardItemsJson = BSATN.RewardItemsJsonRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.ChestIdRW.Write(writer, ChestId);
                BSATN.RewardItemsJsonRW.Write(writer, RewardItemsJson);
            }
        }
    }
}
