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
        public sealed partial class DropCharacterInventoryItem : Reducer, IReducerArgs, IEquatable<DropCharacterInventoryItem>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "source_container_path_json")]
            public string SourceContainerPathJson;
            [DataMember(Name = "source_slot_index")]
            public int SourceSlotIndex;
            [DataMember(Name = "quantity")]
            public int Quantity;
            [DataMember(Name = "floor")]
            public int Floor;
            [DataMember(Name = "pos_x")]
            public int PosX;
            [DataMember(Name = "pos_y")]
            public int PosY;

            public DropCharacterInventoryItem(
                string AccountName,
                string CharacterName,
                string SourceContainerPathJson,
                int SourceSlotIndex,
                int Quantity,
                int Floor,
                int PosX,
                int PosY
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.SourceContainerPathJson = SourceContainerPathJson;
                this.SourceSlotIndex = SourceSlotIndex;
                this.Quantity = Quantity;
                this.Floor = Floor;
                this.PosX = PosX;
                this.PosY = PosY;
            }

            public DropCharacterInventoryItem()
            {
                AccountName = "";
                CharacterName = "";
                SourceContainerPathJson = "";
            }

            string IReducerArgs.ReducerName => "drop_character_inventory_item";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
            {
                return new BSATN();
            }

            public override string ToString() => $"DropCharacterInventoryItem {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, SourceContainerPathJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(SourceContainerPathJson)}, SourceSlotIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(SourceSlotIndex)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosY)} }}";

            public override int GetHashCode()
            {
                int accountNameHashCode = AccountName == null ? 0 : AccountName.GetHashCode();
                int characterNameHashCode = CharacterName == null ? 0 : CharacterName.GetHashCode();
                int sourceContainerPathJsonHashCode = SourceContainerPathJson == null ? 0 : SourceContainerPathJson.GetHashCode();
                int sourceSlotIndexHashCode = SourceSlotIndex.GetHashCode();
                int quantityHashCode = Quantity.GetHashCode();
                int floorHashCode = Floor.GetHashCode();
                int posXHashCode = PosX.GetHashCode();
                int posYHashCode = PosY.GetHashCode();
                return accountNameHashCode ^ characterNameHashCode ^ sourceContainerPathJsonHashCode ^ sourceSlotIndexHashCode ^ quantityHashCode ^ floorHashCode ^ posXHashCode ^ posYHashCode;
            }
        }
    }
}
