using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class RegisterCharacterQuestInteraction : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<RegisterCharacterQuestInteraction>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "interaction_id")]
            public string InteractionId;
            [DataMember(Name = "interaction_meta_key")]
            public string InteractionMetaKey;
            
            public RegisterCharacterQuestInteraction(
                string AccountName,
                string CharacterName,
                string InteractionId,
                string InteractionMetaKey
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.InteractionId = InteractionId;
                this.InteractionMetaKey = InteractionMetaKey;
            }

            public RegisterCharacterQuestInteraction()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.InteractionId = "";
                this.InteractionMetaKey = "";
            }

            string IReducerArgs.ReducerName => "register_character_quest_interaction";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"RegisterCharacterQuestInteraction {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, InteractionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(InteractionId)}, InteractionMetaKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(InteractionMetaKey)} }}";
        
		public readonly partial struct BSATN : IReadWrite<RegisterCharacterQuestInteraction>
		{
			internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
			internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
			internal static readonly SpacetimeDB.BSATN.String InteractionIdRW = new();
			internal static readonly SpacetimeDB.BSATN.String InteractionMetaKeyRW = new();

			public RegisterCharacterQuestInteraction Read(System.IO.BinaryReader reader)
			{
				var result = new RegisterCharacterQuestInteraction();
				result.ReadFields(reader);
				return result;
			}

			public void Write(System.IO.BinaryWriter writer, RegisterCharacterQuestInteraction value)
			{
				value.WriteFields(writer);
			}

			public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
				registrar.RegisterType<RegisterCharacterQuestInteraction>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
				{
					new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
					new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
					new SpacetimeDB.BSATN.AggregateElement(nameof(InteractionId), InteractionIdRW.GetAlgebraicType(registrar)),
					new SpacetimeDB.BSATN.AggregateElement(nameof(InteractionMetaKey), InteractionMetaKeyRW.GetAlgebraicType(registrar)),
				}));

			SpacetimeDB.BSATN.AlgebraicType IReadWrite<RegisterCharacterQuestInteraction>.GetAlgebraicType(ITypeRegistrar registrar) =>
				GetAlgebraicType(registrar);
		}
		
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as RegisterCharacterQuestInteraction;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public static bool operator == (RegisterCharacterQuestInteraction this_, RegisterCharacterQuestInteraction that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator != (RegisterCharacterQuestInteraction this_, RegisterCharacterQuestInteraction that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public bool Equals(RegisterCharacterQuestInteraction that)
        {
            if (((object)that) == null)
			{
                return false;
			}

			return AccountName == that.AccountName
				&& CharacterName == that.CharacterName
				&& InteractionId == that.InteractionId
				&& InteractionMetaKey == that.InteractionMetaKey;
		}
        
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 0;
				
                hashCode ^= ((AccountName == null) ? 0 : AccountName.GetHashCode());
				
                hashCode ^= ((CharacterName == null) ? 0 : CharacterName.GetHashCode());
				
                hashCode ^= ((InteractionId == null) ? 0 : InteractionId.GetHashCode());
				
                hashCode ^= ((InteractionMetaKey == null) ? 0 : InteractionMetaKey.GetHashCode());
				
                return hashCode;
            }
        }
    }
}
}
