using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class RequestPasswordReset : SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<RequestPasswordReset>
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                Email = BSATN.EmailRW.Read(reader);
                TokenHash = BSATN.TokenHashRW.Read(reader);
                ExpiresAtUnix = BSATN.ExpiresAtUnixRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.EmailRW.Write(writer, Email);
                BSATN.TokenHashRW.Write(writer, TokenHash);
                BSATN.ExpiresAtUnixRW.Write(writer, ExpiresAtUnix);
            }

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"RequestPasswordReset {{ Email = {SpacetimeDB.BSATN.StringUtil.GenericToString(Email)}, TokenHash = {SpacetimeDB.BSATN.StringUtil.GenericToString(TokenHash)}, ExpiresAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(ExpiresAtUnix)} }}";

            public override int GetHashCode()
            {
                int hashCode = 0;
                hashCode ^= (Email == null ? 0 : Email.GetHashCode());
                hashCode ^= (TokenHash == null ? 0 : TokenHash.GetHashCode());
                hashCode ^= ExpiresAtUnix.GetHashCode();
                return hashCode;
            }

            public bool Equals(RequestPasswordReset that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool Email_equals = Email == null ? that.Email == null : Email.Equals(that.Email);
                bool TokenHash_equals = TokenHash == null ? that.TokenHash == null : TokenHash.Equals(that.TokenHash);
                bool ExpiresAtUnix_equals = ExpiresAtUnix.Equals(that.ExpiresAtUnix);
                return Email_equals && TokenHash_equals && ExpiresAtUnix_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as RequestPasswordReset;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(RequestPasswordReset this_, RequestPasswordReset that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(RequestPasswordReset this_, RequestPasswordReset that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<RequestPasswordReset>
            {
                internal static readonly SpacetimeDB.BSATN.String EmailRW = new();
                internal static readonly SpacetimeDB.BSATN.String TokenHashRW = new();
                internal static readonly SpacetimeDB.BSATN.U64 ExpiresAtUnixRW = new();

                public RequestPasswordReset Read(System.IO.BinaryReader reader)
                {
                    var result = new RequestPasswordReset();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(System.IO.BinaryWriter writer, RequestPasswordReset value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<RequestPasswordReset>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement("email", EmailRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("token_hash", TokenHashRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("expires_at_unix", ExpiresAtUnixRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<RequestPasswordReset>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }
    }
}
