using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class QuestDefinition
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            QuestId = BSATN.QuestIdRW.Read(reader);
            Title = BSATN.TitleRW.Read(reader);
            Description = BSATN.DescriptionRW.Read(reader);
            PrerequisiteQuestIdsJson = BSATN.PrerequisiteQuestIdsJsonRW.Read(reader);
            MinLevel = BSATN.MinLevelRW.Read(reader);
            Repeatable = BSATN.RepeatableRW.Read(reader);
            CooldownSeconds = BSATN.CooldownSecondsRW.Read(reader);
            ObjectiveType = BSATN.ObjectiveTypeRW.Read(reader);
            ObjectiveTargetId = BSATN.ObjectiveTargetIdRW.Read(reader);
            ObjectiveRequiredCount = BSATN.ObjectiveRequiredCountRW.Read(reader);
            ObjectiveDisplayText = BSATN.ObjectiveDisplayTextRW.Read(reader);
            InteractionMetaKey = BSATN.InteractionMetaKeyRW.Read(reader);
            InteractionTriggerMode = BSATN.InteractionTriggerModeRW.Read(reader);
            RewardItemsJson = BSATN.RewardItemsJsonRW.Read(reader);
            RewardOutfitAddonIdsJson = BSATN.RewardOutfitAddonIdsJsonRW.Read(reader);
            RewardExperience = BSATN.RewardExperienceRW.Read(reader);
            ResourcePath = BSATN.ResourcePathRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.QuestIdRW.Write(writer, QuestId);
            BSATN.TitleRW.Write(writer, Title);
            BSATN.DescriptionRW.Write(writer, Description);
            BSATN.PrerequisiteQuestIdsJsonRW.Write(writer, PrerequisiteQuestIdsJson);
            BSATN.MinLevelRW.Write(writer, MinLevel);
            BSATN.RepeatableRW.Write(writer, Repeatable);
            BSATN.CooldownSecondsRW.Write(writer, CooldownSeconds);
            BSATN.ObjectiveTypeRW.Write(writer, ObjectiveType);
            BSATN.ObjectiveTargetIdRW.Write(writer, ObjectiveTargetId);
            BSATN.ObjectiveRequiredCountRW.Write(writer, ObjectiveRequiredCount);
            BSATN.ObjectiveDisplayTextRW.Write(writer, ObjectiveDisplayText);
            BSATN.InteractionMetaKeyRW.Write(writer, InteractionMetaKey);
            BSATN.InteractionTriggerModeRW.Write(writer, InteractionTriggerMode);
            BSATN.RewardItemsJsonRW.Write(writer, RewardItemsJson);
            BSATN.RewardOutfitAddonIdsJsonRW.Write(writer, RewardOutfitAddonIdsJson);
            BSATN.RewardExperienceRW.Write(writer, RewardExperience);
            BSATN.ResourcePathRW.Write(writer, ResourcePath);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
