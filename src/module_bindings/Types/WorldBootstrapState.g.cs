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
    public sealed partial class WorldBootstrapState : System.IEquatable<WorldBootstrapState>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "bootstrap_key")]
        public string BootstrapKey;
        [DataMember(Name = "module_version")]
        public string ModuleVersion;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;
        
        public WorldBootstrapState(
            string BootstrapKey,
            string ModuleVersion,
            ulong UpdatedAtUnix
        )
        {
            this.BootstrapKey = BootstrapKey;
            this.ModuleVersion = ModuleVersion;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public WorldBootstrapState()
        {
            this.BootstrapKey = "";
            this.ModuleVersion = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        
        public override string ToString() => $"WorldBootstrapState {{ BootstrapKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(BootstrapKey)}, ModuleVersion = {SpacetimeDB.BSATN.StringUtil.GenericToString(ModuleVersion)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(UpdatedAtUnix)} }}";

        public override int GetHashCode()
        {
            int hashcode = 0;
            hashcode ^= (BootstrapKey == null ? 0 : BootstrapKey.GetHashCode());
            hashcode ^= (ModuleVersion == null ? 0 : ModuleVersion.GetHashCode());
            hashcode ^= UpdatedAtUnix.GetHashCode();
            return hashcode;
        }

        public bool Equals(WorldBootstrapState that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool BootstrapKeyEquals = this.BootstrapKey == null ? that.BootstrapKey == null : this.BootstrapKey.Equals(that.BootstrapKey);
            bool ModuleVersionEquals = this.ModuleVersion == null ? that.ModuleVersion == null : this.ModuleVersion.Equals(that.ModuleVersion);
            bool UpdatedAtUnixEquals = this.UpdatedAtUnix.Equals(that.UpdatedAtUnix);
            return 
                BootstrapKeyEquals &&
                ModuleVersionEquals &&
                UpdatedAtUnixEquals;
        }
        
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as WorldBootstrapState;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(WorldBootstrapState this_, WorldBootstrapState that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(WorldBootstrapState this_, WorldBootstrapState that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.WorldBootstrapState>
        {
            internal static readonly SpacetimeDB.BSATN.String BootstrapKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String ModuleVersionRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public WorldBootstrapState Read(System.IO.BinaryReader reader)
            {
                var value = new WorldBootstrapState();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, WorldBootstrapState value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
            registrar.RegisterType<WorldBootstrapState>(_ => new AlgebraicType.Product(new AggregateElement[] {
                new("bootstrap_key", BootstrapKeyRW.GetAlgebraicType(registrar)),
                new("module_version", ModuleVersionRW.GetAlgebraicType(registrar)),
                new("updated_at_unix", UpdatedAtUnixRW.GetAlgebraicType(registrar)),
            }));
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.WorldBootstrapState>.GetAlgebraicType(ITypeRegistrar registrar) =>
            GetAlgebraicType(registrar);
        }
    }
}
