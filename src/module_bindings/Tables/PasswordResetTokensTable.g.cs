using SpacetimeDB;

namespace SpacetimeDB.Types
{
    public sealed class PasswordResetTokensCols
    {
        public Col<PasswordResetToken, string> TokenHash { get; }
        public Col<PasswordResetToken, string> AccountName { get; }
        public Col<PasswordResetToken, ulong> ExpiresAtUnix { get; }
        public Col<PasswordResetToken, ulong> CreatedAtUnix { get; }

        public PasswordResetTokensCols(string tableName)
        {
            TokenHash = new Col<PasswordResetToken, string>(tableName, "token_hash");
            AccountName = new Col<PasswordResetToken, string>(tableName, "account_name");
            ExpiresAtUnix = new Col<PasswordResetToken, ulong>(tableName, "expires_at_unix");
            CreatedAtUnix = new Col<PasswordResetToken, ulong>(tableName, "created_at_unix");
        }
    }

    public sealed class PasswordResetTokensIxCols
    {
        public IxCol<PasswordResetToken, string> TokenHash { get; }

        public PasswordResetTokensIxCols(string tableName)
        {
            TokenHash = new IxCol<PasswordResetToken, string>(tableName, "token_hash");
        }
    }
}
