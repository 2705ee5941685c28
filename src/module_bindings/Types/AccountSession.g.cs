#nullable enable

using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
using System.Runtime.InteropServices;
using Random = System.Random;

namespace SpacetimeDB.Types
{
    [StructLayout(LayoutKind.Auto)]
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class AccountSession : IEquatable<AccountSession>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "account_name")]
        public string AccountName;
        [DataMember(Name = "session_token")]
        public string SessionToken;
        [DataMember(Name = "sender_identity")]
        public string SenderIdentity;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;

        public AccountSession(
            string AccountName,
            string SessionToken,
            string SenderIdentity,
            ulong UpdatedAtUnix
        )
        {
            this.AccountName = AccountName;
            this.SessionToken = SessionToken;
            this.SenderIdentity = SenderIdentity;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public AccountSession()
        {
            this.AccountName = "";
            this.SessionToken = "";
            this.SenderIdentity = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        public override string ToString() => $"AccountSession {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, SessionToken = {SpacetimeDB.BSATN.StringUtil.GenericToString(SessionToken)}, SenderIdentity = {SpacetimeDB.BSATN.StringUtil.GenericToString(SenderIdentity)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<AccountSession>
        {
            internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String SessionTokenRW = new();
            internal static readonly SpacetimeDB.BSATN.String SenderIdentityRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public AccountSession Read(System.IO.BinaryReader reader)
            {
                var value = new AccountSession();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, AccountSession value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<AccountSession>(typeRef => new AlgebraicType.Product(new AggregateElement[] {
                new(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                new(nameof(SessionToken), SessionTokenRW.GetAlgebraicType(registrar)),
                new(nameof(SenderIdentity), SenderIdentityRW.GetAlgebraicType(registrar)),
                new(nameof(UpdatedAtUnix), UpdatedAtUnixRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<AccountSession>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override int GetHashCode()
        {
            int hashCode = AccountName == null ? 0 : AccountName.GetHashCode();
            hashCode ^= SessionToken == null ? 0 : SessionToken.GetHashCode();
            hashCode ^= SenderIdentity == null ? 0 : SenderIdentity.GetHashCode();
            hashCode ^= UpdatedAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(AccountSession? that)
        {
            if (that is null)
                return false;
            return string.Equals(AccountName, that.AccountName)
                && string.Equals(SessionToken, that.SessionToken)
                && string.Equals(SenderIdentity, that.SenderIdentity)
                && UpdatedAtUnix.Equals(that.UpdatedAtUnix);
        }
        public override bool Equals(object? that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as AccountSession;
            if (that_ is null)
            {
                return false;
            }
            return Equals(that_);
        }
        public static bool operator ==(AccountSession? this_, AccountSession? that)
        {
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        public static bool operator !=(AccountSession? this_, AccountSession? that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
