using SpacetimeDB;

namespace SpacetimeDB.Types
{
    public sealed class ItemDefinitionsCols
    {
        public Col<ItemDefinition, string> ItemId { get; }
        public Col<ItemDefinition, string> DisplayName { get; }
        public Col<ItemDefinition, string> Description { get; }
        public Col<ItemDefinition, string> IconPath { get; }
        public Col<ItemDefinition, int> MaxStack { get; }
        public Col<ItemDefinition, string> ItemTypesJson { get; }
        public Col<ItemDefinition, float> Weight { get; }
        public Col<ItemDefinition, float> Attack { get; }
        public Col<ItemDefinition, float> Armor { get; }
        public Col<ItemDefinition, int> NpcBuyPrice { get; }
        public Col<ItemDefinition, int> NpcSellPrice { get; }
        public Col<ItemDefinition, bool> IsBag { get; }
        public Col<ItemDefinition, int> BagSlots { get; }
        public Col<ItemDefinition, bool> IsFood { get; }
        public Col<ItemDefinition, float> FoodDurationSec { get; }
        public Col<ItemDefinition, int> FoodHealAmount { get; }
        public Col<ItemDefinition, float> FoodTickIntervalSec { get; }
        public Col<ItemDefinition, int> SlotWidth { get; }
        public Col<ItemDefinition, int> SlotHeight { get; }
        public Col<ItemDefinition, string> ResourcePath { get; }
        public Col<ItemDefinition, bool> IsRanged { get; }
        public Col<ItemDefinition, int> RangeTiles { get; }
        public Col<ItemDefinition, bool> AlwaysHit { get; }
        public Col<ItemDefinition, bool> Stackable { get; }
        public Col<ItemDefinition, ulong> UpdatedAtUnix { get; }

        public ItemDefinitionsCols(string tableName)
        {
            ItemId = new Col<ItemDefinition, string>(tableName, "item_id");
            DisplayName = new Col<ItemDefinition, string>(tableName, "display_name");
            Description = new Col<ItemDefinition, string>(tableName, "description");
            IconPath = new Col<ItemDefinition, string>(tableName, "icon_path");
            MaxStack = new Col<ItemDefinition, int>(tableName, "max_stack");
            ItemTypesJson = new Col<ItemDefinition, string>(tableName, "item_types_json");
            Weight = new Col<ItemDefinition, float>(tableName, "weight");
            Attack = new Col<ItemDefinition, float>(tableName, "attack");
            Armor = new Col<ItemDefinition, float>(tableName, "armor");
            NpcBuyPrice = new Col<ItemDefinition, int>(tableName, "npc_buy_price");
            NpcSellPrice = new Col<ItemDefinition, int>(tableName, "npc_sell_price");
            IsBag = new Col<ItemDefinition, bool>(tableName, "is_bag");
            BagSlots = new Col<ItemDefinition, int>(tableName, "bag_slots");
            IsFood = new Col<ItemDefinition, bool>(tableName, "is_food");
            FoodDurationSec = new Col<ItemDefinition, float>(tableName, "food_duration_sec");
            FoodHealAmount = new Col<ItemDefinition, int>(tableName, "food_heal_amount");
            FoodTickIntervalSec = new Col<ItemDefinition, float>(tableName, "food_tick_interval_sec");
            SlotWidth = new Col<ItemDefinition, int>(tableName, "slot_width");
            SlotHeight = new Col<ItemDefinition, int>(tableName, "slot_height");
            ResourcePath = new Col<ItemDefinition, string>(tableName, "resource_path");
            IsRanged = new Col<ItemDefinition, bool>(tableName, "is_ranged");
            RangeTiles = new Col<ItemDefinition, int>(tableName, "range_tiles");
            AlwaysHit = new Col<ItemDefinition, bool>(tableName, "always_hit");
            Stackable = new Col<ItemDefinition, bool>(tableName, "stackable");
            UpdatedAtUnix = new Col<ItemDefinition, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class ItemDefinitionsIxCols
    {
        public IxCol<ItemDefinition, string> ItemId { get; }

        public ItemDefinitionsIxCols(string tableName)
        {
            ItemId = new IxCol<ItemDefinition, string>(tableName, "item_id");
        }
    }
}
