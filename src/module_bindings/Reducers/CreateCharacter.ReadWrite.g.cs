using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class CreateCharacter
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                ClassId = BSATN.ClassIdRW.Read(reader);
                BodyTypeId = BSATN.BodyTypeIdRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.ClassIdRW.Write(writer, ClassId);
                BSATN.BodyTypeIdRW.Write(writer, BodyTypeId);
            }
        }
    }
}
