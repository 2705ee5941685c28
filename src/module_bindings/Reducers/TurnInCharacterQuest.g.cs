using System;
using System.Runtime.Serialization;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
	public abstract partial class Reducer
	{
		[Type]
		[DataContract]
		public sealed partial class TurnInCharacterQuest : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<TurnInCharacterQuest>
		{
			[DataMember(Name = "account_name")]
			public string AccountName;
			[DataMember(Name = "character_name")]
			public string CharacterName;
			[DataMember(Name = "npc_name")]
			public string NpcName;
			[DataMember(Name = "quest_id")]
			public string QuestId;

			public TurnInCharacterQuest(
				string AccountName,
				string CharacterName,
				string NpcName,
				string QuestId
			)
			{
				this.AccountName = AccountName;
				this.CharacterName = CharacterName;
				this.NpcName = NpcName;
				this.QuestId = QuestId;
			}

			public TurnInCharacterQuest()
			{
				AccountName = "";
				CharacterName = "";
				NpcName = "";
				QuestId = "";
			}

			string IReducerArgs.ReducerName => "turn_in_character_quest";
		}
	}
}
