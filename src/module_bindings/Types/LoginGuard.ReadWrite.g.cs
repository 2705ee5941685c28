using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class LoginGuard
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            AttemptKey = BSATN.AttemptKeyRW.Read(reader);
            SenderIdentity = BSATN.SenderIdentityRW.Read(reader);
            AccountName = BSATN.AccountNameRW.Read(reader);
            AttemptCount = BSATN.AttemptCountRW.Read(reader);
            WindowStartUnix = BSATN.WindowStartUnixRW.Read(reader);
            LockUntilUnix = BSATN.LockUntilUnixRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.AttemptKeyRW.Write(writer, AttemptKey);
            BSATN.SenderIdentityRW.Write(writer, SenderIdentity);
            BSATN.AccountNameRW.Write(writer, AccountName);
            BSATN.AttemptCountRW.Write(writer, AttemptCount);
            BSATN.WindowStartUnixRW.Write(writer, WindowStartUnix);
            BSATN.LockUntilUnixRW.Write(writer, LockUntilUnix);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
