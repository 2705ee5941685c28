using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class MoveWorldItem
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                WorldItemId = BSATN.WorldItemIdRW.Read(reader);
                PosX = BSATN.PosXRW.Read(reader);
                PosY = BSATN.PosYRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.WorldItemIdRW.Write(writer, WorldItemId);
                BSATN.PosXRW.Write(writer, PosX);
                BSATN.PosYRW.Write(writer, PosY);
            }
        }
    }
}
