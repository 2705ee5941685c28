using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class SaveCharacterState
        {
            public void ReadFields(System.IO.BinaryReader reader)
            {
                AccountName = BSATN.AccountNameRW.Read(reader);
                CharacterName = BSATN.CharacterNameRW.Read(reader);
                Level = BSATN.LevelRW.Read(reader);
                XpTotal = BSATN.XpTotalRW.Read(reader);
                Floor = BSATN.FloorRW.Read(reader);
                PosX = BSATN.PosXRW.Read(reader);
                PosY = BSATN.PosYRW.Read(reader);
                CurrentHp = BSATN.CurrentHpRW.Read(reader);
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
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
                BSATN.AccountNameRW.Write(writer, AccountName);
                BSATN.CharacterNameRW.Write(writer, CharacterName);
                BSATN.LevelRW.Write(writer, Level);
                BSATN.XpTotalRW.Write(writer, XpTotal);
                BSATN.FloorRW.Write(writer, Floor);
                BSATN.PosXRW.Write(writer, PosX);
                BSATN.PosYRW.Write(writer, PosY);
                BSATN.CurrentHpRW.Write(writer, CurrentHp);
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
            }

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"SaveCharacterState {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, Level = {SpacetimeDB.BSATN.StringUtil.GenericToString(Level)}, XpTotal = {SpacetimeDB.BSATN.StringUtil.GenericToString(XpTotal)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosY)}, CurrentHp = {SpacetimeDB.BSATN.StringUtil.GenericToString(CurrentHp)}, EquippedJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(EquippedJson)}, InventoryJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(InventoryJson)}, HeadR = {SpacetimeDB.BSATN.StringUtil.GenericToString(HeadR)}, HeadG = {SpacetimeDB.BSATN.StringUtil.GenericToString(HeadG)}, HeadB = {SpacetimeDB.BSATN.StringUtil.GenericToString(HeadB)}, HeadA = {SpacetimeDB.BSATN.StringUtil.GenericToString(HeadA)}, ChestR = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChestR)}, ChestG = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChestG)}, ChestB = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChestB)}, ChestA = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChestA)}, LegsR = {SpacetimeDB.BSATN.StringUtil.GenericToString(LegsR)}, LegsG = {SpacetimeDB.BSATN.StringUtil.GenericToString(LegsG)}, LegsB = {SpacetimeDB.BSATN.StringUtil.GenericToString(LegsB)}, LegsA = {SpacetimeDB.BSATN.StringUtil.GenericToString(LegsA)}, BootsR = {SpacetimeDB.BSATN.StringUtil.GenericToString(BootsR)}, BootsG = {SpacetimeDB.BSATN.StringUtil.GenericToString(BootsG)}, BootsB = {SpacetimeDB.BSATN.StringUtil.GenericToString(BootsB)}, BootsA = {SpacetimeDB.BSATN.StringUtil.GenericToString(BootsA)}, DetailR = {SpacetimeDB.BSATN.StringUtil.GenericToString(DetailR)}, DetailG = {SpacetimeDB.BSATN.StringUtil.GenericToString(DetailG)}, DetailB = {SpacetimeDB.BSATN.StringUtil.GenericToString(DetailB)}, DetailA = {SpacetimeDB.BSATN.StringUtil.GenericToString(DetailA)}, FacingDir = {SpacetimeDB.BSATN.StringUtil.GenericToString(FacingDir)} }}";

            public override int GetHashCode()
            {
                int hashCode = 0;
                hashCode ^= (AccountName == null ? 0 : AccountName.GetHashCode());
                hashCode ^= (CharacterName == null ? 0 : CharacterName.GetHashCode());
                hashCode ^= Level.GetHashCode();
                hashCode ^= XpTotal.GetHashCode();
                hashCode ^= Floor.GetHashCode();
                hashCode ^= PosX.GetHashCode();
                hashCode ^= PosY.GetHashCode();
                hashCode ^= CurrentHp.GetHashCode();
                hashCode ^= (EquippedJson == null ? 0 : EquippedJson.GetHashCode());
                hashCode ^= (InventoryJson == null ? 0 : InventoryJson.GetHashCode());
                hashCode ^= HeadR.GetHashCode();
                hashCode ^= HeadG.GetHashCode();
                hashCode ^= HeadB.GetHashCode();
                hashCode ^= HeadA.GetHashCode();
                hashCode ^= ChestR.GetHashCode();
                hashCode ^= ChestG.GetHashCode();
                hashCode ^= ChestB.GetHashCode();
                hashCode ^= ChestA.GetHashCode();
                hashCode ^= LegsR.GetHashCode();
                hashCode ^= LegsG.GetHashCode();
                hashCode ^= LegsB.GetHashCode();
                hashCode ^= LegsA.GetHashCode();
                hashCode ^= BootsR.GetHashCode();
                hashCode ^= BootsG.GetHashCode();
                hashCode ^= BootsB.GetHashCode();
                hashCode ^= BootsA.GetHashCode();
                hashCode ^= DetailR.GetHashCode();
                hashCode ^= DetailG.GetHashCode();
                hashCode ^= DetailB.GetHashCode();
                hashCode ^= DetailA.GetHashCode();
                hashCode ^= (FacingDir == null ? 0 : FacingDir.GetHashCode());
                return hashCode;
            }

            public bool Equals(SaveCharacterState that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool Level_equals = Level.Equals(that.Level);
                bool XpTotal_equals = XpTotal.Equals(that.XpTotal);
                bool Floor_equals = Floor.Equals(that.Floor);
                bool PosX_equals = PosX.Equals(that.PosX);
                bool PosY_equals = PosY.Equals(that.PosY);
                bool CurrentHp_equals = CurrentHp.Equals(that.CurrentHp);
                bool EquippedJson_equals = EquippedJson == null ? that.EquippedJson == null : EquippedJson.Equals(that.EquippedJson);
                bool InventoryJson_equals = InventoryJson == null ? that.InventoryJson == null : InventoryJson.Equals(that.InventoryJson);
                bool HeadR_equals = HeadR.Equals(that.HeadR);
                bool HeadG_equals = HeadG.Equals(that.HeadG);
                bool HeadB_equals = HeadB.Equals(that.HeadB);
                bool HeadA_equals = HeadA.Equals(that.HeadA);
                bool ChestR_equals = ChestR.Equals(that.ChestR);
                bool ChestG_equals = ChestG.Equals(that.ChestG);
                bool ChestB_equals = ChestB.Equals(that.ChestB);
                bool ChestA_equals = ChestA.Equals(that.ChestA);
                bool LegsR_equals = LegsR.Equals(that.LegsR);
                bool LegsG_equals = LegsG.Equals(that.LegsG);
                bool LegsB_equals = LegsB.Equals(that.LegsB);
                bool LegsA_equals = LegsA.Equals(that.LegsA);
                bool BootsR_equals = BootsR.Equals(that.BootsR);
                bool BootsG_equals = BootsG.Equals(that.BootsG);
                bool BootsB_equals = BootsB.Equals(that.BootsB);
                bool BootsA_equals = BootsA.Equals(that.BootsA);
                bool DetailR_equals = DetailR.Equals(that.DetailR);
                bool DetailG_equals = DetailG.Equals(that.DetailG);
                bool DetailB_equals = DetailB.Equals(that.DetailB);
                bool DetailA_equals = DetailA.Equals(that.DetailA);
                bool FacingDir_equals = FacingDir == null ? that.FacingDir == null : FacingDir.Equals(that.FacingDir);
                return AccountName_equals && CharacterName_equals && Level_equals && XpTotal_equals && Floor_equals && PosX_equals && PosY_equals && CurrentHp_equals && EquippedJson_equals && InventoryJson_equals && HeadR_equals && HeadG_equals && HeadB_equals && HeadA_equals && ChestR_equals && ChestG_equals && ChestB_equals && ChestA_equals && LegsR_equals && LegsG_equals && LegsB_equals && LegsA_equals && BootsR_equals && BootsG_equals && BootsB_equals && BootsA_equals && DetailR_equals && DetailG_equals && DetailB_equals && DetailA_equals && FacingDir_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as SaveCharacterState;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SaveCharacterState this_, SaveCharacterState that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(SaveCharacterState this_, SaveCharacterState that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<SaveCharacterState>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 LevelRW = new();
                internal static readonly SpacetimeDB.BSATN.U64 XpTotalRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 PosXRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 PosYRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 CurrentHpRW = new();
                internal static readonly SpacetimeDB.BSATN.String EquippedJsonRW = new();
                internal static readonly SpacetimeDB.BSATN.String InventoryJsonRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 HeadRRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 HeadGRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 HeadBRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 HeadARW = new();
                internal static readonly SpacetimeDB.BSATN.I32 ChestRRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 ChestGRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 ChestBRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 ChestARW = new();
                internal static readonly SpacetimeDB.BSATN.I32 LegsRRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 LegsGRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 LegsBRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 LegsARW = new();
                internal static readonly SpacetimeDB.BSATN.I32 BootsRRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 BootsGRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 BootsBRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 BootsARW = new();
                internal static readonly SpacetimeDB.BSATN.I32 DetailRRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 DetailGRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 DetailBRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 DetailARW = new();
                internal static readonly SpacetimeDB.BSATN.String FacingDirRW = new();

                public SaveCharacterState Read(System.IO.BinaryReader reader)
                {
                    var result = new SaveCharacterState();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(System.IO.BinaryWriter writer, SaveCharacterState value)
                {
                    value.WriteFields(writer);
                }
            }
        }
    }
}
