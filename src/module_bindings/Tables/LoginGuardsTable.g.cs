using SpacetimeDB;

namespace SpacetimeDB.Types
{
    public sealed class LoginGuardsCols
    {
        public Col<LoginGuard, string> AttemptKey { get; }
        public Col<LoginGuard, string> SenderIdentity { get; }
        public Col<LoginGuard, string> AccountName { get; }
        public Col<LoginGuard, uint> AttemptCount { get; }
        public Col<LoginGuard, ulong> WindowStartUnix { get; }
        public Col<LoginGuard, ulong> LockUntilUnix { get; }
        public Col<LoginGuard, ulong> UpdatedAtUnix { get; }

        public LoginGuardsCols(string tableName)
        {
            AttemptKey = new Col<LoginGuard, string>(tableName, "attempt_key");
            SenderIdentity = new Col<LoginGuard, string>(tableName, "sender_identity");
            AccountName = new Col<LoginGuard, string>(tableName, "account_name");
            AttemptCount = new Col<LoginGuard, uint>(tableName, "attempt_count");
            WindowStartUnix = new Col<LoginGuard, ulong>(tableName, "window_start_unix");
            LockUntilUnix = new Col<LoginGuard, ulong>(tableName, "lock_until_unix");
            UpdatedAtUnix = new Col<LoginGuard, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class LoginGuardsIxCols
    {
        public IxCol<LoginGuard, string> AttemptKey { get; }

        public LoginGuardsIxCols(string tableName)
        {
            AttemptKey = new IxCol<LoginGuard, string>(tableName, "attempt_key");
        }
    }
}
