using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class RegisterCharacterQuestInteraction
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                InteractionId = BSATN.InteractionIdRW.Read(reader);
                InteractionMetaKey = BSATN.InteractionMetaKeyRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.InteractionIdRW.Write(writer, InteractionId);
                BSATN.InteractionMetaKeyRW.Write(writer, InteractionMetaKey);
            }
        }
    }
}
