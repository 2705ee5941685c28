using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class EnemyLootBag : IEquatable<EnemyLootBag>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            LootBagId = BSATN.LootBagIdRW.Read(reader);
            Floor = BSATN.FloorRW.Read(reader);
            PosX = BSATN.PosXRW.Read(reader);
            PosY = BSATN.PosYRW.Read(reader);
            LootJson = BSATN.LootJsonRW.Read(reader);
            CreatedAtUnix = BSATN.CreatedAtUnixRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.LootBagIdRW.Write(writer, LootBagId);
            BSATN.FloorRW.Write(writer, Floor);
            BSATN.PosXRW.Write(writer, PosX);
            BSATN.PosYRW.Write(writer, PosY);
            BSATN.LootJsonRW.Write(writer, LootJson);
            BSATN.CreatedAtUnixRW.Write(writer, CreatedAtUnix);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"EnemyLootBag {{ LootBagId = {SpacetimeDB.BSATN.StringUtil.GenericToString(LootBagId)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosY)}, LootJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(LootJson)}, CreatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAtUnix)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)} }}";

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= LootBagId.GetHashCode();
            hashCode ^= Floor.GetHashCode();
            hashCode ^= PosX.GetHashCode();
            hashCode ^= PosY.GetHashCode();
            hashCode ^= (LootJson == null ? 0 : LootJson.GetHashCode());
            hashCode ^= CreatedAtUnix.GetHashCode();
            hashCode ^= UpdatedAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(EnemyLootBag that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool LootBagId_equals = LootBagId.Equals(that.LootBagId);
            bool Floor_equals = Floor.Equals(that.Floor);
            bool PosX_equals = PosX.Equals(that.PosX);
            bool PosY_equals = PosY.Equals(that.PosY);
            bool LootJson_equals = LootJson == null ? that.LootJson == null : LootJson.Equals(that.LootJson);
            bool CreatedAtUnix_equals = CreatedAtUnix.Equals(that.CreatedAtUnix);
            bool UpdatedAtUnix_equals = UpdatedAtUnix.Equals(that.UpdatedAtUnix);
            return LootBagId_equals && Floor_equals && PosX_equals && PosY_equals && LootJson_equals && CreatedAtUnix_equals && UpdatedAtUnix_equals;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as EnemyLootBag;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(EnemyLootBag this_, EnemyLootBag that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(EnemyLootBag this_, EnemyLootBag that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<EnemyLootBag>
        {
            internal static readonly SpacetimeDB.BSATN.U64 LootBagIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 PosXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 PosYRW = new();
            internal static readonly SpacetimeDB.BSATN.String LootJsonRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CreatedAtUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public EnemyLootBag Read(System.IO.BinaryReader reader)
            {
                var result = new EnemyLootBag();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, EnemyLootBag value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                registrar.RegisterType<EnemyLootBag>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement("loot_bag_id", LootBagIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("floor", FloorRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("pos_x", PosXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("pos_y", PosYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("loot_json", LootJsonRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("created_at_unix", CreatedAtUnixRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement("updated_at_unix", UpdatedAtUnixRW.GetAlgebraicType(registrar))
                }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<EnemyLootBag>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }
    }
}
