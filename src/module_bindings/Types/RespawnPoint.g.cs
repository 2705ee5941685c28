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
    public sealed partial class RespawnPoint : System.IEquatable<RespawnPoint>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "respawn_point_id")]
        public string RespawnPointId;
        [DataMember(Name = "floor")]
        public int Floor;
        [DataMember(Name = "pos_x")]
        public int PosX;
        [DataMember(Name = "pos_y")]
        public int PosY;
        
        public RespawnPoint(
            string RespawnPointId,
            int Floor,
            int PosX,
            int PosY
        )
        {
            this.RespawnPointId = RespawnPointId;
            this.Floor = Floor;
            this.PosX = PosX;
            this.PosY = PosY;
        }

        public RespawnPoint()
        {
            this.RespawnPointId = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        
        public override string ToString() => $"RespawnPoint {{ RespawnPointId = {SpacetimeDB.BSATN.StringUtil.GenericToString(RespawnPointId)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosY)} }}";

        public override int GetHashCode()
        {
            int hashcode = 0;
            hashcode ^= (RespawnPointId == null ? 0 : RespawnPointId.GetHashCode());
            hashcode ^= Floor.GetHashCode();
            hashcode ^= PosX.GetHashCode();
            hashcode ^= PosY.GetHashCode();
            return hashcode;
        }

        public bool Equals(RespawnPoint that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool RespawnPointIdEquals = this.RespawnPointId == null ? that.RespawnPointId == null : this.RespawnPointId.Equals(that.RespawnPointId);
            bool FloorEquals = this.Floor.Equals(that.Floor);
            bool PosXEquals = this.PosX.Equals(that.PosX);
            bool PosYEquals = this.PosY.Equals(that.PosY);
            return 
                RespawnPointIdEquals &&
                FloorEquals &&
                PosXEquals &&
                PosYEquals;
        }
        
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as RespawnPoint;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(RespawnPoint this_, RespawnPoint that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(RespawnPoint this_, RespawnPoint that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.RespawnPoint>
        {
            internal static readonly SpacetimeDB.BSATN.String RespawnPointIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 PosXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 PosYRW = new();

            public RespawnPoint Read(System.IO.BinaryReader reader)
            {
                var value = new RespawnPoint();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, RespawnPoint value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
            registrar.RegisterType<RespawnPoint>(_ => new AlgebraicType.Product(new AggregateElement[] {
                new("respawn_point_id", RespawnPointIdRW.GetAlgebraicType(registrar)),
                new("floor", FloorRW.GetAlgebraicType(registrar)),
                new("pos_x", PosXRW.GetAlgebraicType(registrar)),
                new("pos_y", PosYRW.GetAlgebraicType(registrar)),
            }));
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.RespawnPoint>.GetAlgebraicType(ITypeRegistrar registrar) =>
            GetAlgebraicType(registrar);
        }
    }
}
