using SpacetimeDB;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class QuestDefinitionsCols
    {
        public Col<QuestDefinition, string> QuestId { get; }
        public Col<QuestDefinition, string> Title { get; }
        public Col<QuestDefinition, string> Description { get; }
        public Col<QuestDefinition, string> PrerequisiteQuestIdsJson { get; }
        public Col<QuestDefinition, int> MinLevel { get; }
        public Col<QuestDefinition, bool> Repeatable { get; }
        public Col<QuestDefinition, int> CooldownSeconds { get; }
        public Col<QuestDefinition, string> ObjectiveType { get; }
        public Col<QuestDefinition, string> ObjectiveTargetId { get; }
        public Col<QuestDefinition, int> ObjectiveRequiredCount { get; }
        public Col<QuestDefinition, string> ObjectiveDisplayText { get; }
        public Col<QuestDefinition, string> InteractionMetaKey { get; }
        public Col<QuestDefinition, string> InteractionTriggerMode { get; }
        public Col<QuestDefinition, string> RewardItemsJson { get; }
        public Col<QuestDefinition, string> RewardOutfitAddonIdsJson { get; }
        public Col<QuestDefinition, int> RewardExperience { get; }
        public Col<QuestDefinition, string> ResourcePath { get; }
        public Col<QuestDefinition, ulong> UpdatedAtUnix { get; }

        public QuestDefinitionsCols(string tableName)
        {
            QuestId = new Col<QuestDefinition, string>(tableName, "quest_id");
            Title = new Col<QuestDefinition, string>(tableName, "title");
            Description = new Col<QuestDefinition, string>(tableName, "description");
            PrerequisiteQuestIdsJson = new Col<QuestDefinition, string>(tableName, "prerequisite_quest_ids_json");
            MinLevel = new Col<QuestDefinition, int>(tableName, "min_level");
            Repeatable = new Col<QuestDefinition, bool>(tableName, "repeatable");
            CooldownSeconds = new Col<QuestDefinition, int>(tableName, "cooldown_seconds");
            ObjectiveType = new Col<QuestDefinition, string>(tableName, "objective_type");
            ObjectiveTargetId = new Col<QuestDefinition, string>(tableName, "objective_target_id");
            ObjectiveRequiredCount = new Col<QuestDefinition, int>(tableName, "objective_required_count");
            ObjectiveDisplayText = new Col<QuestDefinition, string>(tableName, "objective_display_text");
            InteractionMetaKey = new Col<QuestDefinition, string>(tableName, "interaction_meta_key");
            InteractionTriggerMode = new Col<QuestDefinition, string>(tableName, "interaction_trigger_mode");
            RewardItemsJson = new Col<QuestDefinition, string>(tableName, "reward_items_json");
            RewardOutfitAddonIdsJson = new Col<QuestDefinition, string>(tableName, "reward_outfit_addon_ids_json");
            RewardExperience = new Col<QuestDefinition, int>(tableName, "reward_experience");
            ResourcePath = new Col<QuestDefinition, string>(tableName, "resource_path");
            UpdatedAtUnix = new Col<QuestDefinition, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class QuestDefinitionsIxCols
    {
        public IxCol<QuestDefinition, string> QuestId { get; }

        public QuestDefinitionsIxCols(string tableName)
        {
            QuestId = new IxCol<QuestDefinition, string>(tableName, "quest_id");
        }
    }
}
