using SpacetimeDB;

namespace SpacetimeDB.Types
{
    public sealed class PasswordResetGuardsCols
    {
        public Col<PasswordResetGuard, string> GuardKey { get; }
        public Col<PasswordResetGuard, uint> AttemptCount { get; }
        public Col<PasswordResetGuard, ulong> WindowStartUnix { get; }
        public Col<PasswordResetGuard, ulong> UpdatedAtUnix { get; }

        public PasswordResetGuardsCols(string tableName)
        {
            GuardKey = new Col<PasswordResetGuard, string>(tableName, "guard_key");
            AttemptCount = new Col<PasswordResetGuard, uint>(tableName, "attempt_count");
            WindowStartUnix = new Col<PasswordResetGuard, ulong>(tableName, "window_start_unix");
            UpdatedAtUnix = new Col<PasswordResetGuard, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class PasswordResetGuardsIxCols
    {
        public IxCol<PasswordResetGuard, string> GuardKey { get; }

        public PasswordResetGuardsIxCols(string tableName)
        {
            GuardKey = new IxCol<PasswordResetGuard, string>(tableName, "guard_key");
        }
    }
}
