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
    public sealed partial class WorldGroundItem : System.IEquatable<WorldGroundItem>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "world_item_id")]
        public ulong WorldItemId;
        [DataMember(Name = "item_id")]
        public string ItemId;
        [DataMember(Name = "quantity")]
        public int Quantity;
        [DataMember(Name = "floor")]
        public int Floor;
        [DataMember(Name = "pos_x")]
        public int PosX;
        [DataMember(Name = "pos_y")]
        public int PosY;
        [DataMember(Name = "bag_contents_json")]
        public string BagContentsJson;
        [DataMember(Name = "created_at_unix")]
        public ulong CreatedAtUnix;
        [DataMember(Name = "tile_arrived_unix")]
        public ulong TileArrivedUnix;
        
        public WorldGroundItem(
            ulong WorldItemId,
            string ItemId,
            int Quantity,
            int Floor,
            int PosX,
            int PosY,
            string BagContentsJson,
            ulong CreatedAtUnix,
            ulong TileArrivedUnix
        )
        {
            this.WorldItemId = WorldItemId;
            this.ItemId = ItemId;
            this.Quantity = Quantity;
            this.Floor = Floor;
            this.PosX = PosX;
            this.PosY = PosY;
            this.BagContentsJson = BagContentsJson;
            this.CreatedAtUnix = CreatedAtUnix;
            this.TileArrivedUnix = TileArrivedUnix;
        }

        public WorldGroundItem()
        {
            this.ItemId = "";
            this.BagContentsJson = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        
        public override string ToString() => $"WorldGroundItem {{ WorldItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(WorldItemId)}, ItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemId)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosY)}, BagContentsJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(BagContentsJson)}, CreatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAtUnix)}, TileArrivedUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(TileArrivedUnix)} }}";

        public override int GetHashCode()
        {
            int hashcode = 0;
            hashcode ^= WorldItemId.GetHashCode();
            hashcode ^= (ItemId == null ? 0 : ItemId.GetHashCode());
            hashcode ^= Quantity.GetHashCode();
            hashcode ^= Floor.GetHashCode();
            hashcode ^= PosX.GetHashCode();
            hashcode ^= PosY.GetHashCode();
            hashcode ^= (BagContentsJson == null ? 0 : BagContentsJson.GetHashCode());
            hashcode ^= CreatedAtUnix.GetHashCode();
            hashcode ^= TileArrivedUnix.GetHashCode();
            return hashcode;
        }

        public bool Equals(WorldGroundItem that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool WorldItemIdEquals = this.WorldItemId.Equals(that.WorldItemId);
            bool ItemIdEquals = this.ItemId == null ? that.ItemId == null : this.ItemId.Equals(that.ItemId);
            bool QuantityEquals = this.Quantity.Equals(that.Quantity);
            bool FloorEquals = this.Floor.Equals(that.Floor);
            bool PosXEquals = this.PosX.Equals(that.PosX);
            bool PosYEquals = this.PosY.Equals(that.PosY);
            bool BagContentsJsonEquals = this.BagContentsJson == null ? that.BagContentsJson == null : this.BagContentsJson.Equals(that.BagContentsJson);
            bool CreatedAtUnixEquals = this.CreatedAtUnix.Equals(that.CreatedAtUnix);
            bool TileArrivedUnixEquals = this.TileArrivedUnix.Equals(that.TileArrivedUnix);
            return 
                WorldItemIdEquals &&
                ItemIdEquals &&
                QuantityEquals &&
                FloorEquals &&
                PosXEquals &&
                PosYEquals &&
                BagContentsJsonEquals &&
                CreatedAtUnixEquals &&
                TileArrivedUnixEquals;
        }
        
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as WorldGroundItem;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(WorldGroundItem this_, WorldGroundItem that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(WorldGroundItem this_, WorldGroundItem that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.WorldGroundItem>
        {
            internal static readonly SpacetimeDB.BSATN.U64 WorldItemIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String ItemIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 QuantityRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 PosXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 PosYRW = new();
            internal static readonly SpacetimeDB.BSATN.String BagContentsJsonRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CreatedAtUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 TileArrivedUnixRW = new();

            public WorldGroundItem Read(System.IO.BinaryReader reader)
            {
                var value = new WorldGroundItem();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, WorldGroundItem value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
            registrar.RegisterType<WorldGroundItem>(_ => new AlgebraicType.Product(new AggregateElement[] {
                new("world_item_id", WorldItemIdRW.GetAlgebraicType(registrar)),
                new("item_id", ItemIdRW.GetAlgebraicType(registrar)),
                new("quantity", QuantityRW.GetAlgebraicType(registrar)),
                new("floor", FloorRW.GetAlgebraicType(registrar)),
                new("pos_x", PosXRW.GetAlgebraicType(registrar)),
                new("pos_y", PosYRW.GetAlgebraicType(registrar)),
                new("bag_contents_json", BagContentsJsonRW.GetAlgebraicType(registrar)),
                new("created_at_unix", CreatedAtUnixRW.GetAlgebraicType(registrar)),
                new("tile_arrived_unix", TileArrivedUnixRW.GetAlgebraicType(registrar)),
            }));
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.WorldGroundItem>.GetAlgebraicType(ITypeRegistrar registrar) =>
            GetAlgebraicType(registrar);
        }
    }
}
