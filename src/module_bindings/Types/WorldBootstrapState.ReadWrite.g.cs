using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class WorldBootstrapState
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            BootstrapKey = BSATN.BootstrapKeyRW.Read(reader);
            ModuleVersion = BSATN.ModuleVersionRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.BootstrapKeyRW.Write(writer, BootstrapKey);
            BSATN.ModuleVersionRW.Write(writer, ModuleVersion);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
