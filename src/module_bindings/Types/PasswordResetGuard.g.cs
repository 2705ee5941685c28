namespace SpacetimeDB.Types
{
    using System.Runtime.Serialization;
    using SpacetimeDB;

    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class PasswordResetGuard : System.IEquatable<PasswordResetGuard>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "guard_key")]
        public string GuardKey;
        [DataMember(Name = "attempt_count")]
        public uint AttemptCount;
        [DataMember(Name = "window_start_unix")]
        public ulong WindowStartUnix;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;

        public PasswordResetGuard(
            string GuardKey,
            uint AttemptCount,
            ulong WindowStartUnix,
            ulong UpdatedAtUnix
        )
        {
            this.GuardKey = GuardKey;
            this.AttemptCount = AttemptCount;
            this.WindowStartUnix = WindowStartUnix;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public PasswordResetGuard()
        {
            this.GuardKey = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        public override string ToString()
        {
            return $"PasswordResetGuard {{ GuardKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.GuardKey)}, AttemptCount = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.AttemptCount)}, WindowStartUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.WindowStartUnix)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.UpdatedAtUnix)} }}";
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= (this.GuardKey == null ? 0 : this.GuardKey.GetHashCode());
            hashCode ^= this.AttemptCount.GetHashCode();
            hashCode ^= this.WindowStartUnix.GetHashCode();
            hashCode ^= this.UpdatedAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(PasswordResetGuard that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            var GuardKey_equal = (this.GuardKey == null ? that.GuardKey == null : this.GuardKey.Equals(that.GuardKey));
            var AttemptCount_equal = this.AttemptCount.Equals(that.AttemptCount);
            var WindowStartUnix_equal = this.WindowStartUnix.Equals(that.WindowStartUnix);
            var UpdatedAtUnix_equal = this.UpdatedAtUnix.Equals(that.UpdatedAtUnix);
            return GuardKey_equal && AttemptCount_equal && WindowStartUnix_equal && UpdatedAtUnix_equal;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as PasswordResetGuard;
            if (((object)that_) == null)
            {
                return false;
            }
            return this.Equals(that_);
        }

        public static bool operator ==(PasswordResetGuard this_, PasswordResetGuard that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(PasswordResetGuard this_, PasswordResetGuard that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<PasswordResetGuard>
        {
            internal static readonly SpacetimeDB.BSATN.String GuardKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 AttemptCountRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 WindowStartUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public PasswordResetGuard Read(System.IO.BinaryReader reader)
            {
                var result = new PasswordResetGuard();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, PasswordResetGuard value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar)
            {
                return registrar.RegisterType<PasswordResetGuard>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(GuardKey), GuardKeyRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(AttemptCount), AttemptCountRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(WindowStartUnix), WindowStartUnixRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(UpdatedAtUnix), UpdatedAtUnixRW.GetAlgebraicType(registrar)),
                }));
            }

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<PasswordResetGuard>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar)
            {
                return GetAlgebraicType(registrar);
            }
        }
    }
}
