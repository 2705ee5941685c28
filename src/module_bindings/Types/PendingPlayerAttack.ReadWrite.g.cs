using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class PendingPlayerAttack
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            PendingId = BSATN.PendingIdRW.Read(reader);
            PendingAttackKey = BSATN.PendingAttackKeyRW.Read(reader);
            AttackerPresenceKey = BSATN.AttackerPresenceKeyRW.Read(reader);
            AttackerAccountName = BSATN.AttackerAccountNameRW.Read(reader);
            AttackerCharacterName = BSATN.AttackerCharacterNameRW.Read(reader);
            EnemyKey = BSATN.EnemyKeyRW.Read(reader);
            AttackDirX = BSATN.AttackDirXRW.Read(reader);
            AttackDirY = BSATN.AttackDirYRW.Read(reader);
            ScheduledAt = BSATN.ScheduledAtRW.Read(reader);
            AcceptedAttackUnixMs = BSATN.AcceptedAttackUnixMsRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.PendingIdRW.Write(writer, PendingId);
            BSATN.PendingAttackKeyRW.Write(writer, PendingAttackKey);
            BSATN.AttackerPresenceKeyRW.Write(writer, AttackerPresenceKey);
            BSATN.AttackerAccountNameRW.Write(writer, AttackerAccountName);
            BSATN.AttackerCharacterNameRW.Write(writer, AttackerCharacterName);
            BSATN.EnemyKeyRW.Write(writer, EnemyKey);
            BSATN.AttackDirXRW.Write(writer, AttackDirX);
            BSATN.AttackDirYRW.Write(writer, AttackDirY);
            BSATN.ScheduledAtRW.Write(writer, ScheduledAt);
            BSATN.AcceptedAttackUnixMsRW.Write(writer, AcceptedAttackUnixMs);
        }
    }
}
