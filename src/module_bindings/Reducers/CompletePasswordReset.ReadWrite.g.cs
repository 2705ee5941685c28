using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class CompletePasswordReset
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                TokenPlain = BSATN.TokenPlainRW.Read(reader);
                PasswordPlain = BSATN.PasswordPlainRW.Read(reader);
                PasswordHash = BSATN.PasswordHashRW.Read(reader);
                PasswordSalt = BSATN.PasswordSaltRW.Read(reader);
                PasswordIterations = BSATN.PasswordIterationsRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.TokenPlainRW.Write(writer, TokenPlain);
                BSATN.PasswordPlainRW.Write(writer, PasswordPlain);
                BSATN.PasswordHashRW.Write(writer, PasswordHash);
                BSATN.PasswordSaltRW.Write(writer, PasswordSalt);
                BSATN.PasswordIterationsRW.Write(writer, PasswordIterations);
            }
        }
    }
}
