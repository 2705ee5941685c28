using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class SetOnlinePresenceCombatVfxPreferences
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                SelfCombatEffectsEnabled = BSATN.SelfCombatEffectsEnabledRW.Read(reader);
                SelfDamageNumbersEnabled = BSATN.SelfDamageNumbersEnabledRW.Read(reader);
                RemoteCombatEffectsEnabled = BSATN.RemoteCombatEffectsEnabledRW.Read(reader);
                RemoteDamageNumbersEnabled = BSATN.RemoteDamageNumbersEnabledRW.Read(reader);
                SelfFootstepsEnabled = BSATN.SelfFootstepsEnabledRW.Read(reader);
                RemoteFootstepsEnabled = BSATN.RemoteFootstepsEnabledRW.Read(reader);
                SelfAttackEnabled = BSATN.SelfAttackEnabledRW.Read(reader);
                RemoteAttackEnabled = BSATN.RemoteAttackEnabledRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.SelfCombatEffectsEnabledRW.Write(writer, SelfCombatEffectsEnabled);
                BSATN.SelfDamageNumbersEnabledRW.Write(writer, SelfDamageNumbersEnabled);
                BSATN.RemoteCombatEffectsEnabledRW.Write(writer, RemoteCombatEffectsEnabled);
                BSATN.RemoteDamageNumbersEnabledRW.Write(writer, RemoteDamageNumbersEnabled);
                BSATN.SelfFootstepsEnabledRW.Write(writer, SelfFootstepsEnabled);
                BSATN.RemoteFootstepsEnabledRW.Write(writer, RemoteFootstepsEnabled);
                BSATN.SelfAttackEnabledRW.Write(writer, SelfAttackEnabled);
                BSATN.RemoteAttackEnabledRW.Write(writer, RemoteAttackEnabled);
            }
        }
    }
}
