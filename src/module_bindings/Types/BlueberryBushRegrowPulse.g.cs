#nullable enable

namespace SpacetimeDB.Types;

using System.Runtime.Serialization;
using SpacetimeDB;

[SpacetimeDB.Type]
[DataContract]
public sealed partial class BlueberryBushRegrowPulse
{
    [DataMember(Name = "pulse_id")]
    public ulong PulseId;
    [DataMember(Name = "scheduled_at")]
    public ScheduleAt ScheduledAt;

    public BlueberryBushRegrowPulse(ulong PulseId, ScheduleAt ScheduledAt)
    {
        this.PulseId = PulseId;
        this.ScheduledAt = ScheduledAt;
    }

    public BlueberryBushRegrowPulse()
    {
        this.ScheduledAt = null!;
    }
}
