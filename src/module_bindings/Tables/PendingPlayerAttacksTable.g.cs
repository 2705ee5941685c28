using SpacetimeDB;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class PendingPlayerAttacksCols
    {
        public Col<PendingPlayerAttack, ulong> PendingId { get; }
        public Col<PendingPlayerAttack, string> PendingAttackKey { get; }
        public Col<PendingPlayerAttack, string> AttackerPresenceKey { get; }
        public Col<PendingPlayerAttack, string> AttackerAccountName { get; }
        public Col<PendingPlayerAttack, string> AttackerCharacterName { get; }
        public Col<PendingPlayerAttack, string> EnemyKey { get; }
        public Col<PendingPlayerAttack, int> AttackDirX { get; }
        public Col<PendingPlayerAttack, int> AttackDirY { get; }
        public Col<PendingPlayerAttack, ScheduleAt> ScheduledAt { get; }
        public Col<PendingPlayerAttack, long> AcceptedAttackUnixMs { get; }

        public PendingPlayerAttacksCols(string tableName)
        {
            PendingId = new Col<PendingPlayerAttack, ulong>(tableName, "pending_id");
            PendingAttackKey = new Col<PendingPlayerAttack, string>(tableName, "pending_attack_key");
            AttackerPresenceKey = new Col<PendingPlayerAttack, string>(tableName, "attacker_presence_key");
            AttackerAccountName = new Col<PendingPlayerAttack, string>(tableName, "attacker_account_name");
            AttackerCharacterName = new Col<PendingPlayerAttack, string>(tableName, "attacker_character_name");
            EnemyKey = new Col<PendingPlayerAttack, string>(tableName, "enemy_key");
            AttackDirX = new Col<PendingPlayerAttack, int>(tableName, "attack_dir_x");
            AttackDirY = new Col<PendingPlayerAttack, int>(tableName, "attack_dir_y");
            ScheduledAt = new Col<PendingPlayerAttack, ScheduleAt>(tableName, "scheduled_at");
            AcceptedAttackUnixMs = new Col<PendingPlayerAttack, long>(tableName, "accepted_attack_unix_ms");
        }
    }

    public sealed class PendingPlayerAttacksIxCols
    {
        public IxCol<PendingPlayerAttack, ulong> PendingId { get; }

        public PendingPlayerAttacksIxCols(string tableName)
        {
            PendingId = new IxCol<PendingPlayerAttack, ulong>(tableName, "pending_id");
        }
    }
}
