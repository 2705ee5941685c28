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
        public sealed partial class ConsumeCharacterFood : Reducer, IReducerArgs, IEquatable<ConsumeCharacterFood>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "source_container_path_json")]
            public string SourceContainerPathJson;
            [DataMember(Name = "source_slot_index")]
            public int SourceSlotIndex;

            public ConsumeCharacterFood(
                string AccountName,
                string CharacterName,
                string SourceContainerPathJson,
                int SourceSlotIndex
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.SourceContainerPathJson = SourceContainerPathJson;
                this.SourceSlotIndex = SourceSlotIndex;
            }

            public ConsumeCharacterFood()
            {
                AccountName = "";
                CharacterName = "";
                SourceContainerPathJson = "";
            }

            string IReducerArgs.ReducerName => "consume_character_food";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
            {
                return new BSATN();
            }

            public override string ToString() => $"ConsumeCharacterFood {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, SourceContainerPathJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(SourceContainerPathJson)}, SourceSlotIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(SourceSlotIndex)} }}";

            public override int GetHashCode()
            {
                int accountNameHashCode = AccountName == null ? 0 : AccountName.GetHashCode();
                int characterNameHashCode = CharacterName == null ? 0 : CharacterName.GetHashCode();
                int sourceContainerPathJsonHashCode = SourceContainerPathJson == null ? 0 : SourceContainerPathJson.GetHashCode();
                int sourceSlotIndexHashCode = SourceSlotIndex.GetHashCode();
                return accountNameHashCode ^ characterNameHashCode ^ sourceContainerPathJsonHashCode ^ sourceSlotIndexHashCode;
            }

            public bool Equals(ConsumeCharacterFood that)
            {
                if (((object)that)==null) {
                    return false;
                }
                bool accountNameEquals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool characterNameEquals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool sourceContainerPathJsonEquals = SourceContainerPathJson == null ? that.SourceContainerPathJson == null : SourceContainerPathJson.Equals(that.SourceContainerPathJson);
                bool sourceSlotIndexEquals = SourceSlotIndex.Equals(that.SourceSlotIndex);
                return accountNameEquals && characterNameEquals && sourceContainerPathJsonEquals && sourceSlotIndexEquals;
            }

            public override bool Equals(object that)
            {
                if (that == null) {
                    return false;
                }
                var that_ = that as ConsumeCharacterFood;
                if (((object)that_)==null) {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(ConsumeCharacterFood this_, ConsumeCharacterFood that)
            {
                if (((object)this_)==null || ((object)that)==null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(ConsumeCharacterFood this_, ConsumeCharacterFood that)
            {
                if (((object)this_)==null || ((object)that)==null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.ConsumeCharacterFood>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String SourceContainerPathJsonRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 SourceSlotIndexRW = new();

                public Reducer.ConsumeCharacterFood Read(System.IO.BinaryReader reader) => new Reducer.ConsumeCharacterFood
                {
                    AccountName = AccountNameRW.Read(reader),
                    CharacterName = CharacterNameRW.Read(reader),
                    SourceContainerPathJson = SourceContainerPathJsonRW.Read(reader),
                    SourceSlotIndex = SourceSlotIndexRW.Read(reader),
                };

                public void Write(System.IO.BinaryWriter writer, Reducer.ConsumeCharacterFood value)
                {
                    AccountNameRW.Write(writer, value.AccountName);
                    CharacterNameRW.Write(writer, value.CharacterName);
                    SourceContainerPathJsonRW.Write(writer, value.SourceContainerPathJson);
                    SourceSlotIndexRW.Write(writer, value.SourceSlotIndex);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.ConsumeCharacterFood>(
                    typeRef => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(SourceContainerPathJson), SourceContainerPathJsonRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(SourceSlotIndex), SourceSlotIndexRW.GetAlgebraicType(registrar))
                    }
                ));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.ConsumeCharacterFood>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
