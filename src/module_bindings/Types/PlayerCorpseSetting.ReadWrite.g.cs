using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class PlayerCorpseSetting
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            SettingKey = BSATN.SettingKeyRW.Read(reader);
            CorpseTtlSeconds = BSATN.CorpseTtlSecondsRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.SettingKeyRW.Write(writer, SettingKey);
            BSATN.CorpseTtlSecondsRW.Write(writer, CorpseTtlSeconds);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
