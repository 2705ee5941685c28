using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class PlayerCorpseRow
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            CorpseId = BSATN.CorpseIdRW.Read(reader);
            AccountName = BSATN.AccountNameRW.Read(reader);
            CharacterName = BSATN.CharacterNameRW.Read(reader);
            Floor = BSATN.FloorRW.Read(reader);
            PosX = BSATN.PosXRW.Read(reader);
            PosY = BSATN.PosYRW.Read(reader);
            CreatedAtUnix = BSATN.CreatedAtUnixRW.Read(reader);
            ExpiresAtUnix = BSATN.ExpiresAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.CorpseIdRW.Write(writer, CorpseId);
            BSATN.AccountNameRW.Write(writer, AccountName);
            BSATN.CharacterNameRW.Write(writer, CharacterName);
            BSATN.FloorRW.Write(writer, Floor);
            BSATN.PosXRW.Write(writer, PosX);
            BSATN.PosYRW.Write(writer, PosY);
            BSATN.CreatedAtUnixRW.Write(writer, CreatedAtUnix);
            BSATN.ExpiresAtUnixRW.Write(writer, ExpiresAtUnix);
        }
    }
}
