using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class EnterWorld : SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<EnterWorld>
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
            }

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"EnterWorld {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)} }}";

            public override int GetHashCode()
            {
                int hashCode = 0;
                hashCode ^= (AccountName == null ? 0 : AccountName.GetHashCode());
                hashCode ^= (CharacterName == null ? 0 : CharacterName.GetHashCode());
                return hashCode;
            }

            public bool Equals(EnterWorld that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                return AccountName_equals && CharacterName_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as EnterWorld;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(EnterWorld this_, EnterWorld that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(EnterWorld this_, EnterWorld that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<EnterWorld>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();

                public EnterWorld Read(System.IO.BinaryReader reader)
                {
                    var result = new EnterWorld();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(System.IO.BinaryWriter writer, EnterWorld value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<EnterWorld>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("character_name", CharacterNameRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<EnterWorld>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }
    }
}
