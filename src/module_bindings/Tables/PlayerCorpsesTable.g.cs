using SpacetimeDB;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class PlayerCorpsesCols
    {
        public Col<PlayerCorpseRow, ulong> CorpseId { get; }
        public Col<PlayerCorpseRow, string> AccountName { get; }
        public Col<PlayerCorpseRow, string> CharacterName { get; }
        public Col<PlayerCorpseRow, int> Floor { get; }
        public Col<PlayerCorpseRow, float> PosX { get; }
        public Col<PlayerCorpseRow, float> PosY { get; }
        public Col<PlayerCorpseRow, ulong> CreatedAtUnix { get; }
        public Col<PlayerCorpseRow, ulong> ExpiresAtUnix { get; }

        public PlayerCorpsesCols(string tableName)
        {
            CorpseId = new Col<PlayerCorpseRow, ulong>(tableName, "corpse_id");
            AccountName = new Col<PlayerCorpseRow, string>(tableName, "account_name");
            CharacterName = new Col<PlayerCorpseRow, string>(tableName, "character_name");
            Floor = new Col<PlayerCorpseRow, int>(tableName, "floor");
            PosX = new Col<PlayerCorpseRow, float>(tableName, "pos_x");
            PosY = new Col<PlayerCorpseRow, float>(tableName, "pos_y");
            CreatedAtUnix = new Col<PlayerCorpseRow, ulong>(tableName, "created_at_unix");
            ExpiresAtUnix = new Col<PlayerCorpseRow, ulong>(tableName, "expires_at_unix");
        }
    }

    public sealed class PlayerCorpsesIxCols
    {
        public IxCol<PlayerCorpseRow, ulong> CorpseId { get; }
        public IxCol<PlayerCorpseRow, int> Floor { get; }
        public IxCol<PlayerCorpseRow, float> PosX { get; }
        public IxCol<PlayerCorpseRow, float> PosY { get; }

        public PlayerCorpsesIxCols(string tableName)
        {
            CorpseId = new IxCol<PlayerCorpseRow, ulong>(tableName, "corpse_id");
            Floor = new IxCol<PlayerCorpseRow, int>(tableName, "floor");
            PosX = new IxCol<PlayerCorpseRow, float>(tableName, "pos_x");
            PosY = new IxCol<PlayerCorpseRow, float>(tableName, "pos_y");
        }
    }
}
