using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class AccountAuth
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            AccountLookupKey = BSATN.AccountLookupKeyRW.Read(reader);
            PasswordSalt = BSATN.PasswordSaltRW.Read(reader);
            PasswordIterations = BSATN.PasswordIterationsRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.AccountLookupKeyRW.Write(writer, AccountLookupKey);
            BSATN.PasswordSaltRW.Write(writer, PasswordSalt);
            BSATN.PasswordIterationsRW.Write(writer, PasswordIterations);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
