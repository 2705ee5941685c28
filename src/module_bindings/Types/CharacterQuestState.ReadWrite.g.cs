using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class CharacterQuestState
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            QuestStateKey = BSATN.QuestStateKeyRW.Read(reader);
            AccountName = BSATN.AccountNameRW.Read(reader);
            CharacterName = BSATN.CharacterNameRW.Read(reader);
            QuestId = BSATN.QuestIdRW.Read(reader);
            QuestTitle = BSATN.QuestTitleRW.Read(reader);
            ObjectiveType = BSATN.ObjectiveTypeRW.Read(reader);
            ObjectiveTargetId = BSATN.ObjectiveTargetIdRW.Read(reader);
            ObjectiveRequiredCount = BSATN.ObjectiveRequiredCountRW.Read(reader);
            ObjectiveDisplayText = BSATN.ObjectiveDisplayTextRW.Read(reader);
            InteractionMetaKey = BSATN.InteractionMetaKeyRW.Read(reader);
            InteractionTriggerMode = BSATN.InteractionTriggerModeRW.Read(reader);
            IsAccepted = BSATN.IsAcceptedRW.Read(reader);
            IsCompleted = BSATN.IsCompletedRW.Read(reader);
            CurrentProgress = BSATN.CurrentProgressRW.Read(reader);
            RequiredProgress = BSATN.RequiredProgressRW.Read(reader);
            AcceptedAtUnix = BSATN.AcceptedAtUnixRW.Read(reader);
            CompletedAtUnix = BSATN.CompletedAtUnixRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.QuestStateKeyRW.Write(writer, QuestStateKey);
            BSATN.AccountNameRW.Write(writer, AccountName);
            BSATN.CharacterNameRW.Write(writer, CharacterName);
            BSATN.QuestIdRW.Write(writer, QuestId);
            BSATN.QuestTitleRW.Write(writer, QuestTitle);
            BSATN.ObjectiveTypeRW.Write(writer, ObjectiveType);
            BSATN.ObjectiveTargetIdRW.Write(writer, ObjectiveTargetId);
            BSATN.ObjectiveRequiredCountRW.Write(writer, ObjectiveRequiredCount);
            BSATN.ObjectiveDisplayTextRW.Write(writer, ObjectiveDisplayText);
            BSATN.InteractionMetaKeyRW.Write(writer, InteractionMetaKey);
            BSATN.InteractionTriggerModeRW.Write(writer, InteractionTriggerMode);
            BSATN.IsAcceptedRW.Write(writer, IsAccepted);
            BSATN.IsCompletedRW.Write(writer, IsCompleted);
            BSATN.CurrentProgressRW.Write(writer, CurrentProgress);
            BSATN.RequiredProgressRW.Write(writer, RequiredProgress);
            BSATN.AcceptedAtUnixRW.Write(writer, AcceptedAtUnix);
            BSATN.CompletedAtUnixRW.Write(writer, CompletedAtUnix);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
