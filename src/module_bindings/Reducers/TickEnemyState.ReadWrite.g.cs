using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class TickEnemyState
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                EnemyKey = BSATN.EnemyKeyRW.Read(reader);
                PosX = BSATN.PosXRW.Read(reader);
                PosY = BSATN.PosYRW.Read(reader);
                FacingDir = BSATN.FacingDirRW.Read(reader);
                IsMoving = BSATN.IsMovingRW.Read(reader);
                VelX = BSATN.VelXRW.Read(reader);
                VelY = BSATN.VelYRW.Read(reader);
                CurrentHp = BSATN.CurrentHpRW.Read(reader);
                MaxHp = BSATN.MaxHpRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.EnemyKeyRW.Write(writer, EnemyKey);
                BSATN.PosXRW.Write(writer, PosX);
                BSATN.PosYRW.Write(writer, PosY);
                BSATN.FacingDirRW.Write(writer, FacingDir);
                BSATN.IsMovingRW.Write(writer, IsMoving);
                BSATN.VelXRW.Write(writer, VelX);
                BSATN.VelYRW.Write(writer, VelY);
                BSATN.CurrentHpRW.Write(writer, CurrentHp);
                BSATN.MaxHpRW.Write(writer, MaxHp);
            }
        }
    }
}
