namespace SpacetimeDB.Types
{
    using System.Runtime.Serialization;
    using SpacetimeDB;

    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class PasswordResetToken : System.IEquatable<PasswordResetToken>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "token_hash")]
        public string TokenHash;
        [DataMember(Name = "account_name")]
        public string AccountName;
        [DataMember(Name = "expires_at_unix")]
        public ulong ExpiresAtUnix;
        [DataMember(Name = "created_at_unix")]
        public ulong CreatedAtUnix;

        public PasswordResetToken(
            string TokenHash,
            string AccountName,
            ulong ExpiresAtUnix,
            ulong CreatedAtUnix
        )
        {
            this.TokenHash = TokenHash;
            this.AccountName = AccountName;
            this.ExpiresAtUnix = ExpiresAtUnix;
            this.CreatedAtUnix = CreatedAtUnix;
        }

        public PasswordResetToken()
        {
            this.TokenHash = "";
            this.AccountName = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        public override string ToString()
        {
            return $"PasswordResetToken {{ TokenHash = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.TokenHash)}, AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.AccountName)}, ExpiresAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.ExpiresAtUnix)}, CreatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CreatedAtUnix)} }}";
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= (this.TokenHash == null ? 0 : this.TokenHash.GetHashCode());
            hashCode ^= (this.AccountName == null ? 0 : this.AccountName.GetHashCode());
            hashCode ^= this.ExpiresAtUnix.GetHashCode();
            hashCode ^= this.CreatedAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(PasswordResetToken that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            var TokenHash_equal = (this.TokenHash == null ? that.TokenHash == null : this.TokenHash.Equals(that.TokenHash));
            var AccountName_equal = (this.AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName));
            var ExpiresAtUnix_equal = this.ExpiresAtUnix.Equals(that.ExpiresAtUnix);
            var CreatedAtUnix_equal = this.CreatedAtUnix.Equals(that.CreatedAtUnix);
            return TokenHash_equal && AccountName_equal && ExpiresAtUnix_equal && CreatedAtUnix_equal;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as PasswordResetToken;
            if (((object)that_) == null)
            {
                return false;
            }
            return this.Equals(that_);
        }

        public static bool operator ==(PasswordResetToken this_, PasswordResetToken that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(PasswordResetToken this_, PasswordResetToken that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<PasswordResetToken>
        {
            internal static readonly SpacetimeDB.BSATN.String TokenHashRW = new();
            internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 ExpiresAtUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CreatedAtUnixRW = new();

            public PasswordResetToken Read(System.IO.BinaryReader reader)
            {
                var result = new PasswordResetToken();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, PasswordResetToken value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar)
            {
                return registrar.RegisterType<PasswordResetToken>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(TokenHash), TokenHashRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ExpiresAtUnix), ExpiresAtUnixRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CreatedAtUnix), CreatedAtUnixRW.GetAlgebraicType(registrar)),
                }));
            }

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<PasswordResetToken>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar)
            {
                return GetAlgebraicType(registrar);
            }
        }
    }
}
