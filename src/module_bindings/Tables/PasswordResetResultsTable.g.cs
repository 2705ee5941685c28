using SpacetimeDB;

namespace SpacetimeDB.Types
{
    public sealed class PasswordResetResultsCols
    {
        public Col<PasswordResetResultRow, string> AttemptKey { get; }
        public Col<PasswordResetResultRow, string> SenderIdentity { get; }
        public Col<PasswordResetResultRow, string> Email { get; }
        public Col<PasswordResetResultRow, string> Status { get; }
        public Col<PasswordResetResultRow, string> Message { get; }
        public Col<PasswordResetResultRow, ulong> UpdatedAtUnix { get; }

        public PasswordResetResultsCols(string tableName)
        {
            AttemptKey = new Col<PasswordResetResultRow, string>(tableName, "attempt_key");
            SenderIdentity = new Col<PasswordResetResultRow, string>(tableName, "sender_identity");
            Email = new Col<PasswordResetResultRow, string>(tableName, "email");
            Status = new Col<PasswordResetResultRow, string>(tableName, "status");
            Message = new Col<PasswordResetResultRow, string>(tableName, "message");
            UpdatedAtUnix = new Col<PasswordResetResultRow, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class PasswordResetResultsIxCols
    {
        public IxCol<PasswordResetResultRow, string> AttemptKey { get; }

        public PasswordResetResultsIxCols(string tableName)
        {
            AttemptKey = new IxCol<PasswordResetResultRow, string>(tableName, "attempt_key");
        }
    }
}
