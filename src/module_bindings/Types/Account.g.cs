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
    public sealed partial class Account : IEquatable<Account>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "account_name")]
        public string AccountName;
        [DataMember(Name = "password_hash")]
        public string PasswordHash;
        [DataMember(Name = "created_at_unix")]
        public ulong CreatedAtUnix;
        [DataMember(Name = "password_salt")]
        public string PasswordSalt;
        [DataMember(Name = "password_iterations")]
        public uint PasswordIterations;
        [DataMember(Name = "email")]
        public string Email;
        [DataMember(Name = "email_verified")]
        public bool EmailVerified;

        public Account(
            string AccountName,
            string PasswordHash,
            ulong CreatedAtUnix,
            string PasswordSalt,
            uint PasswordIterations,
            string Email,
            bool EmailVerified
        )
        {
            this.AccountName = AccountName;
            this.PasswordHash = PasswordHash;
            this.CreatedAtUnix = CreatedAtUnix;
            this.PasswordSalt = PasswordSalt;
            this.PasswordIterations = PasswordIterations;
            this.Email = Email;
            this.EmailVerified = EmailVerified;
        }

        public Account()
        {
            this.AccountName = "";
            this.PasswordHash = "";
            this.PasswordSalt = "";
            this.Email = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        public override string ToString() => $"Account {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, PasswordHash = {SpacetimeDB.BSATN.StringUtil.GenericToString(PasswordHash)}, CreatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAtUnix)}, PasswordSalt = {SpacetimeDB.BSATN.StringUtil.GenericToString(PasswordSalt)}, PasswordIterations = {SpacetimeDB.BSATN.StringUtil.GenericToString(PasswordIterations)}, Email = {SpacetimeDB.BSATN.StringUtil.GenericToString(Email)}, EmailVerified = {SpacetimeDB.BSATN.StringUtil.GenericToString(EmailVerified)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<Account>
        {
            internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String PasswordHashRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CreatedAtUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.String PasswordSaltRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 PasswordIterationsRW = new();
            internal static readonly SpacetimeDB.BSATN.String EmailRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool EmailVerifiedRW = new();

            public Account Read(System.IO.BinaryReader reader)
            {
                var value = new Account();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, Account value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Account>(typeRef => new AlgebraicType.Product(new AggregateElement[] {
                new(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                new(nameof(PasswordHash), PasswordHashRW.GetAlgebraicType(registrar)),
                new(nameof(CreatedAtUnix), CreatedAtUnixRW.GetAlgebraicType(registrar)),
                new(nameof(PasswordSalt), PasswordSaltRW.GetAlgebraicType(registrar)),
                new(nameof(PasswordIterations), PasswordIterationsRW.GetAlgebraicType(registrar)),
                new(nameof(Email), EmailRW.GetAlgebraicType(registrar)),
                new(nameof(EmailVerified), EmailVerifiedRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Account>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override int GetHashCode()
        {
            int hashCode = AccountName == null ? 0 : AccountName.GetHashCode();
            hashCode ^= PasswordHash == null ? 0 : PasswordHash.GetHashCode();
            hashCode ^= CreatedAtUnix.GetHashCode();
            hashCode ^= PasswordSalt == null ? 0 : PasswordSalt.GetHashCode();
            hashCode ^= PasswordIterations.GetHashCode();
            hashCode ^= Email == null ? 0 : Email.GetHashCode();
            hashCode ^= EmailVerified.GetHashCode();
            return hashCode;
        }

        public bool Equals(Account? that)
        {
            if (that is null)
                return false;
            return string.Equals(AccountName, that.AccountName)
                && string.Equals(PasswordHash, that.PasswordHash)
                && CreatedAtUnix.Equals(that.CreatedAtUnix)
                && string.Equals(PasswordSalt, that.PasswordSalt)
                && PasswordIterations.Equals(that.PasswordIterations)
                && string.Equals(Email, that.Email)
                && EmailVerified.Equals(that.EmailVerified);
        }
        public override bool Equals(object? that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as Account;
            if (that_ is null)
            {
                return false;
            }
            return Equals(that_);
        }
        public static bool operator ==(Account? this_, Account? that)
        {
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        public static bool operator !=(Account? this_, Account? that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
