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
        public sealed partial class CreateCharacter : Reducer, IReducerArgs, IEquatable<CreateCharacter>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "class_id")]
            public uint ClassId;
            [DataMember(Name = "body_type_id")]
            public uint BodyTypeId;

            public CreateCharacter(
                string AccountName,
                string CharacterName,
                uint ClassId,
                uint BodyTypeId
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.ClassId = ClassId;
                this.BodyTypeId = BodyTypeId;
            }

            public CreateCharacter()
            {
                AccountName = "";
                CharacterName = "";
            }

            string IReducerArgs.ReducerName => "create_character";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
            {
                return new BSATN();
            }

            public override string ToString() => $"CreateCharacter {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, ClassId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ClassId)}, BodyTypeId = {SpacetimeDB.BSATN.StringUtil.GenericToString(BodyTypeId)} }}";

            public override int GetHashCode()
            {
                int accountNameHashCode = AccountName == null ? 0 : AccountName.GetHashCode();
                int characterNameHashCode = CharacterName == null ? 0 : CharacterName.GetHashCode();
                int classIdHashCode = ClassId.GetHashCode();
                int bodyTypeIdHashCode = BodyTypeId.GetHashCode();
                return accountNameHashCode ^ characterNameHashCode ^ classIdHashCode ^ bodyTypeIdHashCode;
            }

            public bool Equals(CreateCharacter that)
            {
                if (((object)that)==null) {
                    return false;
                }
                bool accountNameEquals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool characterNameEquals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool classIdEquals = ClassId.Equals(that.ClassId);
                bool bodyTypeIdEquals = BodyTypeId.Equals(that.BodyTypeId);
                return accountNameEquals && characterNameEquals && classIdEquals && bodyTypeIdEquals;
            }

            public override bool Equals(object that)
            {
                if (that == null) {
                    return false;
                }
                var that_ = that as CreateCharacter;
                if (((object)that_)==null) {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(CreateCharacter this_, CreateCharacter that)
            {
                if (((object)this_)==null || ((object)that)==null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(CreateCharacter this_, CreateCharacter that)
            {
                if (((object)this_)==null || ((object)that)==null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.CreateCharacter>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 ClassIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 BodyTypeIdRW = new();

                public Reducer.CreateCharacter Read(System.IO.BinaryReader reader) => new Reducer.CreateCharacter
                {
                    AccountName = AccountNameRW.Read(reader),
                    CharacterName = CharacterNameRW.Read(reader),
                    ClassId = ClassIdRW.Read(reader),
                    BodyTypeId = BodyTypeIdRW.Read(reader),
                };

                public void Write(System.IO.BinaryWriter writer, Reducer.CreateCharacter value)
                {
                    AccountNameRW.Write(writer, value.AccountName);
                    CharacterNameRW.Write(writer, value.CharacterName);
                    ClassIdRW.Write(writer, value.ClassId);
                    BodyTypeIdRW.Write(writer, value.BodyTypeId);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.CreateCharacter>(
                    typeRef => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(ClassId), ClassIdRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(BodyTypeId), BodyTypeIdRW.GetAlgebraicType(registrar))
                    }
                ));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.CreateCharacter>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
