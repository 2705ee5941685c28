using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class NpcDefinition
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            NpcKey = BSATN.NpcKeyRW.Read(reader);
            NpcName = BSATN.NpcNameRW.Read(reader);
            DialogText = BSATN.DialogTextRW.Read(reader);
            Action1Id = BSATN.Action1IdRW.Read(reader);
            Action1Label = BSATN.Action1LabelRW.Read(reader);
            Action2Id = BSATN.Action2IdRW.Read(reader);
            Action2Label = BSATN.Action2LabelRW.Read(reader);
            QuestOfferActionId = BSATN.QuestOfferActionIdRW.Read(reader);
            QuestOfferActionLabel = BSATN.QuestOfferActionLabelRW.Read(reader);
            QuestTurnInActionId = BSATN.QuestTurnInActionIdRW.Read(reader);
            QuestTurnInActionLabel = BSATN.QuestTurnInActionLabelRW.Read(reader);
            ShopResourcePath = BSATN.ShopResourcePathRW.Read(reader);
            ShopBuyItemIdsJson = BSATN.ShopBuyItemIdsJsonRW.Read(reader);
            ShopSellItemIdsJson = BSATN.ShopSellItemIdsJsonRW.Read(reader);
            ShopBuyMultiplier = BSATN.ShopBuyMultiplierRW.Read(reader);
            ShopSellMultiplier = BSATN.ShopSellMultiplierRW.Read(reader);
            QuestPackResourcePath = BSATN.QuestPackResourcePathRW.Read(reader);
            QuestPackId = BSATN.QuestPackIdRW.Read(reader);
            QuestPackDisplayName = BSATN.QuestPackDisplayNameRW.Read(reader);
            QuestIdsJson = BSATN.QuestIdsJsonRW.Read(reader);
            ScenePath = BSATN.ScenePathRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.NpcKeyRW.Write(writer, NpcKey);
            BSATN.NpcNameRW.Write(writer, NpcName);
            BSATN.DialogTextRW.Write(writer, DialogText);
            BSATN.Action1IdRW.Write(writer, Action1Id);
            BSATN.Action1LabelRW.Write(writer, Action1Label);
            BSATN.Action2IdRW.Write(writer, Action2Id);
            BSATN.Action2LabelRW.Write(writer, Action2Label);
            BSATN.QuestOfferActionIdRW.Write(writer, QuestOfferActionId);
            BSATN.QuestOfferActionLabelRW.Write(writer, QuestOfferActionLabel);
            BSATN.QuestTurnInActionIdRW.Write(writer, QuestTurnInActionId);
            BSATN.QuestTurnInActionLabelRW.Write(writer, QuestTurnInActionLabel);
            BSATN.ShopResourcePathRW.Write(writer, ShopResourcePath);
            BSATN.ShopBuyItemIdsJsonRW.Write(writer, ShopBuyItemIdsJson);
            BSATN.ShopSellItemIdsJsonRW.Write(writer, ShopSellItemIdsJson);
            BSATN.ShopBuyMultiplierRW.Write(writer, ShopBuyMultiplier);
            BSATN.ShopSellMultiplierRW.Write(writer, ShopSellMultiplier);
            BSATN.QuestPackResourcePathRW.Write(writer, QuestPackResourcePath);
            BSATN.QuestPackIdRW.Write(writer, QuestPackId);
            BSATN.QuestPackDisplayNameRW.Write(writer, QuestPackDisplayName);
            BSATN.QuestIdsJsonRW.Write(writer, QuestIdsJson);
            BSATN.ScenePathRW.Write(writer, ScenePath);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
