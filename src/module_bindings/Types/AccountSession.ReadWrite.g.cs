using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class AccountSession
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            AccountName = BSATN.AccountNameRW.Read(reader);
            SessionToken = BSATN.SessionTokenRW.Read(reader);
            SenderIdentity = BSATN.SenderIdentityRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.AccountNameRW.Write(writer, AccountName);
            BSATN.SessionTokenRW.Write(writer, SessionToken);
            BSATN.SenderIdentityRW.Write(writer, SenderIdentity);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
