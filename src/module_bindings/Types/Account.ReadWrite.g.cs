using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class Account
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            AccountName = BSATN.AccountNameRW.Read(reader);
            PasswordHash = BSATN.PasswordHashRW.Read(reader);
            CreatedAtUnix = BSATN.CreatedAtUnixRW.Read(reader);
            PasswordSalt = BSATN.PasswordSaltRW.Read(reader);
            PasswordIterations = BSATN.PasswordIterationsRW.Read(reader);
            Email = BSATN.EmailRW.Read(reader);
            EmailVerified = BSATN.EmailVerifiedRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.AccountNameRW.Write(writer, AccountName);
            BSATN.PasswordHashRW.Write(writer, PasswordHash);
            BSATN.CreatedAtUnixRW.Write(writer, CreatedAtUnix);
            BSATN.PasswordSaltRW.Write(writer, PasswordSalt);
            BSATN.PasswordIterationsRW.Write(writer, PasswordIterations);
            BSATN.EmailRW.Write(writer, Email);
            BSATN.EmailVerifiedRW.Write(writer, EmailVerified);
        }
    }
}
