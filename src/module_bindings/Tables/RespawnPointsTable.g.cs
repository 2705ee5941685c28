using SpacetimeDB;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class RespawnPointsCols
    {
        public Col<RespawnPoint, string> RespawnPointId { get; }
        public Col<RespawnPoint, int> Floor { get; }
        public Col<RespawnPoint, int> PosX { get; }
        public Col<RespawnPoint, int> PosY { get; }

        public RespawnPointsCols(string tableName)
        {
            RespawnPointId = new Col<RespawnPoint, string>(tableName, "respawn_point_id");
            Floor = new Col<RespawnPoint, int>(tableName, "floor");
            PosX = new Col<RespawnPoint, int>(tableName, "pos_x");
            PosY = new Col<RespawnPoint, int>(tableName, "pos_y");
        }
    }

    public sealed class RespawnPointsIxCols
    {
        public IxCol<RespawnPoint, string> RespawnPointId { get; }

        public RespawnPointsIxCols(string tableName)
        {
            RespawnPointId = new IxCol<RespawnPoint, string>(tableName, "respawn_point_id");
        }
    }
}
