#nullable enable

using System;
using System.Runtime.Serialization;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class ItemDefinition : IEquatable<ItemDefinition>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "item_id")]
        public string ItemId;
        [DataMember(Name = "display_name")]
        public string DisplayName;
        [DataMember(Name = "description")]
        public string Description;
        [DataMember(Name = "icon_path")]
        public string IconPath;
        [DataMember(Name = "max_stack")]
        public int MaxStack;
        [DataMember(Name = "item_types_json")]
        public string ItemTypesJson;
        [DataMember(Name = "weight")]
        public float Weight;
        [DataMember(Name = "attack")]
        public float Attack;
        [DataMember(Name = "armor")]
        public float Armor;
        [DataMember(Name = "npc_buy_price")]
        public int NpcBuyPrice;
        [DataMember(Name = "npc_sell_price")]
        public int NpcSellPrice;
        [DataMember(Name = "is_bag")]
        public bool IsBag;
        [DataMember(Name = "bag_slots")]
        public int BagSlots;
        [DataMember(Name = "is_food")]
        public bool IsFood;
        [DataMember(Name = "food_duration_sec")]
        public float FoodDurationSec;
        [DataMember(Name = "food_heal_amount")]
        public int FoodHealAmount;
        [DataMember(Name = "food_tick_interval_sec")]
        public float FoodTickIntervalSec;
        [DataMember(Name = "slot_width")]
        public int SlotWidth;
        [DataMember(Name = "slot_height")]
        public int SlotHeight;
        [DataMember(Name = "resource_path")]
        public string ResourcePath;
        [DataMember(Name = "is_ranged")]
        public bool IsRanged;
        [DataMember(Name = "range_tiles")]
        public int RangeTiles;
        [DataMember(Name = "always_hit")]
        public bool AlwaysHit;
        [DataMember(Name = "stackable")]
        public bool Stackable;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;

        public ItemDefinition(
            string ItemId,
            string DisplayName,
            string Description,
            string IconPath,
            int MaxStack,
            string ItemTypesJson,
            float Weight,
            float Attack,
            float Armor,
            int NpcBuyPrice,
            int NpcSellPrice,
            bool IsBag,
            int BagSlots,
            bool IsFood,
            float FoodDurationSec,
            int FoodHealAmount,
            float FoodTickIntervalSec,
            int SlotWidth,
            int SlotHeight,
            string ResourcePath,
            bool IsRanged,
            int RangeTiles,
            bool AlwaysHit,
            bool Stackable,
            ulong UpdatedAtUnix
        )
        {
            this.ItemId = ItemId;
            this.DisplayName = DisplayName;
            this.Description = Description;
            this.IconPath = IconPath;
            this.MaxStack = MaxStack;
            this.ItemTypesJson = ItemTypesJson;
            this.Weight = Weight;
            this.Attack = Attack;
            this.Armor = Armor;
            this.NpcBuyPrice = NpcBuyPrice;
            this.NpcSellPrice = NpcSellPrice;
            this.IsBag = IsBag;
            this.BagSlots = BagSlots;
            this.IsFood = IsFood;
            this.FoodDurationSec = FoodDurationSec;
            this.FoodHealAmount = FoodHealAmount;
            this.FoodTickIntervalSec = FoodTickIntervalSec;
            this.SlotWidth = SlotWidth;
            this.SlotHeight = SlotHeight;
            this.ResourcePath = ResourcePath;
            this.IsRanged = IsRanged;
            this.RangeTiles = RangeTiles;
            this.AlwaysHit = AlwaysHit;
            this.Stackable = Stackable;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public ItemDefinition()
        {
            ItemId = "";
            DisplayName = "";
            Description = "";
            IconPath = "";
            ItemTypesJson = "";
            ResourcePath = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"ItemDefinition {{ ItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemId)}, DisplayName = {SpacetimeDB.BSATN.StringUtil.GenericToString(DisplayName)}, Description = {SpacetimeDB.BSATN.StringUtil.GenericToString(Description)}, IconPath = {SpacetimeDB.BSATN.StringUtil.GenericToString(IconPath)}, MaxStack = {SpacetimeDB.BSATN.StringUtil.GenericToString(MaxStack)}, ItemTypesJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemTypesJson)}, Weight = {SpacetimeDB.BSATN.StringUtil.GenericToString(Weight)}, Attack = {SpacetimeDB.BSATN.StringUtil.GenericToString(Attack)}, Armor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Armor)}, NpcBuyPrice = {SpacetimeDB.BSATN.StringUtil.GenericToString(NpcBuyPrice)}, NpcSellPrice = {SpacetimeDB.BSATN.StringUtil.GenericToString(NpcSellPrice)}, IsBag = {SpacetimeDB.BSATN.StringUtil.GenericToString(IsBag)}, BagSlots = {SpacetimeDB.BSATN.StringUtil.GenericToString(BagSlots)}, IsFood = {SpacetimeDB.BSATN.StringUtil.GenericToString(IsFood)}, FoodDurationSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(FoodDurationSec)}, FoodHealAmount = {SpacetimeDB.BSATN.StringUtil.GenericToString(FoodHealAmount)}, FoodTickIntervalSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(FoodTickIntervalSec)}, SlotWidth = {SpacetimeDB.BSATN.StringUtil.GenericToString(SlotWidth)}, SlotHeight = {SpacetimeDB.BSATN.StringUtil.GenericToString(SlotHeight)}, ResourcePath = {SpacetimeDB.BSATN.StringUtil.GenericToString(ResourcePath)}, IsRanged = {SpacetimeDB.BSATN.StringUtil.GenericToString(IsRanged)}, RangeTiles = {SpacetimeDB.BSATN.StringUtil.GenericToString(RangeTiles)}, AlwaysHit = {SpacetimeDB.BSATN.StringUtil.GenericToString(AlwaysHit)}, Stackable = {SpacetimeDB.BSATN.StringUtil.GenericToString(Stackable)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<ItemDefinition>
        {
            internal static readonly SpacetimeDB.BSATN.String ItemIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String DisplayNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String DescriptionRW = new();
            internal static readonly SpacetimeDB.BSATN.String IconPathRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MaxStackRW = new();
            internal static readonly SpacetimeDB.BSATN.String ItemTypesJsonRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 WeightRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 AttackRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 ArmorRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 NpcBuyPriceRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 NpcSellPriceRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsBagRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 BagSlotsRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsFoodRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 FoodDurationSecRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FoodHealAmountRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 FoodTickIntervalSecRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 SlotWidthRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 SlotHeightRW = new();
            internal static readonly SpacetimeDB.BSATN.String ResourcePathRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsRangedRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 RangeTilesRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool AlwaysHitRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool StackableRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public ItemDefinition Read(System.IO.BinaryReader reader)
            {
                var value = new ItemDefinition();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, ItemDefinition value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                registrar.RegisterType<ItemDefinition>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new(nameof(ItemId), ItemIdRW.GetAlgebraicType(registrar)),
                    new(nameof(DisplayName), DisplayNameRW.GetAlgebraicType(registrar)),
                    new(nameof(Description), DescriptionRW.GetAlgebraicType(registrar)),
                    new(nameof(IconPath), IconPathRW.GetAlgebraicType(registrar)),
                    new(nameof(MaxStack), MaxStackRW.GetAlgebraicType(registrar)),
                    new(nameof(ItemTypesJson), ItemTypesJsonRW.GetAlgebraicType(registrar)),
                    new(nameof(Weight), WeightRW.GetAlgebraicType(registrar)),
                    new(nameof(Attack), AttackRW.GetAlgebraicType(registrar)),
                    new(nameof(Armor), ArmorRW.GetAlgebraicType(registrar)),
                    new(nameof(NpcBuyPrice), NpcBuyPriceRW.GetAlgebraicType(registrar)),
                    new(nameof(NpcSellPrice), NpcSellPriceRW.GetAlgebraicType(registrar)),
                    new(nameof(IsBag), IsBagRW.GetAlgebraicType(registrar)),
                    new(nameof(BagSlots), BagSlotsRW.GetAlgebraicType(registrar)),
                    new(nameof(IsFood), IsFoodRW.GetAlgebraicType(registrar)),
                    new(nameof(FoodDurationSec), FoodDurationSecRW.GetAlgebraicType(registrar)),
                    new(nameof(FoodHealAmount), FoodHealAmountRW.GetAlgebraicType(registrar)),
                    new(nameof(FoodTickIntervalSec), FoodTickIntervalSecRW.GetAlgebraicType(registrar)),
                    new(nameof(SlotWidth), SlotWidthRW.GetAlgebraicType(registrar)),
                    new(nameof(SlotHeight), SlotHeightRW.GetAlgebraicType(registrar)),
                    new(nameof(ResourcePath), ResourcePathRW.GetAlgebraicType(registrar)),
                    new(nameof(IsRanged), IsRangedRW.GetAlgebraicType(registrar)),
                    new(nameof(RangeTiles), RangeTilesRW.GetAlgebraicType(registrar)),
                    new(nameof(AlwaysHit), AlwaysHitRW.GetAlgebraicType(registrar)),
                    new(nameof(Stackable), StackableRW.GetAlgebraicType(registrar)),
                    new(nameof(UpdatedAtUnix), UpdatedAtUnixRW.GetAlgebraicType(registrar))
                }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<ItemDefinition>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= ItemId == null ? 0 : ItemId.GetHashCode();
            hashCode ^= DisplayName == null ? 0 : DisplayName.GetHashCode();
            hashCode ^= Description == null ? 0 : Description.GetHashCode();
            hashCode ^= IconPath == null ? 0 : IconPath.GetHashCode();
            hashCode ^= MaxStack.GetHashCode();
            hashCode ^= ItemTypesJson == null ? 0 : ItemTypesJson.GetHashCode();
            hashCode ^= Weight.GetHashCode();
            hashCode ^= Attack.GetHashCode();
            hashCode ^= Armor.GetHashCode();
            hashCode ^= NpcBuyPrice.GetHashCode();
            hashCode ^= NpcSellPrice.GetHashCode();
            hashCode ^= IsBag.GetHashCode();
            hashCode ^= BagSlots.GetHashCode();
            hashCode ^= IsFood.GetHashCode();
            hashCode ^= FoodDurationSec.GetHashCode();
            hashCode ^= FoodHealAmount.GetHashCode();
            hashCode ^= FoodTickIntervalSec.GetHashCode();
            hashCode ^= SlotWidth.GetHashCode();
            hashCode ^= SlotHeight.GetHashCode();
            hashCode ^= ResourcePath == null ? 0 : ResourcePath.GetHashCode();
            hashCode ^= IsRanged.GetHashCode();
            hashCode ^= RangeTiles.GetHashCode();
            hashCode ^= AlwaysHit.GetHashCode();
            hashCode ^= Stackable.GetHashCode();
            hashCode ^= UpdatedAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(ItemDefinition that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            return
                (ItemId == null ? that.ItemId == null : ItemId.Equals(that.ItemId)) &&
                (DisplayName == null ? that.DisplayName == null : DisplayName.Equals(that.DisplayName)) &&
                (Description == null ? that.Description == null : Description.Equals(that.Description)) &&
                (IconPath == null ? that.IconPath == null : IconPath.Equals(that.IconPath)) &&
                MaxStack.Equals(that.MaxStack) &&
                (ItemTypesJson == null ? that.ItemTypesJson == null : ItemTypesJson.Equals(that.ItemTypesJson)) &&
                Weight.Equals(that.Weight) &&
                Attack.Equals(that.Attack) &&
                Armor.Equals(that.Armor) &&
                NpcBuyPrice.Equals(that.NpcBuyPrice) &&
                NpcSellPrice.Equals(that.NpcSellPrice) &&
                IsBag.Equals(that.IsBag) &&
                BagSlots.Equals(that.BagSlots) &&
                IsFood.Equals(that.IsFood) &&
                FoodDurationSec.Equals(that.FoodDurationSec) &&
                FoodHealAmount.Equals(that.FoodHealAmount) &&
                FoodTickIntervalSec.Equals(that.FoodTickIntervalSec) &&
                SlotWidth.Equals(that.SlotWidth) &&
                SlotHeight.Equals(that.SlotHeight) &&
                (ResourcePath == null ? that.ResourcePath == null : ResourcePath.Equals(that.ResourcePath)) &&
                IsRanged.Equals(that.IsRanged) &&
                RangeTiles.Equals(that.RangeTiles) &&
                AlwaysHit.Equals(that.AlwaysHit) &&
                Stackable.Equals(that.Stackable) &&
                UpdatedAtUnix.Equals(that.UpdatedAtUnix);
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as ItemDefinition;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator==(ItemDefinition this_, ItemDefinition that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator!=(ItemDefinition this_, ItemDefinition that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
