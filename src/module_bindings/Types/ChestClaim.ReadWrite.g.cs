using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class ChestClaim
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            ClaimKey = BSATN.ClaimKeyRW.Read(reader);
            AccountName = BSATN.AccountNameRW.Read(reader);
            CharacterName = BSATN.CharacterNameRW.Read(reader);
            ChestId = BSATN.ChestIdRW.Read(reader);
            ClaimedAtUnix = BSATN.ClaimedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.ClaimKeyRW.Write(writer, ClaimKey);
            BSATN.AccountNameRW.Write(writer, AccountName);
            BSATN.CharacterNameRW.Write(writer, CharacterName);
            BSATN.ChestIdRW.Write(writer, ChestId);
            BSATN.ClaimedAtUnixRW.Write(writer, ClaimedAtUnix);
        }
    }
}
