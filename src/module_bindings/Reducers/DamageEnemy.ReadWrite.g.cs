using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class DamageEnemy
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                EnemyKey = BSATN.EnemyKeyRW.Read(reader);
                Damage = BSATN.DamageRW.Read(reader);
                RespawnSeconds = BSATN.RespawnSecondsRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.EnemyKeyRW.Write(writer, EnemyKey);
                BSATN.DamageRW.Write(writer, Damage);
                BSATN.RespawnSecondsRW.Write(writer, RespawnSeconds);
            }
        }
    }
}
