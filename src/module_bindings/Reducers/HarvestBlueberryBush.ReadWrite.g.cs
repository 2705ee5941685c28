using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class HarvestBlueberryBush : SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<HarvestBlueberryBush>
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                BushKey = BSATN.BushKeyRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.BushKeyRW.Write(writer, BushKey);
            }

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"HarvestBlueberryBush {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, BushKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(BushKey)} }}";

            public override int GetHashCode()
            {
                int hashCode = 0;
                hashCode ^= (AccountName == null ? 0 : AccountName.GetHashCode());
                hashCode ^= (CharacterName == null ? 0 : CharacterName.GetHashCode());
                hashCode ^= (BushKey == null ? 0 : BushKey.GetHashCode());
                return hashCode;
            }

            public bool Equals(HarvestBlueberryBush that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool BushKey_equals = BushKey == null ? that.BushKey == null : BushKey.Equals(that.BushKey);
                return AccountName_equals && CharacterName_equals && BushKey_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as HarvestBlueberryBush;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(HarvestBlueberryBush this_, HarvestBlueberryBush that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(HarvestBlueberryBush this_, HarvestBlueberryBush that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<HarvestBlueberryBush>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String BushKeyRW = new();

                public HarvestBlueberryBush Read(System.IO.BinaryReader reader)
                {
                    var result = new HarvestBlueberryBush();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(System.IO.BinaryWriter writer, HarvestBlueberryBush value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<HarvestBlueberryBush>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("character_name", CharacterNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement("bush_key", BushKeyRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<HarvestBlueberryBush>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }
    }
}
