using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class OnlinePlayer
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            PresenceKey = BSATN.PresenceKeyRW.Read(reader);
            AccountName = BSATN.AccountNameRW.Read(reader);
            CharacterName = BSATN.CharacterNameRW.Read(reader);
            Floor = BSATN.FloorRW.Read(reader);
            PosX = BSATN.PosXRW.Read(reader);
            PosY = BSATN.PosYRW.Read(reader);
            FacingDir = BSATN.FacingDirRW.Read(reader);
            IsMoving = BSATN.IsMovingRW.Read(reader);
            VelX = BSATN.VelXRW.Read(reader);
            VelY = BSATN.VelYRW.Read(reader);
            SelfCombatEffectsEnabled = BSATN.SelfCombatEffectsEnabledRW.Read(reader);
            SelfDamageNumbersEnabled = BSATN.SelfDamageNumbersEnabledRW.Read(reader);
            RemoteCombatEffectsEnabled = BSATN.RemoteCombatEffectsEnabledRW.Read(reader);
            RemoteDamageNumbersEnabled = BSATN.RemoteDamageNumbersEnabledRW.Read(reader);
            SelfFootstepsEnabled = BSATN.SelfFootstepsEnabledRW.Read(reader);
            RemoteFootstepsEnabled = BSATN.RemoteFootstepsEnabledRW.Read(reader);
            SelfAttackEnabled = BSATN.SelfAttackEnabledRW.Read(reader);
            RemoteAttackEnabled = BSATN.RemoteAttackEnabledRW.Read(reader);
            LastPlayerAttackUnixMs = BSATN.LastPlayerAttackUnixMsRW.Read(reader);
            EngagedEnemyKey = BSATN.EngagedEnemyKeyRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.PresenceKeyRW.Write(writer, PresenceKey);
            BSATN.AccountNameRW.Write(writer, AccountName);
            BSATN.CharacterNameRW.Write(writer, CharacterName);
            BSATN.FloorRW.Write(writer, Floor);
            BSATN.PosXRW.Write(writer, PosX);
            BSATN.PosYRW.Write(writer, PosY);
            BSATN.FacingDirRW.Write(writer, FacingDir);
            BSATN.IsMovingRW.Write(writer, IsMoving);
            BSATN.VelXRW.Write(writer, VelX);
            BSATN.VelYRW.Write(writer, VelY);
            BSATN.SelfCombatEffectsEnabledRW.Write(writer, SelfCombatEffectsEnabled);
            BSATN.SelfDamageNumbersEnabledRW.Write(writer, SelfDamageNumbersEnabled);
            BSATN.RemoteCombatEffectsEnabledRW.Write(writer, RemoteCombatEffectsEnabled);
            BSATN.RemoteDamageNumbersEnabledRW.Write(writer, RemoteDamageNumbersEnabled);
            BSATN.SelfFootstepsEnabledRW.Write(writer, SelfFootstepsEnabled);
            BSATN.RemoteFootstepsEnabledRW.Write(writer, RemoteFootstepsEnabled);
            BSATN.SelfAttackEnabledRW.Write(writer, SelfAttackEnabled);
            BSATN.RemoteAttackEnabledRW.Write(writer, RemoteAttackEnabled);
            BSATN.LastPlayerAttackUnixMsRW.Write(writer, LastPlayerAttackUnixMs);
            BSATN.EngagedEnemyKeyRW.Write(writer, EngagedEnemyKey);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
