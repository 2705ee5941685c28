using SpacetimeDB;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class WorldGroundItemsCols
    {
        public Col<WorldGroundItem, ulong> WorldItemId { get; }
        public Col<WorldGroundItem, string> ItemId { get; }
        public Col<WorldGroundItem, int> Quantity { get; }
        public Col<WorldGroundItem, int> Floor { get; }
        public Col<WorldGroundItem, int> PosX { get; }
        public Col<WorldGroundItem, int> PosY { get; }
        public Col<WorldGroundItem, string> BagContentsJson { get; }
        public Col<WorldGroundItem, ulong> CreatedAtUnix { get; }
        public Col<WorldGroundItem, ulong> TileArrivedUnix { get; }

        public WorldGroundItemsCols(string tableName)
        {
            WorldItemId = new Col<WorldGroundItem, ulong>(tableName, "world_item_id");
            ItemId = new Col<WorldGroundItem, string>(tableName, "item_id");
            Quantity = new Col<WorldGroundItem, int>(tableName, "quantity");
            Floor = new Col<WorldGroundItem, int>(tableName, "floor");
            PosX = new Col<WorldGroundItem, int>(tableName, "pos_x");
            PosY = new Col<WorldGroundItem, int>(tableName, "pos_y");
            BagContentsJson = new Col<WorldGroundItem, string>(tableName, "bag_contents_json");
            CreatedAtUnix = new Col<WorldGroundItem, ulong>(tableName, "created_at_unix");
            TileArrivedUnix = new Col<WorldGroundItem, ulong>(tableName, "tile_arrived_unix");
        }
    }

    public sealed class WorldGroundItemsIxCols
    {
        public IxCol<WorldGroundItem, ulong> WorldItemId { get; }
        public IxCol<WorldGroundItem, int> Floor { get; }
        public IxCol<WorldGroundItem, int> PosX { get; }
        public IxCol<WorldGroundItem, int> PosY { get; }

        public WorldGroundItemsIxCols(string tableName)
        {
            WorldItemId = new IxCol<WorldGroundItem, ulong>(tableName, "world_item_id");
            Floor = new IxCol<WorldGroundItem, int>(tableName, "floor");
            PosX = new IxCol<WorldGroundItem, int>(tableName, "pos_x");
            PosY = new IxCol<WorldGroundItem, int>(tableName, "pos_y");
        }
    }
}
