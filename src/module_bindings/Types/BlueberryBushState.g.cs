#nullable enable

namespace SpacetimeDB.Types;

using System.Runtime.Serialization;
using SpacetimeDB;

[SpacetimeDB.Type]
[DataContract]
public sealed partial class BlueberryBushState
{
    [DataMember(Name = "bush_key")]
    public string BushKey;
    [DataMember(Name = "floor")]
    public int Floor;
    [DataMember(Name = "tile_x")]
    public int TileX;
    [DataMember(Name = "tile_y")]
    public int TileY;
    [DataMember(Name = "berries_remaining")]
    public int BerriesRemaining;
    [DataMember(Name = "regrow_at_unix")]
    public ulong RegrowAtUnix;

    public BlueberryBushState(string BushKey, int Floor, int TileX, int TileY, int BerriesRemaining, ulong RegrowAtUnix)
    {
        this.BushKey = BushKey;
        this.Floor = Floor;
        this.TileX = TileX;
        this.TileY = TileY;
        this.BerriesRemaining = BerriesRemaining;
        this.RegrowAtUnix = RegrowAtUnix;
    }

    public BlueberryBushState()
    {
        this.BushKey = "";
    }
}
