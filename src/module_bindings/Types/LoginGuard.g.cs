#nullable enable

using System;
using System.Runtime.Serialization;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class LoginGuard : IEquatable<LoginGuard>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "attempt_key")]
        public string AttemptKey;
        [DataMember(Name = "sender_identity")]
        public string SenderIdentity;
        [DataMember(Name = "account_name")]
        public string AccountName;
        [DataMember(Name = "attempt_count")]
        public uint AttemptCount;
        [DataMember(Name = "window_start_unix")]
        public ulong WindowStartUnix;
        [DataMember(Name = "lock_until_unix")]
        public ulong LockUntilUnix;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;

        public LoginGuard(
            string AttemptKey,
            string SenderIdentity,
            string AccountName,
            uint AttemptCount,
            ulong WindowStartUnix,
            ulong LockUntilUnix,
            ulong UpdatedAtUnix
        )
        {
            this.AttemptKey = AttemptKey;
            this.SenderIdentity = SenderIdentity;
            this.AccountName = AccountName;
            this.AttemptCount = AttemptCount;
            this.WindowStartUnix = WindowStartUnix;
            this.LockUntilUnix = LockUntilUnix;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public LoginGuard()
        {
            AttemptKey = "";
            SenderIdentity = "";
            AccountName = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"LoginGuard {{ AttemptKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(AttemptKey)}, SenderIdentity = {SpacetimeDB.BSATN.StringUtil.GenericToString(SenderIdentity)}, AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, AttemptCount = {SpacetimeDB.BSATN.StringUtil.GenericToString(AttemptCount)}, WindowStartUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(WindowStartUnix)}, LockUntilUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(LockUntilUnix)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<LoginGuard>
        {
            internal static readonly SpacetimeDB.BSATN.String AttemptKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String SenderIdentityRW = new();
            internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 AttemptCountRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 WindowStartUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 LockUntilUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public LoginGuard Read(System.IO.BinaryReader reader)
            {
                var value = new LoginGuard();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, LoginGuard value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                registrar.RegisterType<LoginGuard>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new(nameof(AttemptKey), AttemptKeyRW.GetAlgebraicType(registrar)),
                    new(nameof(SenderIdentity), SenderIdentityRW.GetAlgebraicType(registrar)),
                    new(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                    new(nameof(AttemptCount), AttemptCountRW.GetAlgebraicType(registrar)),
                    new(nameof(WindowStartUnix), WindowStartUnixRW.GetAlgebraicType(registrar)),
                    new(nameof(LockUntilUnix), LockUntilUnixRW.GetAlgebraicType(registrar)),
                    new(nameof(UpdatedAtUnix), UpdatedAtUnixRW.GetAlgebraicType(registrar))
                }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<LoginGuard>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= AttemptKey == null ? 0 : AttemptKey.GetHashCode();
            hashCode ^= SenderIdentity == null ? 0 : SenderIdentity.GetHashCode();
            hashCode ^= AccountName == null ? 0 : AccountName.GetHashCode();
            hashCode ^= AttemptCount.GetHashCode();
            hashCode ^= WindowStartUnix.GetHashCode();
            hashCode ^= LockUntilUnix.GetHashCode();
            hashCode ^= UpdatedAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(LoginGuard that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            return
                (AttemptKey == null ? that.AttemptKey == null : AttemptKey.Equals(that.AttemptKey)) &&
                (SenderIdentity == null ? that.SenderIdentity == null : SenderIdentity.Equals(that.SenderIdentity)) &&
                (AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName)) &&
                AttemptCount.Equals(that.AttemptCount) &&
                WindowStartUnix.Equals(that.WindowStartUnix) &&
                LockUntilUnix.Equals(that.LockUntilUnix) &&
                UpdatedAtUnix.Equals(that.UpdatedAtUnix);
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as LoginGuard;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator==(LoginGuard this_, LoginGuard that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator!=(LoginGuard this_, LoginGuard that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
