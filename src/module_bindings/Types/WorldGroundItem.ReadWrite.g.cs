using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class WorldGroundItem
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            WorldItemId = BSATN.WorldItemIdRW.Read(reader);
            ItemId = BSATN.ItemIdRW.Read(reader);
            Quantity = BSATN.QuantityRW.Read(reader);
            Floor = BSATN.FloorRW.Read(reader);
            PosX = BSATN.PosXRW.Read(reader);
            PosY = BSATN.PosYRW.Read(reader);
            BagContentsJson = BSATN.BagContentsJsonRW.Read(reader);
            CreatedAtUnix = BSATN.CreatedAtUnixRW.Read(reader);
            TileArrivedUnix = BSATN.TileArrivedUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.WorldItemIdRW.Write(writer, WorldItemId);
            BSATN.ItemIdRW.Write(writer, ItemId);
            BSATN.QuantityRW.Write(writer, Quantity);
            BSATN.FloorRW.Write(writer, Floor);
            BSATN.PosXRW.Write(writer, PosX);
            BSATN.PosYRW.Write(writer, PosY);
            BSATN.BagContentsJsonRW.Write(writer, BagContentsJson);
            BSATN.CreatedAtUnixRW.Write(writer, CreatedAtUnix);
            BSATN.TileArrivedUnixRW.Write(writer, TileArrivedUnix);
        }
    }
}
