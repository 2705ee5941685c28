using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class DropWorldItem : Reducer, IReducerArgs
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "item_id")]
            public string ItemId;
            [DataMember(Name = "quantity")]
            public int Quantity;
            [DataMember(Name = "floor")]
            public int Floor;
            [DataMember(Name = "pos_x")]
            public int PosX;
            [DataMember(Name = "pos_y")]
            public int PosY;
            [DataMember(Name = "bag_contents_json")]
            public string BagContentsJson;

            public DropWorldItem(
                string AccountName,
                string CharacterName,
                string ItemId,
                int Quantity,
                int Floor,
                int PosX,
                int PosY,
                string BagContentsJson)
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.ItemId = ItemId;
                this.Quantity = Quantity;
                this.Floor = Floor;
                this.PosX = PosX;
                this.PosY = PosY;
                this.BagContentsJson = BagContentsJson;
            }

            public DropWorldItem()
            {
                AccountName = "";
                CharacterName = "";
                ItemId = "";
                BagContentsJson = "";
            }

            string IReducerArgs.ReducerName => "drop_world_item";
        }
    }
}
