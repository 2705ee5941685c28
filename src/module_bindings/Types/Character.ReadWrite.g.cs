using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class Character
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            CharacterId = BSATN.CharacterIdRW.Read(reader);
            AccountName = BSATN.AccountNameRW.Read(reader);
            CharacterName = BSATN.CharacterNameRW.Read(reader);
            ClassId = BSATN.ClassIdRW.Read(reader);
            CreatedAtUnix = BSATN.CreatedAtUnixRW.Read(reader);
            Level = BSATN.LevelRW.Read(reader);
            XpTotal = BSATN.XpTotalRW.Read(reader);
            Floor = BSATN.FloorRW.Read(reader);
            PosX = BSATN.PosXRW.Read(reader);
            PosY = BSATN.PosYRW.Read(reader);
            CurrentHp = BSATN.CurrentHpRW.Read(reader);
            FoodEndsAt = BSATN.FoodEndsAtRW.Read(reader);
            FoodHealAmount = BSATN.FoodHealAmountRW.Read(reader);
            FoodTickIntervalSec = BSATN.FoodTickIntervalSecRW.Read(reader);
            FoodNextTickAt = BSATN.FoodNextTickAtRW.Read(reader);
            FoodLastTickAt = BSATN.FoodLastTickAtRW.Read(reader);
            RespawnPointId = BSATN.RespawnPointIdRW.Read(reader);
            EquippedJson = BSATN.EquippedJsonRW.Read(reader);
            InventoryJson = BSATN.InventoryJsonRW.Read(reader);
            HeadR = BSATN.HeadRRW.Read(reader);
            HeadG = BSATN.HeadGRW.Read(reader);
            HeadB = BSATN.HeadBRW.Read(reader);
            HeadA = BSATN.HeadARW.Read(reader);
            ChestR = BSATN.ChestRRW.Read(reader);
            ChestG = BSATN.ChestGRW.Read(reader);
            ChestB = BSATN.ChestBRW.Read(reader);
            ChestA = BSATN.ChestARW.Read(reader);
            LegsR = BSATN.LegsRRW.Read(reader);
            LegsG = BSATN.LegsGRW.Read(reader);
            LegsB = BSATN.LegsBRW.Read(reader);
            LegsA = BSATN.LegsARW.Read(reader);
            BootsR = BSATN.BootsRRW.Read(reader);
            BootsG = BSATN.BootsGRW.Read(reader);
            BootsB = BSATN.BootsBRW.Read(reader);
            BootsA = BSATN.BootsARW.Read(reader);
            DetailR = BSATN.DetailRRW.Read(reader);
            DetailG = BSATN.DetailGRW.Read(reader);
            DetailB = BSATN.DetailBRW.Read(reader);
            DetailA = BSATN.DetailARW.Read(reader);
            FacingDir = BSATN.FacingDirRW.Read(reader);
            FightingLevel = BSATN.FightingLevelRW.Read(reader);
            FightingXp = BSATN.FightingXpRW.Read(reader);
            BodyTypeId = BSATN.BodyTypeIdRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.CharacterIdRW.Write(writer, CharacterId);
            BSATN.AccountNameRW.Write(writer, AccountName);
            BSATN.CharacterNameRW.Write(writer, CharacterName);
            BSATN.ClassIdRW.Write(writer, ClassId);
            BSATN.CreatedAtUnixRW.Write(writer, CreatedAtUnix);
            BSATN.LevelRW.Write(writer, Level);
            BSATN.XpTotalRW.Write(writer, XpTotal);
            BSATN.FloorRW.Write(writer, Floor);
            BSATN.PosXRW.Write(writer, PosX);
            BSATN.PosYRW.Write(writer, PosY);
            BSATN.CurrentHpRW.Write(writer, CurrentHp);
            BSATN.FoodEndsAtRW.Write(writer, FoodEndsAt);
            BSATN.FoodHealAmountRW.Write(writer, FoodHealAmount);
            BSATN.FoodTickIntervalSecRW.Write(writer, FoodTickIntervalSec);
            BSATN.FoodNextTickAtRW.Write(writer, FoodNextTickAt);
            BSATN.FoodLastTickAtRW.Write(writer, FoodLastTickAt);
            BSATN.RespawnPointIdRW.Write(writer, RespawnPointId);
            BSATN.EquippedJsonRW.Write(writer, EquippedJson);
            BSATN.InventoryJsonRW.Write(writer, InventoryJson);
            BSATN.HeadRRW.Write(writer, HeadR);
            BSATN.HeadGRW.Write(writer, HeadG);
            BSATN.HeadBRW.Write(writer, HeadB);
            BSATN.HeadARW.Write(writer, HeadA);
            BSATN.ChestRRW.Write(writer, ChestR);
            BSATN.ChestGRW.Write(writer, ChestG);
            BSATN.ChestBRW.Write(writer, ChestB);
            BSATN.ChestARW.Write(writer, ChestA);
            BSATN.LegsRRW.Write(writer, LegsR);
            BSATN.LegsGRW.Write(writer, LegsG);
            BSATN.LegsBRW.Write(writer, LegsB);
            BSATN.LegsARW.Write(writer, LegsA);
            BSATN.BootsRRW.Write(writer, BootsR);
            BSATN.BootsGRW.Write(writer, BootsG);
            BSATN.BootsBRW.Write(writer, BootsB);
            BSATN.BootsARW.Write(writer, BootsA);
            BSATN.DetailRRW.Write(writer, DetailR);
            BSATN.DetailGRW.Write(writer, DetailG);
            BSATN.DetailBRW.Write(writer, DetailB);
            BSATN.DetailARW.Write(writer, DetailA);
            BSATN.FacingDirRW.Write(writer, FacingDir);
            BSATN.FightingLevelRW.Write(writer, FightingLevel);
            BSATN.FightingXpRW.Write(writer, FightingXp);
            BSATN.BodyTypeIdRW.Write(writer, BodyTypeId);
        }
    }
}
