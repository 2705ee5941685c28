using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	[DataContract]
	public sealed partial class EnemyLootBag
	{
		[DataMember(Name = "loot_bag_id")]
		public ulong LootBagId;
		[DataMember(Name = "floor")]
		public int Floor;
		[DataMember(Name = "pos_x")]
		public int PosX;
		[DataMember(Name = "pos_y")]
		public int PosY;
		[DataMember(Name = "loot_json")]
		public string LootJson;
		[DataMember(Name = "created_at_unix")]
		public ulong CreatedAtUnix;
		[DataMember(Name = "updated_at_unix")]
		public ulong UpdatedAtUnix;
		
		public EnemyLootBag(
			ulong LootBagId,
			int Floor,
			int PosX,
			int PosY,
			string LootJson,
			ulong CreatedAtUnix,
			ulong UpdatedAtUnix
		)
		{
			this.LootBagId = LootBagId;
			this.Floor = Floor;
			this.PosX = PosX;
			this.PosY = PosY;
			this.LootJson = LootJson;
			this.CreatedAtUnix = CreatedAtUnix;
			this.UpdatedAtUnix = UpdatedAtUnix;
		}
		
		public EnemyLootBag()
		{
			this.LootJson = "";
		}
	}
}
