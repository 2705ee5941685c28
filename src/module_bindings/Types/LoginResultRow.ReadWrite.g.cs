using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class LoginResultRow
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            AttemptKey = BSATN.AttemptKeyRW.Read(reader);
            SenderIdentity = BSATN.SenderIdentityRW.Read(reader);
            AccountLookupKey = BSATN.AccountLookupKeyRW.Read(reader);
            Status = BSATN.StatusRW.Read(reader);
            Message = BSATN.MessageRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.AttemptKeyRW.Write(writer, AttemptKey);
            BSATN.SenderIdentityRW.Write(writer, SenderIdentity);
            BSATN.AccountLookupKeyRW.Write(writer, AccountLookupKey);
            BSATN.StatusRW.Write(writer, Status);
            BSATN.MessageRW.Write(writer, Message);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
