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
    public sealed partial class AccountAuth : IEquatable<AccountAuth>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "account_lookup_key")]
        public string AccountLookupKey;
        [DataMember(Name = "password_salt")]
        public string PasswordSalt;
        [DataMember(Name = "password_iterations")]
        public uint PasswordIterations;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;

        public AccountAuth(
            string AccountLookupKey,
            string PasswordSalt,
            uint PasswordIterations,
            ulong UpdatedAtUnix
        )
        {
            this.AccountLookupKey = AccountLookupKey;
            this.PasswordSalt = PasswordSalt;
            this.PasswordIterations = PasswordIterations;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public AccountAuth()
        {
            this.AccountLookupKey = "";
            this.PasswordSalt = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        public override string ToString() => $"AccountAuth {{ AccountLookupKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountLookupKey)}, PasswordSalt = {SpacetimeDB.BSATN.StringUtil.GenericToString(PasswordSalt)}, PasswordIterations = {SpacetimeDB.BSATN.StringUtil.GenericToString(PasswordIterations)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<AccountAuth>
        {
            internal static readonly SpacetimeDB.BSATN.String AccountLookupKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String PasswordSaltRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 PasswordIterationsRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public AccountAuth Read(System.IO.BinaryReader reader)
            {
                var value = new AccountAuth();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, AccountAuth value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<AccountAuth>(typeRef => new AlgebraicType.Product(new AggregateElement[] {
                new(nameof(AccountLookupKey), AccountLookupKeyRW.GetAlgebraicType(registrar)),
                new(nameof(PasswordSalt), PasswordSaltRW.GetAlgebraicType(registrar)),
                new(nameof(PasswordIterations), PasswordIterationsRW.GetAlgebraicType(registrar)),
                new(nameof(UpdatedAtUnix), UpdatedAtUnixRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<AccountAuth>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override int GetHashCode()
        {
            int hashCode = AccountLookupKey == null ? 0 : AccountLookupKey.GetHashCode();
            hashCode ^= PasswordSalt == null ? 0 : PasswordSalt.GetHashCode();
            hashCode ^= PasswordIterations.GetHashCode();
            hashCode ^= UpdatedAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(AccountAuth? that)
        {
            if (that is null)
                return false;
            return string.Equals(AccountLookupKey, that.AccountLookupKey)
                && string.Equals(PasswordSalt, that.PasswordSalt)
                && PasswordIterations.Equals(that.PasswordIterations)
                && UpdatedAtUnix.Equals(that.UpdatedAtUnix);
        }
        public override bool Equals(object? that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as AccountAuth;
            if (that_ is null)
            {
                return false;
            }
            return Equals(that_);
        }
        public static bool operator ==(AccountAuth? this_, AccountAuth? that)
        {
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        public static bool operator !=(AccountAuth? this_, AccountAuth? that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
