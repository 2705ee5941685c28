using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.Types;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class EnemyWorldPulse : IEquatable<EnemyWorldPulse>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "pulse_id")]
        public ulong PulseId;
        [DataMember(Name = "scheduled_at")]
        public SpacetimeDB.ScheduleAt ScheduledAt;

        public EnemyWorldPulse(
            ulong PulseId,
            SpacetimeDB.ScheduleAt ScheduledAt
        )
        {
            this.PulseId = PulseId;
            this.ScheduledAt = ScheduledAt;
        }

        public EnemyWorldPulse()
        {
            ScheduledAt = null!;
        }
    }
}
