using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class CreateAccount
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                Email = BSATN.EmailRW.Read(reader);
                PasswordPlain = BSATN.PasswordPlainRW.Read(reader);
                PasswordHash = BSATN.PasswordHashRW.Read(reader);
                PasswordSalt = BSATN.PasswordSaltRW.Read(reader);
                PasswordIterations = BSATN.PasswordIterationsRW.Read(reader);
                AccountLookupKey = BSATN.AccountLookupKeyRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.EmailRW.Write(writer, Email);
                BSATN.PasswordPlainRW.Write(writer, PasswordPlain);
                BSATN.PasswordHashRW.Write(writer, PasswordHash);
                BSATN.PasswordSaltRW.Write(writer, PasswordSalt);
                BSATN.PasswordIterationsRW.Write(writer, PasswordIterations);
                BSATN.AccountLookupKeyRW.Write(writer, AccountLookupKey);
            }
        }
    }
}
