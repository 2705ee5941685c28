#nullable enable

using System;
using System.Runtime.Serialization;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class NpcDefinition : IEquatable<NpcDefinition>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        public NpcDefinition(
            string NpcKey,
            string NpcName,
            string DialogText,
            string Action1Id,
            string Action1Label,
            string Action2Id,
            string Action2Label,
            string QuestOfferActionId,
            string QuestOfferActionLabel,
            string QuestTurnInActionId,
            string QuestTurnInActionLabel,
            string ShopResourcePath,
            string ShopBuyItemIdsJson,
            string ShopSellItemIdsJson,
            float ShopBuyMultiplier,
            float ShopSellMultiplier,
            string QuestPackResourcePath,
            string QuestPackId,
            string QuestPackDisplayName,
            string QuestIdsJson,
            string ScenePath,
            ulong UpdatedAtUnix
        )
        {
            this.NpcKey = NpcKey;
            this.NpcName = NpcName;
            this.DialogText = DialogText;
            this.Action1Id = Action1Id;
            this.Action1Label = Action1Label;
            this.Action2Id = Action2Id;
            this.Action2Label = Action2Label;
            this.QuestOfferActionId = QuestOfferActionId;
            this.QuestOfferActionLabel = QuestOfferActionLabel;
            this.QuestTurnInActionId = QuestTurnInActionId;
            this.QuestTurnInActionLabel = QuestTurnInActionLabel;
            this.ShopResourcePath = ShopResourcePath;
            this.ShopBuyItemIdsJson = ShopBuyItemIdsJson;
            this.ShopSellItemIdsJson = ShopSellItemIdsJson;
            this.ShopBuyMultiplier = ShopBuyMultiplier;
            this.ShopSellMultiplier = ShopSellMultiplier;
            this.QuestPackResourcePath = QuestPackResourcePath;
            this.QuestPackId = QuestPackId;
            this.QuestPackDisplayName = QuestPackDisplayName;
            this.QuestIdsJson = QuestIdsJson;
            this.ScenePath = ScenePath;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public NpcDefinition()
        {
            this.NpcKey = "";
            this.NpcName = "";
            this.DialogText = "";
            this.Action1Id = "";
            this.Action1Label = "";
            this.Action2Id = "";
            this.Action2Label = "";
            this.QuestOfferActionId = "";
            this.QuestOfferActionLabel = "";
            this.QuestTurnInActionId = "";
            this.QuestTurnInActionLabel = "";
            this.ShopResourcePath = "";
            this.ShopBuyItemIdsJson = "";
            this.ShopSellItemIdsJson = "";
            this.QuestPackResourcePath = "";
            this.QuestPackId = "";
            this.QuestPackDisplayName = "";
            this.QuestIdsJson = "";
            this.ScenePath = "";
        }

        [DataMember(Name = "npc_key")]
        public string NpcKey;
        [DataMember(Name = "npc_name")]
        public string NpcName;
        [DataMember(Name = "dialog_text")]
        public string DialogText;
        [DataMember(Name = "action_1_id")]
        public string Action1Id;
        [DataMember(Name = "action_1_label")]
        public string Action1Label;
        [DataMember(Name = "action_2_id")]
        public string Action2Id;
        [DataMember(Name = "action_2_label")]
        public string Action2Label;
        [DataMember(Name = "quest_offer_action_id")]
        public string QuestOfferActionId;
        [DataMember(Name = "quest_offer_action_label")]
        public string QuestOfferActionLabel;
        [DataMember(Name = "quest_turn_in_action_id")]
        public string QuestTurnInActionId;
        [DataMember(Name = "quest_turn_in_action_label")]
        public string QuestTurnInActionLabel;
        [DataMember(Name = "shop_resource_path")]
        public string ShopResourcePath;
        [DataMember(Name = "shop_buy_item_ids_json")]
        public string ShopBuyItemIdsJson;
        [DataMember(Name = "shop_sell_item_ids_json")]
        public string ShopSellItemIdsJson;
        [DataMember(Name = "shop_buy_multiplier")]
        public float ShopBuyMultiplier;
        [DataMember(Name = "shop_sell_multiplier")]
        public float ShopSellMultiplier;
        [DataMember(Name = "quest_pack_resource_path")]
        public string QuestPackResourcePath;
        [DataMember(Name = "quest_pack_id")]
        public string QuestPackId;
        [DataMember(Name = "quest_pack_display_name")]
        public string QuestPackDisplayName;
        [DataMember(Name = "quest_ids_json")]
        public string QuestIdsJson;
        [DataMember(Name = "scene_path")]
        public string ScenePath;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() =>
            $"NpcDefinition {{ NpcKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(NpcKey)}, NpcName = {SpacetimeDB.BSATN.StringUtil.GenericToString(NpcName)}, DialogText = {SpacetimeDB.BSATN.StringUtil.GenericToString(DialogText)}, Action1Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Action1Id)}, Action1Label = {SpacetimeDB.BSATN.StringUtil.GenericToString(Action1Label)}, Action2Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Action2Id)}, Action2Label = {SpacetimeDB.BSATN.StringUtil.GenericToString(Action2Label)}, QuestOfferActionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestOfferActionId)}, QuestOfferActionLabel = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestOfferActionLabel)}, QuestTurnInActionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestTurnInActionId)}, QuestTurnInActionLabel = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestTurnInActionLabel)}, ShopResourcePath = {SpacetimeDB.BSATN.StringUtil.GenericToString(ShopResourcePath)}, ShopBuyItemIdsJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(ShopBuyItemIdsJson)}, ShopSellItemIdsJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(ShopSellItemIdsJson)}, ShopBuyMultiplier = {SpacetimeDB.BSATN.StringUtil.GenericToString(ShopBuyMultiplier)}, ShopSellMultiplier = {SpacetimeDB.BSATN.StringUtil.GenericToString(ShopSellMultiplier)}, QuestPackResourcePath = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestPackResourcePath)}, QuestPackId = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestPackId)}, QuestPackDisplayName = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestPackDisplayName)}, QuestIdsJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestIdsJson)}, ScenePath = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScenePath)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<NpcDefinition>
        {
            internal static readonly SpacetimeDB.BSATN.String NpcKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String NpcNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String DialogTextRW = new();
            internal static readonly SpacetimeDB.BSATN.String Action1IdRW = new();
            internal static readonly SpacetimeDB.BSATN.String Action1LabelRW = new();
            internal static readonly SpacetimeDB.BSATN.String Action2IdRW = new();
            internal static readonly SpacetimeDB.BSATN.String Action2LabelRW = new();
            internal static readonly SpacetimeDB.BSATN.String QuestOfferActionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String QuestOfferActionLabelRW = new();
            internal static readonly SpacetimeDB.BSATN.String QuestTurnInActionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String QuestTurnInActionLabelRW = new();
            internal static readonly SpacetimeDB.BSATN.String ShopResourcePathRW = new();
            internal static readonly SpacetimeDB.BSATN.String ShopBuyItemIdsJsonRW = new();
            internal static readonly SpacetimeDB.BSATN.String ShopSellItemIdsJsonRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 ShopBuyMultiplierRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 ShopSellMultiplierRW = new();
            internal static readonly SpacetimeDB.BSATN.String QuestPackResourcePathRW = new();
            internal static readonly SpacetimeDB.BSATN.String QuestPackIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String QuestPackDisplayNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String QuestIdsJsonRW = new();
            internal static readonly SpacetimeDB.BSATN.String ScenePathRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public NpcDefinition Read(System.IO.BinaryReader reader)
            {
                NpcDefinition result = new();
                result.ReadFields(reader);
                return result;
            }
            public void Write(System.IO.BinaryWriter writer, NpcDefinition value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<NpcDefinition>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[] {
                new(nameof(NpcKey), NpcKeyRW.GetAlgebraicType(registrar)),
                new(nameof(NpcName), NpcNameRW.GetAlgebraicType(registrar)),
                new(nameof(DialogText), DialogTextRW.GetAlgebraicType(registrar)),
                new(nameof(Action1Id), Action1IdRW.GetAlgebraicType(registrar)),
                new(nameof(Action1Label), Action1LabelRW.GetAlgebraicType(registrar)),
                new(nameof(Action2Id), Action2IdRW.GetAlgebraicType(registrar)),
                new(nameof(Action2Label), Action2LabelRW.GetAlgebraicType(registrar)),
                new(nameof(QuestOfferActionId), QuestOfferActionIdRW.GetAlgebraicType(registrar)),
                new(nameof(QuestOfferActionLabel), QuestOfferActionLabelRW.GetAlgebraicType(registrar)),
                new(nameof(QuestTurnInActionId), QuestTurnInActionIdRW.GetAlgebraicType(registrar)),
                new(nameof(QuestTurnInActionLabel), QuestTurnInActionLabelRW.GetAlgebraicType(registrar)),
                new(nameof(ShopResourcePath), ShopResourcePathRW.GetAlgebraicType(registrar)),
                new(nameof(ShopBuyItemIdsJson), ShopBuyItemIdsJsonRW.GetAlgebraicType(registrar)),
                new(nameof(ShopSellItemIdsJson), ShopSellItemIdsJsonRW.GetAlgebraicType(registrar)),
                new(nameof(ShopBuyMultiplier), ShopBuyMultiplierRW.GetAlgebraicType(registrar)),
                new(nameof(ShopSellMultiplier), ShopSellMultiplierRW.GetAlgebraicType(registrar)),
                new(nameof(QuestPackResourcePath), QuestPackResourcePathRW.GetAlgebraicType(registrar)),
                new(nameof(QuestPackId), QuestPackIdRW.GetAlgebraicType(registrar)),
                new(nameof(QuestPackDisplayName), QuestPackDisplayNameRW.GetAlgebraicType(registrar)),
                new(nameof(QuestIdsJson), QuestIdsJsonRW.GetAlgebraicType(registrar)),
                new(nameof(ScenePath), ScenePathRW.GetAlgebraicType(registrar)),
                new(nameof(UpdatedAtUnix), UpdatedAtUnixRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<NpcDefinition>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public bool Equals(NpcDefinition? that)
        {
            if (that == null)
                return false;
            var that_NpcKey = that.NpcKey;
            var that_NpcName = that.NpcName;
            var that_DialogText = that.DialogText;
            var that_Action1Id = that.Action1Id;
            var that_Action1Label = that.Action1Label;
            var that_Action2Id = that.Action2Id;
            var that_Action2Label = that.Action2Label;
            var that_QuestOfferActionId = that.QuestOfferActionId;
            var that_QuestOfferActionLabel = that.QuestOfferActionLabel;
            var that_QuestTurnInActionId = that.QuestTurnInActionId;
            var that_QuestTurnInActionLabel = that.QuestTurnInActionLabel;
            var that_ShopResourcePath = that.ShopResourcePath;
            var that_ShopBuyItemIdsJson = that.ShopBuyItemIdsJson;
            var that_ShopSellItemIdsJson = that.ShopSellItemIdsJson;
            var that_ShopBuyMultiplier = that.ShopBuyMultiplier;
            var that_ShopSellMultiplier = that.ShopSellMultiplier;
            var that_QuestPackResourcePath = that.QuestPackResourcePath;
            var that_QuestPackId = that.QuestPackId;
            var that_QuestPackDisplayName = that.QuestPackDisplayName;
            var that_QuestIdsJson = that.QuestIdsJson;
            var that_ScenePath = that.ScenePath;
            var that_UpdatedAtUnix = that.UpdatedAtUnix;
            return (
                NpcKey == null ?
                    that_NpcKey == null :
                    NpcKey.Equals(that_NpcKey)
            )
                && (
                NpcName == null ?
                    that_NpcName == null :
                    NpcName.Equals(that_NpcName)
            )
                && (
                DialogText == null ?
                    that_DialogText == null :
                    DialogText.Equals(that_DialogText)
            )
                && (
                Action1Id == null ?
                    that_Action1Id == null :
                    Action1Id.Equals(that_Action1Id)
            )
                && (
                Action1Label == null ?
                    that_Action1Label == null :
                    Action1Label.Equals(that_Action1Label)
            )
                && (
                Action2Id == null ?
                    that_Action2Id == null :
                    Action2Id.Equals(that_Action2Id)
            )
                && (
                Action2Label == null ?
                    that_Action2Label == null :
                    Action2Label.Equals(that_Action2Label)
            )
                && (
                QuestOfferActionId == null ?
                    that_QuestOfferActionId == null :
                    QuestOfferActionId.Equals(that_QuestOfferActionId)
            )
                && (
                QuestOfferActionLabel == null ?
                    that_QuestOfferActionLabel == null :
                    QuestOfferActionLabel.Equals(that_QuestOfferActionLabel)
            )
                && (
                QuestTurnInActionId == null ?
                    that_QuestTurnInActionId == null :
                    QuestTurnInActionId.Equals(that_QuestTurnInActionId)
            )
                && (
                QuestTurnInActionLabel == null ?
                    that_QuestTurnInActionLabel == null :
                    QuestTurnInActionLabel.Equals(that_QuestTurnInActionLabel)
            )
                && (
                ShopResourcePath == null ?
                    that_ShopResourcePath == null :
                    ShopResourcePath.Equals(that_ShopResourcePath)
            )
                && (
                ShopBuyItemIdsJson == null ?
                    that_ShopBuyItemIdsJson == null :
                    ShopBuyItemIdsJson.Equals(that_ShopBuyItemIdsJson)
            )
                && (
                ShopSellItemIdsJson == null ?
                    that_ShopSellItemIdsJson == null :
                    ShopSellItemIdsJson.Equals(that_ShopSellItemIdsJson)
            )
                && ShopBuyMultiplier.Equals(that_ShopBuyMultiplier)
                && ShopSellMultiplier.Equals(that_ShopSellMultiplier)
                && (
                QuestPackResourcePath == null ?
                    that_QuestPackResourcePath == null :
                    QuestPackResourcePath.Equals(that_QuestPackResourcePath)
            )
                && (
                QuestPackId == null ?
                    that_QuestPackId == null :
                    QuestPackId.Equals(that_QuestPackId)
            )
                && (
                QuestPackDisplayName == null ?
                    that_QuestPackDisplayName == null :
                    QuestPackDisplayName.Equals(that_QuestPackDisplayName)
            )
                && (
                QuestIdsJson == null ?
                    that_QuestIdsJson == null :
                    QuestIdsJson.Equals(that_QuestIdsJson)
            )
                && (
                ScenePath == null ?
                    that_ScenePath == null :
                    ScenePath.Equals(that_ScenePath)
            )
                && UpdatedAtUnix.Equals(that_UpdatedAtUnix);
        }
        
        public override bool Equals(System.Object? that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as NpcDefinition;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public override int GetHashCode()
        {
            
            int hashNpcKey =
                NpcKey == null ?
                    0 :
                    NpcKey.GetHashCode();
            int hashNpcName =
                NpcName == null ?
                    0 :
                    NpcName.GetHashCode();
            int hashDialogText =
                DialogText == null ?
                    0 :
                    DialogText.GetHashCode();
            int hashAction1Id =
                Action1Id == null ?
                    0 :
                    Action1Id.GetHashCode();
            int hashAction1Label =
                Action1Label == null ?
                    0 :
                    Action1Label.GetHashCode();
            int hashAction2Id =
                Action2Id == null ?
                    0 :
                    Action2Id.GetHashCode();
            int hashAction2Label =
                Action2Label == null ?
                    0 :
                    Action2Label.GetHashCode();
            int hashQuestOfferActionId =
                QuestOfferActionId == null ?
                    0 :
                    QuestOfferActionId.GetHashCode();
            int hashQuestOfferActionLabel =
                QuestOfferActionLabel == null ?
                    0 :
                    QuestOfferActionLabel.GetHashCode();
            int hashQuestTurnInActionId =
                QuestTurnInActionId == null ?
                    0 :
                    QuestTurnInActionId.GetHashCode();
            int hashQuestTurnInActionLabel =
                QuestTurnInActionLabel == null ?
                    0 :
                    QuestTurnInActionLabel.GetHashCode();
            int hashShopResourcePath =
                ShopResourcePath == null ?
                    0 :
                    ShopResourcePath.GetHashCode();
            int hashShopBuyItemIdsJson =
                ShopBuyItemIdsJson == null ?
                    0 :
                    ShopBuyItemIdsJson.GetHashCode();
            int hashShopSellItemIdsJson =
                ShopSellItemIdsJson == null ?
                    0 :
                    ShopSellItemIdsJson.GetHashCode();
            int hashShopBuyMultiplier = ShopBuyMultiplier.GetHashCode();
            int hashShopSellMultiplier = ShopSellMultiplier.GetHashCode();
            int hashQuestPackResourcePath =
                QuestPackResourcePath == null ?
                    0 :
                    QuestPackResourcePath.GetHashCode();
            int hashQuestPackId =
                QuestPackId == null ?
                    0 :
                    QuestPackId.GetHashCode();
            int hashQuestPackDisplayName =
                QuestPackDisplayName == null ?
                    0 :
                    QuestPackDisplayName.GetHashCode();
            int hashQuestIdsJson =
                QuestIdsJson == null ?
                    0 :
                    QuestIdsJson.GetHashCode();
            int hashScenePath =
                ScenePath == null ?
                    0 :
                    ScenePath.GetHashCode();
            int hashUpdatedAtUnix = UpdatedAtUnix.GetHashCode();
            return hashNpcKey ^ hashNpcName ^ hashDialogText ^ hashAction1Id ^ hashAction1Label ^ hashAction2Id ^ hashAction2Label ^ hashQuestOfferActionId ^ hashQuestOfferActionLabel ^ hashQuestTurnInActionId ^ hashQuestTurnInActionLabel ^ hashShopResourcePath ^ hashShopBuyItemIdsJson ^ hashShopSellItemIdsJson ^ hashShopBuyMultiplier ^ hashShopSellMultiplier ^ hashQuestPackResourcePath ^ hashQuestPackId ^ hashQuestPackDisplayName ^ hashQuestIdsJson ^ hashScenePath ^ hashUpdatedAtUnix;
        }
        
        public static bool operator== (NpcDefinition? this_, NpcDefinition? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator!= (NpcDefinition? this_, NpcDefinition? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
