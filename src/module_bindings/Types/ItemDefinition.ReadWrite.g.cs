using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class ItemDefinition
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            ItemId = BSATN.ItemIdRW.Read(reader);
            DisplayName = BSATN.DisplayNameRW.Read(reader);
            Description = BSATN.DescriptionRW.Read(reader);
            IconPath = BSATN.IconPathRW.Read(reader);
            MaxStack = BSATN.MaxStackRW.Read(reader);
            ItemTypesJson = BSATN.ItemTypesJsonRW.Read(reader);
            Weight = BSATN.WeightRW.Read(reader);
            Attack = BSATN.AttackRW.Read(reader);
            Armor = BSATN.ArmorRW.Read(reader);
            NpcBuyPrice = BSATN.NpcBuyPriceRW.Read(reader);
            NpcSellPrice = BSATN.NpcSellPriceRW.Read(reader);
            IsBag = BSATN.IsBagRW.Read(reader);
            BagSlots = BSATN.BagSlotsRW.Read(reader);
            IsFood = BSATN.IsFoodRW.Read(reader);
            FoodDurationSec = BSATN.FoodDurationSecRW.Read(reader);
            FoodHealAmount = BSATN.FoodHealAmountRW.Read(reader);
            FoodTickIntervalSec = BSATN.FoodTickIntervalSecRW.Read(reader);
            SlotWidth = BSATN.SlotWidthRW.Read(reader);
            SlotHeight = BSATN.SlotHeightRW.Read(reader);
            ResourcePath = BSATN.ResourcePathRW.Read(reader);
            IsRanged = BSATN.IsRangedRW.Read(reader);
            RangeTiles = BSATN.RangeTilesRW.Read(reader);
            AlwaysHit = BSATN.AlwaysHitRW.Read(reader);
            Stackable = BSATN.StackableRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.ItemIdRW.Write(writer, ItemId);
            BSATN.DisplayNameRW.Write(writer, DisplayName);
            BSATN.DescriptionRW.Write(writer, Description);
            BSATN.IconPathRW.Write(writer, IconPath);
            BSATN.MaxStackRW.Write(writer, MaxStack);
            BSATN.ItemTypesJsonRW.Write(writer, ItemTypesJson);
            BSATN.WeightRW.Write(writer, Weight);
            BSATN.AttackRW.Write(writer, Attack);
            BSATN.ArmorRW.Write(writer, Armor);
            BSATN.NpcBuyPriceRW.Write(writer, NpcBuyPrice);
            BSATN.NpcSellPriceRW.Write(writer, NpcSellPrice);
            BSATN.IsBagRW.Write(writer, IsBag);
            BSATN.BagSlotsRW.Write(writer, BagSlots);
            BSATN.IsFoodRW.Write(writer, IsFood);
            BSATN.FoodDurationSecRW.Write(writer, FoodDurationSec);
            BSATN.FoodHealAmountRW.Write(writer, FoodHealAmount);
            BSATN.FoodTickIntervalSecRW.Write(writer, FoodTickIntervalSec);
            BSATN.SlotWidthRW.Write(writer, SlotWidth);
            BSATN.SlotHeightRW.Write(writer, SlotHeight);
            BSATN.ResourcePathRW.Write(writer, ResourcePath);
            BSATN.IsRangedRW.Write(writer, IsRanged);
            BSATN.RangeTilesRW.Write(writer, RangeTiles);
            BSATN.AlwaysHitRW.Write(writer, AlwaysHit);
            BSATN.StackableRW.Write(writer, Stackable);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
