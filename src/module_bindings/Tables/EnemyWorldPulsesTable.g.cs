using SpacetimeDB;

namespace SpacetimeDB.Types
{
    public sealed class EnemyWorldPulsesCols
    {
        public Col<EnemyWorldPulse, ulong> PulseId { get; }
        public Col<EnemyWorldPulse, ScheduleAt> ScheduledAt { get; }

        public EnemyWorldPulsesCols(string tableName)
        {
            PulseId = new Col<EnemyWorldPulse, ulong>(tableName, "pulse_id");
            ScheduledAt = new Col<EnemyWorldPulse, ScheduleAt>(tableName, "scheduled_at");
        }
    }

    public sealed class EnemyWorldPulsesIxCols
    {
        public IxCol<EnemyWorldPulse, ulong> PulseId { get; }

        public EnemyWorldPulsesIxCols(string tableName)
        {
            PulseId = new IxCol<EnemyWorldPulse, ulong>(tableName, "pulse_id");
        }
    }
}
