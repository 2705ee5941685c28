using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class EnemyFightingHitCountRow
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            TrackerKey = BSATN.TrackerKeyRW.Read(reader);
            PresenceKey = BSATN.PresenceKeyRW.Read(reader);
            EnemyKey = BSATN.EnemyKeyRW.Read(reader);
            BloodHitCount = BSATN.BloodHitCountRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.TrackerKeyRW.Write(writer, TrackerKey);
            BSATN.PresenceKeyRW.Write(writer, PresenceKey);
            BSATN.EnemyKeyRW.Write(writer, EnemyKey);
            BSATN.BloodHitCountRW.Write(writer, BloodHitCount);
        }
    }
}
