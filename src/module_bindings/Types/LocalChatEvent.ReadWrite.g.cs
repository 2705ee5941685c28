using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class LocalChatEvent
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            EventId = BSATN.EventIdRW.Read(reader);
            RecipientPresenceKey = BSATN.RecipientPresenceKeyRW.Read(reader);
            RecipientAccountName = BSATN.RecipientAccountNameRW.Read(reader);
            RecipientCharacterName = BSATN.RecipientCharacterNameRW.Read(reader);
            SenderAccountName = BSATN.SenderAccountNameRW.Read(reader);
            SenderCharacterName = BSATN.SenderCharacterNameRW.Read(reader);
            Message = BSATN.MessageRW.Read(reader);
            Floor = BSATN.FloorRW.Read(reader);
            SenderPosX = BSATN.SenderPosXRW.Read(reader);
            SenderPosY = BSATN.SenderPosYRW.Read(reader);
            CreatedAtUnix = BSATN.CreatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.EventIdRW.Write(writer, EventId);
            BSATN.RecipientPresenceKeyRW.Write(writer, RecipientPresenceKey);
            BSATN.RecipientAccountNameRW.Write(writer, RecipientAccountName);
            BSATN.RecipientCharacterNameRW.Write(writer, RecipientCharacterName);
            BSATN.SenderAccountNameRW.Write(writer, SenderAccountName);
            BSATN.SenderCharacterNameRW.Write(writer, SenderCharacterName);
            BSATN.MessageRW.Write(writer, Message);
            BSATN.FloorRW.Write(writer, Floor);
            BSATN.SenderPosXRW.Write(writer, SenderPosX);
            BSATN.SenderPosYRW.Write(writer, SenderPosY);
            BSATN.CreatedAtUnixRW.Write(writer, CreatedAtUnix);
        }
    }
}
