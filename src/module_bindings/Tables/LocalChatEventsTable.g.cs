using SpacetimeDB;

namespace SpacetimeDB.Types
{
    public sealed class LocalChatEventsCols
    {
        public Col<LocalChatEvent, ulong> EventId { get; }
        public Col<LocalChatEvent, string> RecipientPresenceKey { get; }
        public Col<LocalChatEvent, string> RecipientAccountName { get; }
        public Col<LocalChatEvent, string> RecipientCharacterName { get; }
        public Col<LocalChatEvent, string> SenderAccountName { get; }
        public Col<LocalChatEvent, string> SenderCharacterName { get; }
        public Col<LocalChatEvent, string> Message { get; }
        public Col<LocalChatEvent, int> Floor { get; }
        public Col<LocalChatEvent, float> SenderPosX { get; }
        public Col<LocalChatEvent, float> SenderPosY { get; }
        public Col<LocalChatEvent, ulong> CreatedAtUnix { get; }

        public LocalChatEventsCols(string tableName)
        {
            EventId = new Col<LocalChatEvent, ulong>(tableName, "event_id");
            RecipientPresenceKey = new Col<LocalChatEvent, string>(tableName, "recipient_presence_key");
            RecipientAccountName = new Col<LocalChatEvent, string>(tableName, "recipient_account_name");
            RecipientCharacterName = new Col<LocalChatEvent, string>(tableName, "recipient_character_name");
            SenderAccountName = new Col<LocalChatEvent, string>(tableName, "sender_account_name");
            SenderCharacterName = new Col<LocalChatEvent, string>(tableName, "sender_character_name");
            Message = new Col<LocalChatEvent, string>(tableName, "message");
            Floor = new Col<LocalChatEvent, int>(tableName, "floor");
            SenderPosX = new Col<LocalChatEvent, float>(tableName, "sender_pos_x");
            SenderPosY = new Col<LocalChatEvent, float>(tableName, "sender_pos_y");
            CreatedAtUnix = new Col<LocalChatEvent, ulong>(tableName, "created_at_unix");
        }
    }

    public sealed class LocalChatEventsIxCols
    {
        public IxCol<LocalChatEvent, ulong> EventId { get; }
        public IxCol<LocalChatEvent, string> RecipientAccountName { get; }
        public IxCol<LocalChatEvent, string> RecipientCharacterName { get; }

        public LocalChatEventsIxCols(string tableName)
        {
            EventId = new IxCol<LocalChatEvent, ulong>(tableName, "event_id");
            RecipientAccountName = new IxCol<LocalChatEvent, string>(tableName, "recipient_account_name");
            RecipientCharacterName = new IxCol<LocalChatEvent, string>(tableName, "recipient_character_name");
        }
    }
}
