using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class PasswordResetToken
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            TokenHash = BSATN.TokenHashRW.Read(reader);
            AccountName = BSATN.AccountNameRW.Read(reader);
            ExpiresAtUnix = BSATN.ExpiresAtUnixRW.Read(reader);
            CreatedAtUnix = BSATN.CreatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.TokenHashRW.Write(writer, TokenHash);
            BSATN.AccountNameRW.Write(writer, AccountName);
            BSATN.ExpiresAtUnixRW.Write(writer, ExpiresAtUnix);
            BSATN.CreatedAtUnixRW.Write(writer, CreatedAtUnix);
        }
    }
}
