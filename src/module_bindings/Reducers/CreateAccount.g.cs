using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using SpacetimeDB.ClientApi;
using SpacetimeDB;
using SpacetimeDB.Types;
namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class CreateAccount : Reducer, IReducerArgs, IEquatable<CreateAccount>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "email")]
            public string Email;
            [DataMember(Name = "password_plain")]
            public string PasswordPlain;
            [DataMember(Name = "password_hash")]
            public string PasswordHash;
            [DataMember(Name = "password_salt")]
            public string PasswordSalt;
            [DataMember(Name = "password_iterations")]
            public uint PasswordIterations;
            [DataMember(Name = "account_lookup_key")]
            public string AccountLookupKey;

            public CreateAccount(
                string AccountName,
                string Email,
                string PasswordPlain,
                string PasswordHash,
                string PasswordSalt,
                uint PasswordIterations,
                string AccountLookupKey
            )
            {
                this.AccountName = AccountName;
                this.Email = Email;
                this.PasswordPlain = PasswordPlain;
                this.PasswordHash = PasswordHash;
                this.PasswordSalt = PasswordSalt;
                this.PasswordIterations = PasswordIterations;
                this.AccountLookupKey = AccountLookupKey;
            }

            public CreateAccount()
            {
                AccountName = "";
                Email = "";
                PasswordPlain = "";
                PasswordHash = "";
                PasswordSalt = "";
                AccountLookupKey = "";
            }

            string IReducerArgs.ReducerName => "create_account";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
            {
                return new BSATN();
            }

            public override string ToString() => $"CreateAccount {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, Email = {SpacetimeDB.BSATN.StringUtil.GenericToString(Email)}, PasswordPlain = {RedactSecret(PasswordPlain)}, PasswordHash = {RedactSecret(PasswordHash)}, PasswordSalt = {SpacetimeDB.BSATN.StringUtil.GenericToString(PasswordSalt)}, PasswordIterations = {SpacetimeDB.BSATN.StringUtil.GenericToString(PasswordIterations)}, AccountLookupKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountLookupKey)} }}";

            private static string RedactSecret(string value) => value == null ? "null" : "\"***\"";

            public override int GetHashCode()
            {
                int accountNameHashCode = AccountName == null ? 0 : AccountName.GetHashCode();
                int emailHashCode = Email == null ? 0 : Email.GetHashCode();
                int passwordPlainHashCode = PasswordPlain == null ? 0 : PasswordPlain.GetHashCode();
                int passwordHashHashCode = PasswordHash == null ? 0 : PasswordHash.GetHashCode();
                int passwordSaltHashCode = PasswordSalt == null ? 0 : PasswordSalt.GetHashCode();
                int passwordIterationsHashCode = PasswordIterations.GetHashCode();
                int accountLookupKeyHashCode = AccountLookupKey == null ? 0 : AccountLookupKey.GetHashCode();
                return accountNameHashCode ^ emailHashCode ^ passwordPlainHashCode ^ passwordHashHashCode ^ passwordSaltHashCode ^ passwordIterationsHashCode ^ accountLookupKeyHashCode;
            }

            public bool Equals(CreateAccount that)
            {
                if (((object)that)==null) {
                    return false;
                }
                bool accountNameEquals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool emailEquals = Email == null ? that.Email == null : Email.Equals(that.Email);
                bool passwordPlainEquals = PasswordPlain == null ? that.PasswordPlain == null : PasswordPlain.Equals(that.PasswordPlain);
                bool passwordHashEquals = PasswordHash == null ? that.PasswordHash == null : PasswordHash.Equals(that.PasswordHash);
                bool passwordSaltEquals = PasswordSalt == null ? that.PasswordSalt == null : PasswordSalt.Equals(that.PasswordSalt);
                bool passwordIterationsEquals = PasswordIterations.Equals(that.PasswordIterations);
                bool accountLookupKeyEquals = AccountLookupKey == null ? that.AccountLookupKey == null : AccountLookupKey.Equals(that.AccountLookupKey);
                return accountNameEquals && emailEquals && passwordPlainEquals && passwordHashEquals && passwordSaltEquals && passwordIterationsEquals && accountLookupKeyEquals;
            }

            public override bool Equals(object that)
            {
                if (that == null) {
                    return false;
                }
                var that_ = that as CreateAccount;
                if (((object)that_)==null) {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(CreateAccount this_, CreateAccount that)
            {
                if (((object)this_)==null || ((object)that)==null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(CreateAccount this_, CreateAccount that)
            {
                if (((object)this_)==null || ((object)that)==null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.CreateAccount>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String EmailRW = new();
                internal static readonly SpacetimeDB.BSATN.String PasswordPlainRW = new();
                internal static readonly SpacetimeDB.BSATN.String PasswordHashRW = new();
                internal static readonly SpacetimeDB.BSATN.String PasswordSaltRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 PasswordIterationsRW = new();
                internal static readonly SpacetimeDB.BSATN.String AccountLookupKeyRW = new();

                public Reducer.CreateAccount Read(System.IO.BinaryReader reader) => new Reducer.CreateAccount
                {
                    AccountName = AccountNameRW.Read(reader),
                    Email = EmailRW.Read(reader),
                    PasswordPlain = PasswordPlainRW.Read(reader),
                    PasswordHash = PasswordHashRW.Read(reader),
                    PasswordSalt = PasswordSaltRW.Read(reader),
                    PasswordIterations = PasswordIterationsRW.Read(reader),
                    AccountLookupKey = AccountLookupKeyRW.Read(reader),
                };

                public void Write(System.IO.BinaryWriter writer, Reducer.CreateAccount value)
                {
                    AccountNameRW.Write(writer, value.AccountName);
                    EmailRW.Write(writer, value.Email);
                    PasswordPlainRW.Write(writer, value.PasswordPlain);
                    PasswordHashRW.Write(writer, value.PasswordHash);
                    PasswordSaltRW.Write(writer, value.PasswordSalt);
                    PasswordIterationsRW.Write(writer, value.PasswordIterations);
                    AccountLookupKeyRW.Write(writer, value.AccountLookupKey);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.CreateAccount>(
                    typeRef => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(Email), EmailRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(PasswordPlain), PasswordPlainRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(PasswordHash), PasswordHashRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(PasswordSalt), PasswordSaltRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(PasswordIterations), PasswordIterationsRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountLookupKey), AccountLookupKeyRW.GetAlgebraicType(registrar))
                    }
                ));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.CreateAccount>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
