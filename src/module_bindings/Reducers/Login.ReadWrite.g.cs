using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class Login
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                PasswordHash = BSATN.PasswordHashRW.Read(reader);
                AccountLookupKey = BSATN.AccountLookupKeyRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.PasswordHashRW.Write(writer, PasswordHash);
                BSATN.AccountLookupKeyRW.Write(writer, AccountLookupKey);
            }

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"Login {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, PasswordHash = {SpacetimeDB.BSATN.StringUtil.GenericToString(PasswordHash)}, AccountLookupKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountLookupKey)} }}";

            public override int GetHashCode()
            {
                int hashCode = 0;
                hashCode ^= (AccountName == null ? 0 : AccountName.GetHashCode());
                hashCode ^= (PasswordHash == null ? 0 : PasswordHash.GetHashCode());
                hashCode ^= (AccountLookupKey == null ? 0 : AccountLookupKey.GetHashCode());
                return hashCode;
            }
        }
    }
}
