using SpacetimeDB;

namespace SpacetimeDB.Types
{
    public sealed class LoginResultsCols
    {
        public Col<LoginResultRow, string> AttemptKey { get; }
        public Col<LoginResultRow, string> SenderIdentity { get; }
        public Col<LoginResultRow, string> AccountLookupKey { get; }
        public Col<LoginResultRow, string> Status { get; }
        public Col<LoginResultRow, string> Message { get; }
        public Col<LoginResultRow, ulong> UpdatedAtUnix { get; }

        public LoginResultsCols(string tableName)
        {
            AttemptKey = new Col<LoginResultRow, string>(tableName, "attempt_key");
            SenderIdentity = new Col<LoginResultRow, string>(tableName, "sender_identity");
            AccountLookupKey = new Col<LoginResultRow, string>(tableName, "account_lookup_key");
            Status = new Col<LoginResultRow, string>(tableName, "status");
            Message = new Col<LoginResultRow, string>(tableName, "message");
            UpdatedAtUnix = new Col<LoginResultRow, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class LoginResultsIxCols
    {
        public IxCol<LoginResultRow, string> AttemptKey { get; }

        public LoginResultsIxCols(string tableName)
        {
            AttemptKey = new IxCol<LoginResultRow, string>(tableName, "attempt_key");
        }
    }
}
