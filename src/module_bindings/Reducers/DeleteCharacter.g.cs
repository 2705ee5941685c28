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
        public sealed partial class DeleteCharacter : Reducer, IReducerArgs, IEquatable<DeleteCharacter>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;

            public DeleteCharacter(
                string AccountName,
                string CharacterName
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
            }

            public DeleteCharacter()
            {
                AccountName = "";
                CharacterName = "";
            }

            string IReducerArgs.ReducerName => "delete_character";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
            {
                return new BSATN();
            }

            public override string ToString() => $"DeleteCharacter {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)} }}";

            public override int GetHashCode()
            {
                int accountNameHashCode = AccountName == null ? 0 : AccountName.GetHashCode();
                int characterNameHashCode = CharacterName == null ? 0 : CharacterName.GetHashCode();
                return accountNameHashCode ^ characterNameHashCode;
            }

            public bool Equals(DeleteCharacter that)
            {
                if (((object)that)==null) {
                    return false;
                }
                bool accountNameEquals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool characterNameEquals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                return accountNameEquals && characterNameEquals;
            }

            public override bool Equals(object that)
            {
                if (that == null) {
                    return false;
                }
                var that_ = that as DeleteCharacter;
                if (((object)that_)==null) {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(DeleteCharacter this_, DeleteCharacter that)
            {
                if (((object)this_)==null || ((object)that)==null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(DeleteCharacter this_, DeleteCharacter that)
            {
                if (((object)this_)==null || ((object)that)==null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.DeleteCharacter>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();

                public Reducer.DeleteCharacter Read(System.IO.BinaryReader reader) => new Reducer.DeleteCharacter
                {
                    AccountName = AccountNameRW.Read(reader),
                    CharacterName = CharacterNameRW.Read(reader),
                };

                public void Write(System.IO.BinaryWriter writer, Reducer.DeleteCharacter value)
                {
                    AccountNameRW.Write(writer, value.AccountName);
                    CharacterNameRW.Write(writer, value.CharacterName);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.DeleteCharacter>(
                    typeRef => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar))
                    }
                ));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.DeleteCharacter>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
