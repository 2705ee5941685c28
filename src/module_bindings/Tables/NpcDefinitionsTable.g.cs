using SpacetimeDB;

namespace SpacetimeDB.Types
{
    public sealed class NpcDefinitionsCols
    {
        public Col<NpcDefinition, string> NpcKey { get; }
        public Col<NpcDefinition, string> NpcName { get; }
        public Col<NpcDefinition, string> DialogText { get; }
        public Col<NpcDefinition, string> Action1Id { get; }
        public Col<NpcDefinition, string> Action1Label { get; }
        public Col<NpcDefinition, string> Action2Id { get; }
        public Col<NpcDefinition, string> Action2Label { get; }
        public Col<NpcDefinition, string> QuestOfferActionId { get; }
        public Col<NpcDefinition, string> QuestOfferActionLabel { get; }
        public Col<NpcDefinition, string> QuestTurnInActionId { get; }
        public Col<NpcDefinition, string> QuestTurnInActionLabel { get; }
        public Col<NpcDefinition, string> ShopResourcePath { get; }
        public Col<NpcDefinition, string> ShopBuyItemIdsJson { get; }
        public Col<NpcDefinition, string> ShopSellItemIdsJson { get; }
        public Col<NpcDefinition, float> ShopBuyMultiplier { get; }
        public Col<NpcDefinition, float> ShopSellMultiplier { get; }
        public Col<NpcDefinition, string> QuestPackResourcePath { get; }
        public Col<NpcDefinition, string> QuestPackId { get; }
        public Col<NpcDefinition, string> QuestPackDisplayName { get; }
        public Col<NpcDefinition, string> QuestIdsJson { get; }
        public Col<NpcDefinition, string> ScenePath { get; }
        public Col<NpcDefinition, ulong> UpdatedAtUnix { get; }

        public NpcDefinitionsCols(string tableName)
        {
            NpcKey = new Col<NpcDefinition, string>(tableName, "npc_key");
            NpcName = new Col<NpcDefinition, string>(tableName, "npc_name");
            DialogText = new Col<NpcDefinition, string>(tableName, "dialog_text");
            Action1Id = new Col<NpcDefinition, string>(tableName, "action_1_id");
            Action1Label = new Col<NpcDefinition, string>(tableName, "action_1_label");
            Action2Id = new Col<NpcDefinition, string>(tableName, "action_2_id");
            Action2Label = new Col<NpcDefinition, string>(tableName, "action_2_label");
            QuestOfferActionId = new Col<NpcDefinition, string>(tableName, "quest_offer_action_id");
            QuestOfferActionLabel = new Col<NpcDefinition, string>(tableName, "quest_offer_action_label");
            QuestTurnInActionId = new Col<NpcDefinition, string>(tableName, "quest_turn_in_action_id");
            QuestTurnInActionLabel = new Col<NpcDefinition, string>(tableName, "quest_turn_in_action_label");
            ShopResourcePath = new Col<NpcDefinition, string>(tableName, "shop_resource_path");
            ShopBuyItemIdsJson = new Col<NpcDefinition, string>(tableName, "shop_buy_item_ids_json");
            ShopSellItemIdsJson = new Col<NpcDefinition, string>(tableName, "shop_sell_item_ids_json");
            ShopBuyMultiplier = new Col<NpcDefinition, float>(tableName, "shop_buy_multiplier");
            ShopSellMultiplier = new Col<NpcDefinition, float>(tableName, "shop_sell_multiplier");
            QuestPackResourcePath = new Col<NpcDefinition, string>(tableName, "quest_pack_resource_path");
            QuestPackId = new Col<NpcDefinition, string>(tableName, "quest_pack_id");
            QuestPackDisplayName = new Col<NpcDefinition, string>(tableName, "quest_pack_display_name");
            QuestIdsJson = new Col<NpcDefinition, string>(tableName, "quest_ids_json");
            ScenePath = new Col<NpcDefinition, string>(tableName, "scene_path");
            UpdatedAtUnix = new Col<NpcDefinition, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class NpcDefinitionsIxCols
    {
        public IxCol<NpcDefinition, string> NpcKey { get; }

        public NpcDefinitionsIxCols(string tableName)
        {
            NpcKey = new IxCol<NpcDefinition, string>(tableName, "npc_key");
        }
    }
}
