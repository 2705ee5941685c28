namespace SpacetimeDB.Types
{
    using System.Runtime.Serialization;
    using SpacetimeDB;

    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class PasswordResetResultRow : System.IEquatable<PasswordResetResultRow>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "attempt_key")]
        public string AttemptKey;
        [DataMember(Name = "sender_identity")]
        public string SenderIdentity;
        [DataMember(Name = "email")]
        public string Email;
        [DataMember(Name = "status")]
        public string Status;
        [DataMember(Name = "message")]
        public string Message;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;

        public PasswordResetResultRow(
            string AttemptKey,
            string SenderIdentity,
            string Email,
            string Status,
            string Message,
            ulong UpdatedAtUnix
        )
        {
            this.AttemptKey = AttemptKey;
            this.SenderIdentity = SenderIdentity;
            this.Email = Email;
            this.Status = Status;
            this.Message = Message;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public PasswordResetResultRow()
        {
            this.AttemptKey = "";
            this.SenderIdentity = "";
            this.Email = "";
            this.Status = "";
            this.Message = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        public override string ToString()
        {
            return $"PasswordResetResultRow {{ AttemptKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.AttemptKey)}, SenderIdentity = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.SenderIdentity)}, Email = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Email)}, Status = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Status)}, Message = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Message)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.UpdatedAtUnix)} }}";
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= (this.AttemptKey == null ? 0 : this.AttemptKey.GetHashCode());
            hashCode ^= (this.SenderIdentity == null ? 0 : this.SenderIdentity.GetHashCode());
            hashCode ^= (this.Email == null ? 0 : this.Email.GetHashCode());
            hashCode ^= (this.Status == null ? 0 : this.Status.GetHashCode());
            hashCode ^= (this.Message == null ? 0 : this.Message.GetHashCode());
            hashCode ^= this.UpdatedAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(PasswordResetResultRow that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            var AttemptKey_equal = (this.AttemptKey == null ? that.AttemptKey == null : this.AttemptKey.Equals(that.AttemptKey));
            var SenderIdentity_equal = (this.SenderIdentity == null ? that.SenderIdentity == null : this.SenderIdentity.Equals(that.SenderIdentity));
            var Email_equal = (this.Email == null ? that.Email == null : this.Email.Equals(that.Email));
            var Status_equal = (this.Status == null ? that.Status == null : this.Status.Equals(that.Status));
            var Message_equal = (this.Message == null ? that.Message == null : this.Message.Equals(that.Message));
            var UpdatedAtUnix_equal = this.UpdatedAtUnix.Equals(that.UpdatedAtUnix);
            return AttemptKey_equal && SenderIdentity_equal && Email_equal && Status_equal && Message_equal && UpdatedAtUnix_equal;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as PasswordResetResultRow;
            if (((object)that_) == null)
            {
                return false;
            }
            return this.Equals(that_);
        }

        public static bool operator ==(PasswordResetResultRow this_, PasswordResetResultRow that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(PasswordResetResultRow this_, PasswordResetResultRow that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<PasswordResetResultRow>
        {
            internal static readonly SpacetimeDB.BSATN.String AttemptKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String SenderIdentityRW = new();
            internal static readonly SpacetimeDB.BSATN.String EmailRW = new();
            internal static readonly SpacetimeDB.BSATN.String StatusRW = new();
            internal static readonly SpacetimeDB.BSATN.String MessageRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public PasswordResetResultRow Read(System.IO.BinaryReader reader)
            {
                var result = new PasswordResetResultRow();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, PasswordResetResultRow value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar)
            {
                return registrar.RegisterType<PasswordResetResultRow>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(AttemptKey), AttemptKeyRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(SenderIdentity), SenderIdentityRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(Email), EmailRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(Status), StatusRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(Message), MessageRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(UpdatedAtUnix), UpdatedAtUnixRW.GetAlgebraicType(registrar)),
                }));
            }

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<PasswordResetResultRow>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar)
            {
                return GetAlgebraicType(registrar);
            }
        }
    }
}
