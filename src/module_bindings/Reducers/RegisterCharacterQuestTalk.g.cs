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
        public sealed partial class RegisterCharacterQuestTalk : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<RegisterCharacterQuestTalk>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "npc_name")]
            public string NpcName;
            
            public RegisterCharacterQuestTalk(
                string AccountName,
                string CharacterName,
                string NpcName
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.NpcName = NpcName;
            }

            public RegisterCharacterQuestTalk()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.NpcName = "";
            }

            string IReducerArgs.ReducerName => "register_character_quest_talk";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"RegisterCharacterQuestTalk {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, NpcName = {SpacetimeDB.BSATN.StringUtil.GenericToString(NpcName)} }}";
        
		public readonly partial struct BSATN : IReadWrite<RegisterCharacterQuestTalk>
		{
			internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
			internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
			internal static readonly SpacetimeDB.BSATN.String NpcNameRW = new();

			public RegisterCharacterQuestTalk Read(System.IO.BinaryReader reader)
			{
				var result = new RegisterCharacterQuestTalk();
				result.ReadFields(reader);
				return result;
			}
		}
		
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as RegisterCharacterQuestTalk;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public static bool operator == (RegisterCharacterQuestTalk this_, RegisterCharacterQuestTalk that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator != (RegisterCharacterQuestTalk this_, RegisterCharacterQuestTalk that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public bool Equals(RegisterCharacterQuestTalk that)
        {
            if (((object)that) == null)
			{
                return false;
			}

			return AccountName == that.AccountName
				&& CharacterName == that.CharacterName
				&& NpcName == that.NpcName;
		}
        
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 0;
				
                hashCode ^= ((AccountName == null) ? 0 : AccountName.GetHashCode());
				
                hashCode ^= ((CharacterName == null) ? 0 : CharacterName.GetHashCode());
				
                hashCode ^= ((NpcName == null) ? 0 : NpcName.GetHashCode());
				
                return hashCode;
            }
        }
    }
}
}
