using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class CharacterFoodTick
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            CharacterId = BSATN.CharacterIdRW.Read(reader);
            ScheduledAt = BSATN.ScheduledAtRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.CharacterIdRW.Write(writer, CharacterId);
            BSATN.ScheduledAtRW.Write(writer, ScheduledAt);
        }
    }
}
