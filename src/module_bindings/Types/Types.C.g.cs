using System;
using SpacetimeDB;
using System.Runtime.Serialization;

using SpacetimeDB.Types;
using SpacetimeDB.ClientApi;
#nullable enable

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CharacterQuestState : System.IEquatable<CharacterQuestState>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "quest_state_key")]
        public string QuestStateKey;
        [DataMember(Name = "account_name")]
        public string AccountName;
        [DataMember(Name = "character_name")]
        public string CharacterName;
        [DataMember(Name = "quest_id")]
        public string QuestId;
        [DataMember(Name = "quest_title")]
        public string QuestTitle;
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
        [DataMember(Name = "is_accepted")]
        public bool IsAccepted;
        [DataMember(Name = "is_completed")]
        public bool IsCompleted;
        [DataMember(Name = "current_progress")]
        public int CurrentProgress;
        [DataMember(Name = "required_progress")]
        public int RequiredProgress;
        [DataMember(Name = "accepted_at_unix")]
        public ulong AcceptedAtUnix;
        [DataMember(Name = "completed_at_unix")]
        public ulong CompletedAtUnix;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;

        public CharacterQuestState(
            string QuestStateKey,
            string AccountName,
            string CharacterName,
            string QuestId,
            string QuestTitle,
            string ObjectiveType,
            string ObjectiveTargetId,
            int ObjectiveRequiredCount,
            string ObjectiveDisplayText,
            string InteractionMetaKey,
            string InteractionTriggerMode,
            bool IsAccepted,
            bool IsCompleted,
            int CurrentProgress,
            int RequiredProgress,
            ulong AcceptedAtUnix,
            ulong CompletedAtUnix,
            ulong UpdatedAtUnix
        )
        {
            this.QuestStateKey = QuestStateKey;
            this.AccountName = AccountName;
            this.CharacterName = CharacterName;
            this.QuestId = QuestId;
            this.QuestTitle = QuestTitle;
            this.ObjectiveType = ObjectiveType;
            this.ObjectiveTargetId = ObjectiveTargetId;
            this.ObjectiveRequiredCount = ObjectiveRequiredCount;
            this.ObjectiveDisplayText = ObjectiveDisplayText;
            this.InteractionMetaKey = InteractionMetaKey;
            this.InteractionTriggerMode = InteractionTriggerMode;
            this.IsAccepted = IsAccepted;
            this.IsCompleted = IsCompleted;
            this.CurrentProgress = CurrentProgress;
            this.RequiredProgress = RequiredProgress;
            this.AcceptedAtUnix = AcceptedAtUnix;
            this.CompletedAtUnix = CompletedAtUnix;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public CharacterQuestState()
        {
            this.QuestStateKey = "";
            this.AccountName = "";
            this.CharacterName = "";
            this.QuestId = "";
            this.QuestTitle = "";
            this.ObjectiveType = "";
            this.ObjectiveTargetId = "";
            this.ObjectiveDisplayText = "";
            this.InteractionMetaKey = "";
            this.InteractionTriggerMode = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"CharacterQuestState {{ QuestStateKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestStateKey)}, AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, QuestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestId)}, QuestTitle = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestTitle)}, ObjectiveType = {SpacetimeDB.BSATN.StringUtil.GenericToString(ObjectiveType)}, ObjectiveTargetId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ObjectiveTargetId)}, ObjectiveRequiredCount = {SpacetimeDB.BSATN.StringUtil.GenericToString(ObjectiveRequiredCount)}, ObjectiveDisplayText = {SpacetimeDB.BSATN.StringUtil.GenericToString(ObjectiveDisplayText)}, InteractionMetaKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(InteractionMetaKey)}, InteractionTriggerMode = {SpacetimeDB.BSATN.StringUtil.GenericToString(InteractionTriggerMode)}, IsAccepted = {SpacetimeDB.BSATN.StringUtil.GenericToString(IsAccepted)}, IsCompleted = {SpacetimeDB.BSATN.StringUtil.GenericToString(IsCompleted)}, CurrentProgress = {SpacetimeDB.BSATN.StringUtil.GenericToString(CurrentProgress)}, RequiredProgress = {SpacetimeDB.BSATN.StringUtil.GenericToString(RequiredProgress)}, AcceptedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(AcceptedAtUnix)}, CompletedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(CompletedAtUnix)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CharacterQuestState>
        {
            internal static readonly SpacetimeDB.BSATN.String QuestStateKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String QuestIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String QuestTitleRW = new();
            internal static readonly SpacetimeDB.BSATN.String ObjectiveTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.String ObjectiveTargetIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ObjectiveRequiredCountRW = new();
            internal static readonly SpacetimeDB.BSATN.String ObjectiveDisplayTextRW = new();
            internal static readonly SpacetimeDB.BSATN.String InteractionMetaKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String InteractionTriggerModeRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsAcceptedRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsCompletedRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 CurrentProgressRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 RequiredProgressRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 AcceptedAtUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CompletedAtUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public CharacterQuestState Read(System.IO.BinaryReader reader)
            {
                var value = new CharacterQuestState();
                value.ReadFields(reader);
                return value;
            }
            public void Write(System.IO.BinaryWriter writer, CharacterQuestState value) => value.WriteFields(writer);

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CharacterQuestState>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(QuestStateKey), QuestStateKeyRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(QuestId), QuestIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(QuestTitle), QuestTitleRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ObjectiveType), ObjectiveTypeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ObjectiveTargetId), ObjectiveTargetIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ObjectiveRequiredCount), ObjectiveRequiredCountRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ObjectiveDisplayText), ObjectiveDisplayTextRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(InteractionMetaKey), InteractionMetaKeyRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(InteractionTriggerMode), InteractionTriggerModeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(IsAccepted), IsAcceptedRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(IsCompleted), IsCompletedRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CurrentProgress), CurrentProgressRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(RequiredProgress), RequiredProgressRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AcceptedAtUnix), AcceptedAtUnixRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CompletedAtUnix), CompletedAtUnixRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(UpdatedAtUnix), UpdatedAtUnixRW.GetAlgebraicType(registrar))
            }));
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CharacterQuestState>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override int GetHashCode()
        {
            return (QuestStateKey == null ? 0 : QuestStateKey.GetHashCode())
                ^ (AccountName == null ? 0 : AccountName.GetHashCode())
                ^ (CharacterName == null ? 0 : CharacterName.GetHashCode())
                ^ (QuestId == null ? 0 : QuestId.GetHashCode())
                ^ (QuestTitle == null ? 0 : QuestTitle.GetHashCode())
                ^ (ObjectiveType == null ? 0 : ObjectiveType.GetHashCode())
                ^ (ObjectiveTargetId == null ? 0 : ObjectiveTargetId.GetHashCode())
                ^ ObjectiveRequiredCount.GetHashCode()
                ^ (ObjectiveDisplayText == null ? 0 : ObjectiveDisplayText.GetHashCode())
                ^ (InteractionMetaKey == null ? 0 : InteractionMetaKey.GetHashCode())
                ^ (InteractionTriggerMode == null ? 0 : InteractionTriggerMode.GetHashCode())
                ^ IsAccepted.GetHashCode()
                ^ IsCompleted.GetHashCode()
                ^ CurrentProgress.GetHashCode()
                ^ RequiredProgress.GetHashCode()
                ^ AcceptedAtUnix.GetHashCode()
                ^ CompletedAtUnix.GetHashCode()
                ^ UpdatedAtUnix.GetHashCode();
        }

        public bool Equals(CharacterQuestState that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            return QuestStateKey == that.QuestStateKey
                && AccountName == that.AccountName
                && CharacterName == that.CharacterName
                && QuestId == that.QuestId
                && QuestTitle == that.QuestTitle
                && ObjectiveType == that.ObjectiveType
                && ObjectiveTargetId == that.ObjectiveTargetId
                && ObjectiveRequiredCount == that.ObjectiveRequiredCount
                && ObjectiveDisplayText == that.ObjectiveDisplayText
                && InteractionMetaKey == that.InteractionMetaKey
                && InteractionTriggerMode == that.InteractionTriggerMode
                && IsAccepted == that.IsAccepted
                && IsCompleted == that.IsCompleted
                && CurrentProgress == that.CurrentProgress
                && RequiredProgress == that.RequiredProgress
                && AcceptedAtUnix == that.AcceptedAtUnix
                && CompletedAtUnix == that.CompletedAtUnix
                && UpdatedAtUnix == that.UpdatedAtUnix;
        }
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CharacterQuestState;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(CharacterQuestState this_, CharacterQuestState that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        public static bool operator !=(CharacterQuestState this_, CharacterQuestState that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class ChestClaim : System.IEquatable<ChestClaim>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "claim_key")]
        public string ClaimKey;
        [DataMember(Name = "account_name")]
        public string AccountName;
        [DataMember(Name = "character_name")]
        public string CharacterName;
        [DataMember(Name = "chest_id")]
        public string ChestId;
        [DataMember(Name = "claimed_at_unix")]
        public ulong ClaimedAtUnix;

        public ChestClaim(
            string ClaimKey,
            string AccountName,
            string CharacterName,
            string ChestId,
            ulong ClaimedAtUnix
        )
        {
            this.ClaimKey = ClaimKey;
            this.AccountName = AccountName;
            this.CharacterName = CharacterName;
            this.ChestId = ChestId;
            this.ClaimedAtUnix = ClaimedAtUnix;
        }

        public ChestClaim()
        {
            this.ClaimKey = "";
            this.AccountName = "";
            this.CharacterName = "";
            this.ChestId = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"ChestClaim {{ ClaimKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(ClaimKey)}, AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, ChestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChestId)}, ClaimedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(ClaimedAtUnix)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<ChestClaim>
        {
            internal static readonly SpacetimeDB.BSATN.String ClaimKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String ChestIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 ClaimedAtUnixRW = new();

            public ChestClaim Read(System.IO.BinaryReader reader)
            {
                var value = new ChestClaim();
                value.ReadFields(reader);
                return value;
            }
            public void Write(System.IO.BinaryWriter writer, ChestClaim value) => value.WriteFields(writer);

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<ChestClaim>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(ClaimKey), ClaimKeyRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ChestId), ChestIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ClaimedAtUnix), ClaimedAtUnixRW.GetAlgebraicType(registrar))
            }));
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<ChestClaim>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override int GetHashCode()
        {
            return (ClaimKey == null ? 0 : ClaimKey.GetHashCode())
                ^ (AccountName == null ? 0 : AccountName.GetHashCode())
                ^ (CharacterName == null ? 0 : CharacterName.GetHashCode())
                ^ (ChestId == null ? 0 : ChestId.GetHashCode())
                ^ ClaimedAtUnix.GetHashCode();
        }

        public bool Equals(ChestClaim that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            return ClaimKey == that.ClaimKey
                && AccountName == that.AccountName
                && CharacterName == that.CharacterName
                && ChestId == that.ChestId
                && ClaimedAtUnix == that.ClaimedAtUnix;
        }
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as ChestClaim;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(ChestClaim this_, ChestClaim that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        public static bool operator !=(ChestClaim this_, ChestClaim that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CombatVisualEvent : System.IEquatable<CombatVisualEvent>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "event_id")]
        public ulong EventId;
        [DataMember(Name = "recipient_presence_key")]
        public string RecipientPresenceKey;
        [DataMember(Name = "event_kind")]
        public string EventKind;
        [DataMember(Name = "result_type")]
        public string ResultType;
        [DataMember(Name = "is_self_event")]
        public bool IsSelfEvent;
        [DataMember(Name = "flow_kind")]
        public string FlowKind;
        [DataMember(Name = "enemy_key")]
        public string EnemyKey;
        [DataMember(Name = "floor")]
        public int Floor;
        [DataMember(Name = "pos_x")]
        public float PosX;
        [DataMember(Name = "pos_y")]
        public float PosY;
        [DataMember(Name = "damage")]
        public int Damage;
        [DataMember(Name = "attack_dir_x")]
        public int AttackDirX;
        [DataMember(Name = "attack_dir_y")]
        public int AttackDirY;
        [DataMember(Name = "attacker_pos_x")]
        public float AttackerPosX;
        [DataMember(Name = "attacker_pos_y")]
        public float AttackerPosY;
        [DataMember(Name = "tile_distance")]
        public int TileDistance;
        [DataMember(Name = "travel_ms")]
        public int TravelMs;
        [DataMember(Name = "weapon_item_id")]
        public string WeaponItemId;
        [DataMember(Name = "ammo_item_id")]
        public string AmmoItemId;
        [DataMember(Name = "created_at_unix")]
        public ulong CreatedAtUnix;

        public CombatVisualEvent(
            ulong EventId,
            string RecipientPresenceKey,
            string EventKind,
            string ResultType,
            bool IsSelfEvent,
            string FlowKind,
            string EnemyKey,
            int Floor,
            float PosX,
            float PosY,
            int Damage,
            int AttackDirX,
            int AttackDirY,
            float AttackerPosX,
            float AttackerPosY,
            int TileDistance,
            int TravelMs,
            string WeaponItemId,
            string AmmoItemId,
            ulong CreatedAtUnix
        )
        {
            this.EventId = EventId;
            this.RecipientPresenceKey = RecipientPresenceKey;
            this.EventKind = EventKind;
            this.ResultType = ResultType;
            this.IsSelfEvent = IsSelfEvent;
            this.FlowKind = FlowKind;
            this.EnemyKey = EnemyKey;
            this.Floor = Floor;
            this.PosX = PosX;
            this.PosY = PosY;
            this.Damage = Damage;
            this.AttackDirX = AttackDirX;
            this.AttackDirY = AttackDirY;
            this.AttackerPosX = AttackerPosX;
            this.AttackerPosY = AttackerPosY;
            this.TileDistance = TileDistance;
            this.TravelMs = TravelMs;
            this.WeaponItemId = WeaponItemId;
            this.AmmoItemId = AmmoItemId;
            this.CreatedAtUnix = CreatedAtUnix;
        }

        public CombatVisualEvent()
        {
            this.RecipientPresenceKey = "";
            this.EventKind = "";
            this.ResultType = "";
            this.FlowKind = "";
            this.EnemyKey = "";
            this.WeaponItemId = "";
            this.AmmoItemId = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"CombatVisualEvent {{ EventId = {SpacetimeDB.BSATN.StringUtil.GenericToString(EventId)}, RecipientPresenceKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(RecipientPresenceKey)}, EventKind = {SpacetimeDB.BSATN.StringUtil.GenericToString(EventKind)}, ResultType = {SpacetimeDB.BSATN.StringUtil.GenericToString(ResultType)}, IsSelfEvent = {SpacetimeDB.BSATN.StringUtil.GenericToString(IsSelfEvent)}, FlowKind = {SpacetimeDB.BSATN.StringUtil.GenericToString(FlowKind)}, EnemyKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(EnemyKey)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosY)}, Damage = {SpacetimeDB.BSATN.StringUtil.GenericToString(Damage)}, AttackDirX = {SpacetimeDB.BSATN.StringUtil.GenericToString(AttackDirX)}, AttackDirY = {SpacetimeDB.BSATN.StringUtil.GenericToString(AttackDirY)}, AttackerPosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(AttackerPosX)}, AttackerPosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(AttackerPosY)}, TileDistance = {SpacetimeDB.BSATN.StringUtil.GenericToString(TileDistance)}, TravelMs = {SpacetimeDB.BSATN.StringUtil.GenericToString(TravelMs)}, WeaponItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(WeaponItemId)}, AmmoItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(AmmoItemId)}, CreatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAtUnix)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatVisualEvent>
        {
            internal static readonly SpacetimeDB.BSATN.U64 EventIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String RecipientPresenceKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String EventKindRW = new();
            internal static readonly SpacetimeDB.BSATN.String ResultTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsSelfEventRW = new();
            internal static readonly SpacetimeDB.BSATN.String FlowKindRW = new();
            internal static readonly SpacetimeDB.BSATN.String EnemyKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 PosXRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 PosYRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 DamageRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 AttackDirXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 AttackDirYRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 AttackerPosXRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 AttackerPosYRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 TileDistanceRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 TravelMsRW = new();
            internal static readonly SpacetimeDB.BSATN.String WeaponItemIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String AmmoItemIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CreatedAtUnixRW = new();

            public CombatVisualEvent Read(System.IO.BinaryReader reader)
            {
                var value = new CombatVisualEvent();
                value.ReadFields(reader);
                return value;
            }
            public void Write(System.IO.BinaryWriter writer, CombatVisualEvent value) => value.WriteFields(writer);

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatVisualEvent>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(EventId), EventIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(RecipientPresenceKey), RecipientPresenceKeyRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(EventKind), EventKindRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ResultType), ResultTypeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(IsSelfEvent), IsSelfEventRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(FlowKind), FlowKindRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(EnemyKey), EnemyKeyRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Floor), FloorRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(PosX), PosXRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(PosY), PosYRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Damage), DamageRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AttackDirX), AttackDirXRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AttackDirY), AttackDirYRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AttackerPosX), AttackerPosXRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AttackerPosY), AttackerPosYRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(TileDistance), TileDistanceRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(TravelMs), TravelMsRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(WeaponItemId), WeaponItemIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AmmoItemId), AmmoItemIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CreatedAtUnix), CreatedAtUnixRW.GetAlgebraicType(registrar))
            }));
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatVisualEvent>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override int GetHashCode()
        {
            return EventId.GetHashCode()
                ^ (RecipientPresenceKey == null ? 0 : RecipientPresenceKey.GetHashCode())
                ^ (EventKind == null ? 0 : EventKind.GetHashCode())
                ^ (ResultType == null ? 0 : ResultType.GetHashCode())
                ^ IsSelfEvent.GetHashCode()
                ^ (FlowKind == null ? 0 : FlowKind.GetHashCode())
                ^ (EnemyKey == null ? 0 : EnemyKey.GetHashCode())
                ^ Floor.GetHashCode()
                ^ PosX.GetHashCode()
                ^ PosY.GetHashCode()
                ^ Damage.GetHashCode()
                ^ AttackDirX.GetHashCode()
                ^ AttackDirY.GetHashCode()
                ^ AttackerPosX.GetHashCode()
                ^ AttackerPosY.GetHashCode()
                ^ TileDistance.GetHashCode()
                ^ TravelMs.GetHashCode()
                ^ (WeaponItemId == null ? 0 : WeaponItemId.GetHashCode())
                ^ (AmmoItemId == null ? 0 : AmmoItemId.GetHashCode())
                ^ CreatedAtUnix.GetHashCode();
        }

        public bool Equals(CombatVisualEvent that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            return EventId == that.EventId
                && RecipientPresenceKey == that.RecipientPresenceKey
                && EventKind == that.EventKind
                && ResultType == that.ResultType
                && IsSelfEvent == that.IsSelfEvent
                && FlowKind == that.FlowKind
                && EnemyKey == that.EnemyKey
                && Floor == that.Floor
                && PosX.Equals(that.PosX)
                && PosY.Equals(that.PosY)
                && Damage == that.Damage
                && AttackDirX == that.AttackDirX
                && AttackDirY == that.AttackDirY
                && AttackerPosX.Equals(that.AttackerPosX)
                && AttackerPosY.Equals(that.AttackerPosY)
                && TileDistance == that.TileDistance
                && TravelMs == that.TravelMs
                && WeaponItemId == that.WeaponItemId
                && AmmoItemId == that.AmmoItemId
                && CreatedAtUnix == that.CreatedAtUnix;
        }
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CombatVisualEvent;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(CombatVisualEvent this_, CombatVisualEvent that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        public static bool operator !=(CombatVisualEvent this_, CombatVisualEvent that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
