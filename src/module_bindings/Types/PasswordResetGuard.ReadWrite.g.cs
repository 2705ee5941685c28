using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class PasswordResetGuard
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            GuardKey = BSATN.GuardKeyRW.Read(reader);
            AttemptCount = BSATN.AttemptCountRW.Read(reader);
            WindowStartUnix = BSATN.WindowStartUnixRW.Read(reader);
            UpdatedAtUnix = BSATN.UpdatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.GuardKeyRW.Write(writer, GuardKey);
            BSATN.AttemptCountRW.Write(writer, AttemptCount);
            BSATN.WindowStartUnixRW.Write(writer, WindowStartUnix);
            BSATN.UpdatedAtUnixRW.Write(writer, UpdatedAtUnix);
        }
    }
}
