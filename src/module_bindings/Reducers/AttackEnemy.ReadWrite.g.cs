using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class AttackEnemy
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                EnemyKey = BSATN.EnemyKeyRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.EnemyKeyRW.Write(writer, EnemyKey);
            }
        }
    }
}
