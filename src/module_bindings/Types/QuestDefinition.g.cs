using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
using SpacetimeDB.Types;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class QuestDefinition : System.IEquatable<QuestDefinition>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "quest_id")]
        public string QuestId;
        [DataMember(Name = "title")]
        public string Title;
        [DataMember(Name = "description")]
        public string Description;
        [DataMember(Name = "prerequisite_quest_ids_json")]
        public string PrerequisiteQuestIdsJson;
        [DataMember(Name = "min_level")]
        public int MinLevel;
        [DataMember(Name = "repeatable")]
        public bool Repeatable;
        [DataMember(Name = "cooldown_seconds")]
        public int CooldownSeconds;
        [DataMember(Name = "objective_type")]
        public string ObjectiveType;
        [DataMember(Name = "objective_target_id")]
        public string ObjectiveTargetId;
        [DataMember(Name = "objective_required_count")]
        public int ObjectiveRequiredCount;
        [DataMember(Name = "objective_display_text")]
        public string ObjectiveDisplayText;
        [DataMember(Name = "interaction_meta_key")]
        public string InteractionMetaKey;
        [DataMember(Name = "interaction_trigger_mode")]
        public string InteractionTriggerMode;
        [DataMember(Name = "reward_items_json")]
        public string RewardItemsJson;
        [DataMember(Name = "reward_outfit_addon_ids_json")]
        public string RewardOutfitAddonIdsJson;
        [DataMember(Name = "reward_experience")]
        public int RewardExperience;
        [DataMember(Name = "resource_path")]
        public string ResourcePath;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;
        
        public QuestDefinition(
            string QuestId,
            string Title,
            string Description,
            string PrerequisiteQuestIdsJson,
            int MinLevel,
            bool Repeatable,
            int CooldownSeconds,
            string ObjectiveType,
            string ObjectiveTargetId,
            int ObjectiveRequiredCount,
            string ObjectiveDisplayText,
            string InteractionMetaKey,
            string InteractionTriggerMode,
            string RewardItemsJson,
            string RewardOutfitAddonIdsJson,
            int RewardExperience,
            string ResourcePath,
            ulong UpdatedAtUnix
        )
        {
            this.QuestId = QuestId;
            this.Title = Title;
            this.Description = Description;
            this.PrerequisiteQuestIdsJson = PrerequisiteQuestIdsJson;
            this.MinLevel = MinLevel;
            this.Repeatable = Repeatable;
            this.CooldownSeconds = CooldownSeconds;
            this.ObjectiveType = ObjectiveType;
            this.ObjectiveTargetId = ObjectiveTargetId;
            this.ObjectiveRequiredCount = ObjectiveRequiredCount;
            this.ObjectiveDisplayText = ObjectiveDisplayText;
            this.InteractionMetaKey = InteractionMetaKey;
            this.InteractionTriggerMode = InteractionTriggerMode;
            this.RewardItemsJson = RewardItemsJson;
            this.RewardOutfitAddonIdsJson = RewardOutfitAddonIdsJson;
            this.RewardExperience = RewardExperience;
            this.ResourcePath = ResourcePath;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public QuestDefinition()
        {
            this.QuestId = "";
            this.Title = "";
            this.Description = "";
            this.PrerequisiteQuestIdsJson = "";
            this.ObjectiveType = "";
            this.ObjectiveTargetId = "";
            this.ObjectiveDisplayText = "";
            this.InteractionMetaKey = "";
            this.InteractionTriggerMode = "";
            this.RewardItemsJson = "";
            this.RewardOutfitAddonIdsJson = "";
            this.ResourcePath = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        
        public override string ToString() => $"QuestDefinition {{ QuestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestId)}, Title = {SpacetimeDB.BSATN.StringUtil.GenericToString(Title)}, Description = {SpacetimeDB.BSATN.StringUtil.GenericToString(Description)}, PrerequisiteQuestIdsJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(PrerequisiteQuestIdsJson)}, MinLevel = {SpacetimeDB.BSATN.StringUtil.GenericToString(MinLevel)}, Repeatable = {SpacetimeDB.BSATN.StringUtil.GenericToString(Repeatable)}, CooldownSeconds = {SpacetimeDB.BSATN.StringUtil.GenericToString(CooldownSeconds)}, ObjectiveType = {SpacetimeDB.BSATN.StringUtil.GenericToString(ObjectiveType)}, ObjectiveTargetId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ObjectiveTargetId)}, ObjectiveRequiredCount = {SpacetimeDB.BSATN.StringUtil.GenericToString(ObjectiveRequiredCount)}, ObjectiveDisplayText = {SpacetimeDB.BSATN.StringUtil.GenericToString(ObjectiveDisplayText)}, InteractionMetaKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(InteractionMetaKey)}, InteractionTriggerMode = {SpacetimeDB.BSATN.StringUtil.GenericToString(InteractionTriggerMode)}, RewardItemsJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(RewardItemsJson)}, RewardOutfitAddonIdsJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(RewardOutfitAddonIdsJson)}, RewardExperience = {SpacetimeDB.BSATN.StringUtil.GenericToString(RewardExperience)}, ResourcePath = {SpacetimeDB.BSATN.StringUtil.GenericToString(ResourcePath)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)} }}";

        public override int GetHashCode()
        {
            int hashcode = 0;
            hashcode ^= (QuestId == null ? 0 : QuestId.GetHashCode());
            hashcode ^= (Title == null ? 0 : Title.GetHashCode());
            hashcode ^= (Description == null ? 0 : Description.GetHashCode());
            hashcode ^= (PrerequisiteQuestIdsJson == null ? 0 : PrerequisiteQuestIdsJson.GetHashCode());
            hashcode ^= MinLevel.GetHashCode();
            hashcode ^= Repeatable.GetHashCode();
            hashcode ^= CooldownSeconds.GetHashCode();
            hashcode ^= (ObjectiveType == null ? 0 : ObjectiveType.GetHashCode());
            hashcode ^= (ObjectiveTargetId == null ? 0 : ObjectiveTargetId.GetHashCode());
            hashcode ^= ObjectiveRequiredCount.GetHashCode();
            hashcode ^= (ObjectiveDisplayText == null ? 0 : ObjectiveDisplayText.GetHashCode());
            hashcode ^= (InteractionMetaKey == null ? 0 : InteractionMetaKey.GetHashCode());
            hashcode ^= (InteractionTriggerMode == null ? 0 : InteractionTriggerMode.GetHashCode());
            hashcode ^= (RewardItemsJson == null ? 0 : RewardItemsJson.GetHashCode());
            hashcode ^= (RewardOutfitAddonIdsJson == null ? 0 : RewardOutfitAddonIdsJson.GetHashCode());
            hashcode ^= RewardExperience.GetHashCode();
            hashcode ^= (ResourcePath == null ? 0 : ResourcePath.GetHashCode());
            hashcode ^= UpdatedAtUnix.GetHashCode();
            return hashcode;
        }

        public bool Equals(QuestDefinition that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool QuestIdEquals = this.QuestId == null ? that.QuestId == null : this.QuestId.Equals(that.QuestId);
            bool TitleEquals = this.Title == null ? that.Title == null : this.Title.Equals(that.Title);
            bool DescriptionEquals = this.Description == null ? that.Description == null : this.Description.Equals(that.Description);
            bool PrerequisiteQuestIdsJsonEquals = this.PrerequisiteQuestIdsJson == null ? that.PrerequisiteQuestIdsJson == null : this.PrerequisiteQuestIdsJson.Equals(that.PrerequisiteQuestIdsJson);
            bool MinLevelEquals = this.MinLevel.Equals(that.MinLevel);
            bool RepeatableEquals = this.Repeatable.Equals(that.Repeatable);
            bool CooldownSecondsEquals = this.CooldownSeconds.Equals(that.CooldownSeconds);
            bool ObjectiveTypeEquals = this.ObjectiveType == null ? that.ObjectiveType == null : this.ObjectiveType.Equals(that.ObjectiveType);
            bool ObjectiveTargetIdEquals = this.ObjectiveTargetId == null ? that.ObjectiveTargetId == null : this.ObjectiveTargetId.Equals(that.ObjectiveTargetId);
            bool ObjectiveRequiredCountEquals = this.ObjectiveRequiredCount.Equals(that.ObjectiveRequiredCount);
            bool ObjectiveDisplayTextEquals = this.ObjectiveDisplayText == null ? that.ObjectiveDisplayText == null : this.ObjectiveDisplayText.Equals(that.ObjectiveDisplayText);
            bool InteractionMetaKeyEquals = this.InteractionMetaKey == null ? that.InteractionMetaKey == null : this.InteractionMetaKey.Equals(that.InteractionMetaKey);
            bool InteractionTriggerModeEquals = this.InteractionTriggerMode == null ? that.InteractionTriggerMode == null : this.InteractionTriggerMode.Equals(that.InteractionTriggerMode);
            bool RewardItemsJsonEquals = this.RewardItemsJson == null ? that.RewardItemsJson == null : this.RewardItemsJson.Equals(that.RewardItemsJson);
            bool RewardOutfitAddonIdsJsonEquals = this.RewardOutfitAddonIdsJson == null ? that.RewardOutfitAddonIdsJson == null : this.RewardOutfitAddonIdsJson.Equals(that.RewardOutfitAddonIdsJson);
            bool RewardExperienceEquals = this.RewardExperience.Equals(that.RewardExperience);
            bool ResourcePathEquals = this.ResourcePath == null ? that.ResourcePath == null : this.ResourcePath.Equals(that.ResourcePath);
            bool UpdatedAtUnixEquals = this.UpdatedAtUnix.Equals(that.UpdatedAtUnix);
            return 
                QuestIdEquals &&
                TitleEquals &&
                DescriptionEquals &&
                PrerequisiteQuestIdsJsonEquals &&
                MinLevelEquals &&
                RepeatableEquals &&
                CooldownSecondsEquals &&
                ObjectiveTypeEquals &&
                ObjectiveTargetIdEquals &&
                ObjectiveRequiredCountEquals &&
                ObjectiveDisplayTextEquals &&
                InteractionMetaKeyEquals &&
                InteractionTriggerModeEquals &&
                RewardItemsJsonEquals &&
                RewardOutfitAddonIdsJsonEquals &&
                RewardExperienceEquals &&
                ResourcePathEquals &&
                UpdatedAtUnixEquals;
        }
        
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as QuestDefinition;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(QuestDefinition this_, QuestDefinition that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(QuestDefinition this_, QuestDefinition that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.QuestDefinition>
        {
            internal static readonly SpacetimeDB.BSATN.String QuestIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String TitleRW = new();
            internal static readonly SpacetimeDB.BSATN.String DescriptionRW = new();
            internal static readonly SpacetimeDB.BSATN.String PrerequisiteQuestIdsJsonRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MinLevelRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool RepeatableRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 CooldownSecondsRW = new();
            internal static readonly SpacetimeDB.BSATN.String ObjectiveTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.String ObjectiveTargetIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ObjectiveRequiredCountRW = new();
            internal static readonly SpacetimeDB.BSATN.String ObjectiveDisplayTextRW = new();
            internal static readonly SpacetimeDB.BSATN.String InteractionMetaKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String InteractionTriggerModeRW = new();
            internal static readonly SpacetimeDB.BSATN.String RewardItemsJsonRW = new();
            internal static readonly SpacetimeDB.BSATN.String RewardOutfitAddonIdsJsonRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 RewardExperienceRW = new();
            internal static readonly SpacetimeDB.BSATN.String ResourcePathRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public QuestDefinition Read(System.IO.BinaryReader reader)
            {
                var value = new QuestDefinition();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, QuestDefinition value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
            registrar.RegisterType<QuestDefinition>(_ => new AlgebraicType.Product(new AggregateElement[] {
                new("quest_id", QuestIdRW.GetAlgebraicType(registrar)),
                new("title", TitleRW.GetAlgebraicType(registrar)),
                new("description", DescriptionRW.GetAlgebraicType(registrar)),
                new("prerequisite_quest_ids_json", PrerequisiteQuestIdsJsonRW.GetAlgebraicType(registrar)),
                new("min_level", MinLevelRW.GetAlgebraicType(registrar)),
                new("repeatable", RepeatableRW.GetAlgebraicType(registrar)),
                new("cooldown_seconds", CooldownSecondsRW.GetAlgebraicType(registrar)),
                new("objective_type", ObjectiveTypeRW.GetAlgebraicType(registrar)),
                new("objective_target_id", ObjectiveTargetIdRW.GetAlgebraicType(registrar)),
                new("objective_required_count", ObjectiveRequiredCountRW.GetAlgebraicType(registrar)),
                new("objective_display_text", ObjectiveDisplayTextRW.GetAlgebraicType(registrar)),
                new("interaction_meta_key", InteractionMetaKeyRW.GetAlgebraicType(registrar)),
                new("interaction_trigger_mode", InteractionTriggerModeRW.GetAlgebraicType(registrar)),
                new("reward_items_json", RewardItemsJsonRW.GetAlgebraicType(registrar)),
                new("reward_outfit_addon_ids_json", RewardOutfitAddonIdsJsonRW.GetAlgebraicType(registrar)),
                new("reward_experience", RewardExperienceRW.GetAlgebraicType(registrar)),
                new("resource_path", ResourcePathRW.GetAlgebraicType(registrar)),
                new("updated_at_unix", UpdatedAtUnixRW.GetAlgebraicType(registrar)),
            }));
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.QuestDefinition>.GetAlgebraicType(ITypeRegistrar registrar) =>
            GetAlgebraicType(registrar);
        }
    }
}
