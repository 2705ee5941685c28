using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class BlueberryBushState : IEquatable<BlueberryBushState>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            BushKey = BSATN.BushKeyRW.Read(reader);
            Floor = BSATN.FloorRW.Read(reader);
            TileX = BSATN.TileXRW.Read(reader);
            TileY = BSATN.TileYRW.Read(reader);
            BerriesRemaining = BSATN.BerriesRemainingRW.Read(reader);
            RegrowAtUnix = BSATN.RegrowAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.BushKeyRW.Write(writer, BushKey);
            BSATN.FloorRW.Write(writer, Floor);
            BSATN.TileXRW.Write(writer, TileX);
            BSATN.TileYRW.Write(writer, TileY);
            BSATN.BerriesRemainingRW.Write(writer, BerriesRemaining);
            BSATN.RegrowAtUnixRW.Write(writer, RegrowAtUnix);
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"BlueberryBushState {{ BushKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(BushKey)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, TileX = {SpacetimeDB.BSATN.StringUtil.GenericToString(TileX)}, TileY = {SpacetimeDB.BSATN.StringUtil.GenericToString(TileY)}, BerriesRemaining = {SpacetimeDB.BSATN.StringUtil.GenericToString(BerriesRemaining)}, RegrowAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(RegrowAtUnix)} }}";

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= (BushKey == null ? 0 : BushKey.GetHashCode());
            hashCode ^= Floor.GetHashCode();
            hashCode ^= TileX.GetHashCode();
            hashCode ^= TileY.GetHashCode();
            hashCode ^= BerriesRemaining.GetHashCode();
            hashCode ^= RegrowAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(BlueberryBushState that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool BushKey_equals = BushKey == null ? that.BushKey == null : BushKey.Equals(that.BushKey);
            bool Floor_equals = Floor.Equals(that.Floor);
            bool TileX_equals = TileX.Equals(that.TileX);
            bool TileY_equals = TileY.Equals(that.TileY);
            bool BerriesRemaining_equals = BerriesRemaining.Equals(that.BerriesRemaining);
            bool RegrowAtUnix_equals = RegrowAtUnix.Equals(that.RegrowAtUnix);
            return BushKey_equals && Floor_equals && TileX_equals && TileY_equals && BerriesRemaining_equals && RegrowAtUnix_equals;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as BlueberryBushState;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(BlueberryBushState this_, BlueberryBushState that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(BlueberryBushState this_, BlueberryBushState that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<BlueberryBushState>
        {
            internal static readonly SpacetimeDB.BSATN.String BushKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 TileXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 TileYRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 BerriesRemainingRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 RegrowAtUnixRW = new();

            public BlueberryBushState Read(System.IO.BinaryReader reader)
            {
                var result = new BlueberryBushState();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, BlueberryBushState value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                registrar.RegisterType<BlueberryBushState>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement("bush_key", BushKeyRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("floor", FloorRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("tile_x", TileXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("tile_y", TileYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("berries_remaining", BerriesRemainingRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("regrow_at_unix", RegrowAtUnixRW.GetAlgebraicType(registrar))
                }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<BlueberryBushState>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }
    }
}
