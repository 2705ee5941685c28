#nullable enable

using System;
using System.Runtime.Serialization;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class LoginResultRow : IEquatable<LoginResultRow>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        public LoginResultRow(
            string AttemptKey,
            string SenderIdentity,
            string AccountLookupKey,
            string Status,
            string Message,
            ulong UpdatedAtUnix
        )
        {
            this.AttemptKey = AttemptKey;
            this.SenderIdentity = SenderIdentity;
            this.AccountLookupKey = AccountLookupKey;
            this.Status = Status;
            this.Message = Message;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public LoginResultRow()
        {
            this.AttemptKey = "";
            this.SenderIdentity = "";
            this.AccountLookupKey = "";
            this.Status = "";
            this.Message = "";
        }

        [DataMember(Name = "attempt_key")]
        public string AttemptKey;
        [DataMember(Name = "sender_identity")]
        public string SenderIdentity;
        [DataMember(Name = "account_lookup_key")]
        public string AccountLookupKey;
        [DataMember(Name = "status")]
        public string Status;
        [DataMember(Name = "message")]
        public string Message;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() =>
            $"LoginResultRow {{ AttemptKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(AttemptKey)}, SenderIdentity = {SpacetimeDB.BSATN.StringUtil.GenericToString(SenderIdentity)}, AccountLookupKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountLookupKey)}, Status = {SpacetimeDB.BSATN.StringUtil.GenericToString(Status)}, Message = {SpacetimeDB.BSATN.StringUtil.GenericToString(Message)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<LoginResultRow>
        {
            internal static readonly SpacetimeDB.BSATN.String AttemptKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String SenderIdentityRW = new();
            internal static readonly SpacetimeDB.BSATN.String AccountLookupKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String StatusRW = new();
            internal static readonly SpacetimeDB.BSATN.String MessageRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public LoginResultRow Read(System.IO.BinaryReader reader)
            {
                LoginResultRow result = new();
                result.ReadFields(reader);
                return result;
            }
            public void Write(System.IO.BinaryWriter writer, LoginResultRow value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<LoginResultRow>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[] {
                new(nameof(AttemptKey), AttemptKeyRW.GetAlgebraicType(registrar)),
                new(nameof(SenderIdentity), SenderIdentityRW.GetAlgebraicType(registrar)),
                new(nameof(AccountLookupKey), AccountLookupKeyRW.GetAlgebraicType(registrar)),
                new(nameof(Status), StatusRW.GetAlgebraicType(registrar)),
                new(nameof(Message), MessageRW.GetAlgebraicType(registrar)),
                new(nameof(UpdatedAtUnix), UpdatedAtUnixRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<LoginResultRow>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public bool Equals(LoginResultRow? that)
        {
            if (that == null)
                return false;
            var that_AttemptKey = that.AttemptKey;
            var that_SenderIdentity = that.SenderIdentity;
            var that_AccountLookupKey = that.AccountLookupKey;
            var that_Status = that.Status;
            var that_Message = that.Message;
            var that_UpdatedAtUnix = that.UpdatedAtUnix;
            return (
                AttemptKey == null ?
                    that_AttemptKey == null :
                    AttemptKey.Equals(that_AttemptKey)
            )
                && (
                SenderIdentity == null ?
                    that_SenderIdentity == null :
                    SenderIdentity.Equals(that_SenderIdentity)
            )
                && (
                AccountLookupKey == null ?
                    that_AccountLookupKey == null :
                    AccountLookupKey.Equals(that_AccountLookupKey)
            )
                && (
                Status == null ?
                    that_Status == null :
                    Status.Equals(that_Status)
            )
                && (
                Message == null ?
                    that_Message == null :
                    Message.Equals(that_Message)
            )
                && UpdatedAtUnix.Equals(that_UpdatedAtUnix);
        }
        
        public override bool Equals(System.Object? that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as LoginResultRow;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public override int GetHashCode()
        {
            
            int hashAttemptKey =
                AttemptKey == null ?
                    0 :
                    AttemptKey.GetHashCode();
            int hashSenderIdentity =
                SenderIdentity == null ?
                    0 :
                    SenderIdentity.GetHashCode();
            int hashAccountLookupKey =
                AccountLookupKey == null ?
                    0 :
                    AccountLookupKey.GetHashCode();
            int hashStatus =
                Status == null ?
                    0 :
                    Status.GetHashCode();
            int hashMessage =
                Message == null ?
                    0 :
                    Message.GetHashCode();
            int hashUpdatedAtUnix = UpdatedAtUnix.GetHashCode();
            return hashAttemptKey ^ hashSenderIdentity ^ hashAccountLookupKey ^ hashStatus ^ hashMessage ^ hashUpdatedAtUnix;
        }
        
        public static bool operator== (LoginResultRow? this_, LoginResultRow? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator!= (LoginResultRow? this_, LoginResultRow? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
