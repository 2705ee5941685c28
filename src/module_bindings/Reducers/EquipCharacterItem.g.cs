using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class EquipCharacterItem : Reducer, IReducerArgs
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "item_id")]
            public string ItemId;
            [DataMember(Name = "slot_name")]
            public string SlotName;
            [DataMember(Name = "quantity")]
            public int Quantity;

            public EquipCharacterItem(
                string AccountName,
                string CharacterName,
                string ItemId,
                string SlotName,
                int Quantity)
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.ItemId = ItemId;
                this.SlotName = SlotName;
                this.Quantity = Quantity;
            }

            public EquipCharacterItem()
            {
                AccountName = "";
                CharacterName = "";
                ItemId = "";
                SlotName = "";
            }

            string IReducerArgs.ReducerName => "equip_character_item";
        }
    }
}
