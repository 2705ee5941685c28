using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class Character : IEquatable<Character>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "character_id")]
        public ulong CharacterId;
        [DataMember(Name = "account_name")]
        public string AccountName;
        [DataMember(Name = "character_name")]
        public string CharacterName;
        [DataMember(Name = "class_id")]
        public uint ClassId;
        [DataMember(Name = "created_at_unix")]
        public ulong CreatedAtUnix;
        [DataMember(Name = "level")]
        public uint Level;
        [DataMember(Name = "xp_total")]
        public ulong XpTotal;
        [DataMember(Name = "floor")]
        public int Floor;
        [DataMember(Name = "pos_x")]
        public int PosX;
        [DataMember(Name = "pos_y")]
        public int PosY;
        [DataMember(Name = "current_hp")]
        public int CurrentHp;
        [DataMember(Name = "food_ends_at")]
        public long FoodEndsAt;
        [DataMember(Name = "food_heal_amount")]
        public int FoodHealAmount;
        [DataMember(Name = "food_tick_interval_sec")]
        public float FoodTickIntervalSec;
        [DataMember(Name = "food_next_tick_at")]
        public long FoodNextTickAt;
        [DataMember(Name = "food_last_tick_at")]
        public long FoodLastTickAt;
        [DataMember(Name = "respawn_point_id")]
        public string RespawnPointId;
        [DataMember(Name = "equipped_json")]
        public string EquippedJson;
        [DataMember(Name = "inventory_json")]
        public string InventoryJson;
        [DataMember(Name = "head_r")]
        public int HeadR;
        [DataMember(Name = "head_g")]
        public int HeadG;
        [DataMember(Name = "head_b")]
        public int HeadB;
        [DataMember(Name = "head_a")]
        public int HeadA;
        [DataMember(Name = "chest_r")]
        public int ChestR;
        [DataMember(Name = "chest_g")]
        public int ChestG;
        [DataMember(Name = "chest_b")]
        public int ChestB;
        [DataMember(Name = "chest_a")]
        public int ChestA;
        [DataMember(Name = "legs_r")]
        public int LegsR;
        [DataMember(Name = "legs_g")]
        public int LegsG;
        [DataMember(Name = "legs_b")]
        public int LegsB;
        [DataMember(Name = "legs_a")]
        public int LegsA;
        [DataMember(Name = "boots_r")]
        public int BootsR;
        [DataMember(Name = "boots_g")]
        public int BootsG;
        [DataMember(Name = "boots_b")]
        public int BootsB;
        [DataMember(Name = "boots_a")]
        public int BootsA;
        [DataMember(Name = "detail_r")]
        public int DetailR;
        [DataMember(Name = "detail_g")]
        public int DetailG;
        [DataMember(Name = "detail_b")]
        public int DetailB;
        [DataMember(Name = "detail_a")]
        public int DetailA;
        [DataMember(Name = "facing_dir")]
        public string FacingDir;
        [DataMember(Name = "fighting_level")]
        public uint FightingLevel;
        [DataMember(Name = "fighting_xp")]
        public ulong FightingXp;
        [DataMember(Name = "body_type_id")]
        public uint BodyTypeId;

        public Character(
            ulong CharacterId,
            string AccountName,
            string CharacterName,
            uint ClassId,
            ulong CreatedAtUnix,
            uint Level,
            ulong XpTotal,
            int Floor,
            int PosX,
            int PosY,
            int CurrentHp,
            long FoodEndsAt,
            int FoodHealAmount,
            float FoodTickIntervalSec,
            long FoodNextTickAt,
            long FoodLastTickAt,
            string RespawnPointId,
            string EquippedJson,
            string InventoryJson,
            int HeadR,
            int HeadG,
            int HeadB,
            int HeadA,
            int ChestR,
            int ChestG,
            int ChestB,
            int ChestA,
            int LegsR,
            int LegsG,
            int LegsB,
            int LegsA,
            int BootsR,
            int BootsG,
            int BootsB,
            int BootsA,
            int DetailR,
            int DetailG,
            int DetailB,
            int DetailA,
            string FacingDir,
            uint FightingLevel,
            ulong FightingXp,
            uint BodyTypeId
        )
        {
            this.CharacterId = CharacterId;
            this.AccountName = AccountName;
            this.CharacterName = CharacterName;
            this.ClassId = ClassId;
            this.CreatedAtUnix = CreatedAtUnix;
            this.Level = Level;
            this.XpTotal = XpTotal;
            this.Floor = Floor;
            this.PosX = PosX;
            this.PosY = PosY;
            this.CurrentHp = CurrentHp;
            this.FoodEndsAt = FoodEndsAt;
            this.FoodHealAmount = FoodHealAmount;
            this.FoodTickIntervalSec = FoodTickIntervalSec;
            this.FoodNextTickAt = FoodNextTickAt;
            this.FoodLastTickAt = FoodLastTickAt;
            this.RespawnPointId = RespawnPointId;
            this.EquippedJson = EquippedJson;
            this.InventoryJson = InventoryJson;
            this.HeadR = HeadR;
            this.HeadG = HeadG;
            this.HeadB = HeadB;
            this.HeadA = HeadA;
            this.ChestR = ChestR;
            this.ChestG = ChestG;
            this.ChestB = ChestB;
            this.ChestA = ChestA;
            this.LegsR = LegsR;
            this.LegsG = LegsG;
            this.LegsB = LegsB;
            this.LegsA = LegsA;
            this.BootsR = BootsR;
            this.BootsG = BootsG;
            this.BootsB = BootsB;
            this.BootsA = BootsA;
            this.DetailR = DetailR;
            this.DetailG = DetailG;
            this.DetailB = DetailB;
            this.DetailA = DetailA;
            this.FacingDir = FacingDir;
            this.FightingLevel = FightingLevel;
            this.FightingXp = FightingXp;
            this.BodyTypeId = BodyTypeId;
        }

        public Character()
        {
            AccountName = "";
            CharacterName = "";
            RespawnPointId = "";
            EquippedJson = "";
            InventoryJson = "";
            FacingDir = "";
        }

        object IStructuralReadWrite.GetSerializer() => new BSATN();
        public readonly struct BSATN : IReadWrite<SpacetimeDB.Types.Character>
        {
            internal static readonly SpacetimeDB.BSATN.U64 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 ClassIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CreatedAtUnixRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 LevelRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 XpTotalRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 PosXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 PosYRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 CurrentHpRW = new();
            internal static readonly SpacetimeDB.BSATN.I64 FoodEndsAtRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FoodHealAmountRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 FoodTickIntervalSecRW = new();
            internal static readonly SpacetimeDB.BSATN.I64 FoodNextTickAtRW = new();
            internal static readonly SpacetimeDB.BSATN.I64 FoodLastTickAtRW = new();
            internal static readonly SpacetimeDB.BSATN.String RespawnPointIdRW = new();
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
            internal static readonly SpacetimeDB.BSATN.U32 FightingLevelRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 FightingXpRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 BodyTypeIdRW = new();

            public Character Read(System.IO.BinaryReader reader)
            {
                Character result = new();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, Character value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar)
            {
                return registrar.RegisterType<Character>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ClassId), ClassIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CreatedAtUnix), CreatedAtUnixRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(Level), LevelRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(XpTotal), XpTotalRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(Floor), FloorRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(PosX), PosXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(PosY), PosYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CurrentHp), CurrentHpRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(FoodEndsAt), FoodEndsAtRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(FoodHealAmount), FoodHealAmountRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(FoodTickIntervalSec), FoodTickIntervalSecRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(FoodNextTickAt), FoodNextTickAtRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(FoodLastTickAt), FoodLastTickAtRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(RespawnPointId), RespawnPointIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(EquippedJson), EquippedJsonRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(InventoryJson), InventoryJsonRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(HeadR), HeadRRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(HeadG), HeadGRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(HeadB), HeadBRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(HeadA), HeadARW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ChestR), ChestRRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ChestG), ChestGRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ChestB), ChestBRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ChestA), ChestARW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(LegsR), LegsRRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(LegsG), LegsGRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(LegsB), LegsBRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(LegsA), LegsARW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(BootsR), BootsRRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(BootsG), BootsGRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(BootsB), BootsBRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(BootsA), BootsARW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(DetailR), DetailRRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(DetailG), DetailGRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(DetailB), DetailBRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(DetailA), DetailARW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(FacingDir), FacingDirRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(FightingLevel), FightingLevelRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(FightingXp), FightingXpRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(BodyTypeId), BodyTypeIdRW.GetAlgebraicType(registrar))
                }));
            }

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Character>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString()
        {
            return $"Character {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, ClassId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ClassId)}, CreatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAtUnix)}, Level = {SpacetimeDB.BSATN.StringUtil.GenericToString(Level)}, XpTotal = {SpacetimeDB.BSATN.StringUtil.GenericToString(XpTotal)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosY)}, CurrentHp = {SpacetimeDB.BSATN.StringUtil.GenericToString(CurrentHp)}, FoodEndsAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(FoodEndsAt)}, FoodHealAmount = {SpacetimeDB.BSATN.StringUtil.GenericToString(FoodHealAmount)}, FoodTickIntervalSec = {SpacetimeDB.BSATN.StringUtil.GenericToString(FoodTickIntervalSec)}, FoodNextTickAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(FoodNextTickAt)}, FoodLastTickAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(FoodLastTickAt)}, RespawnPointId = {SpacetimeDB.BSATN.StringUtil.GenericToString(RespawnPointId)}, EquippedJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(EquippedJson)}, InventoryJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(InventoryJson)}, HeadR = {SpacetimeDB.BSATN.StringUtil.GenericToString(HeadR)}, HeadG = {SpacetimeDB.BSATN.StringUtil.GenericToString(HeadG)}, HeadB = {SpacetimeDB.BSATN.StringUtil.GenericToString(HeadB)}, HeadA = {SpacetimeDB.BSATN.StringUtil.GenericToString(HeadA)}, ChestR = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChestR)}, ChestG = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChestG)}, ChestB = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChestB)}, ChestA = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChestA)}, LegsR = {SpacetimeDB.BSATN.StringUtil.GenericToString(LegsR)}, LegsG = {SpacetimeDB.BSATN.StringUtil.GenericToString(LegsG)}, LegsB = {SpacetimeDB.BSATN.StringUtil.GenericToString(LegsB)}, LegsA = {SpacetimeDB.BSATN.StringUtil.GenericToString(LegsA)}, BootsR = {SpacetimeDB.BSATN.StringUtil.GenericToString(BootsR)}, BootsG = {SpacetimeDB.BSATN.StringUtil.GenericToString(BootsG)}, BootsB = {SpacetimeDB.BSATN.StringUtil.GenericToString(BootsB)}, BootsA = {SpacetimeDB.BSATN.StringUtil.GenericToString(BootsA)}, DetailR = {SpacetimeDB.BSATN.StringUtil.GenericToString(DetailR)}, DetailG = {SpacetimeDB.BSATN.StringUtil.GenericToString(DetailG)}, DetailB = {SpacetimeDB.BSATN.StringUtil.GenericToString(DetailB)}, DetailA = {SpacetimeDB.BSATN.StringUtil.GenericToString(DetailA)}, FacingDir = {SpacetimeDB.BSATN.StringUtil.GenericToString(FacingDir)}, FightingLevel = {SpacetimeDB.BSATN.StringUtil.GenericToString(FightingLevel)}, FightingXp = {SpacetimeDB.BSATN.StringUtil.GenericToString(FightingXp)}, BodyTypeId = {SpacetimeDB.BSATN.StringUtil.GenericToString(BodyTypeId)} }}";
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= CharacterId.GetHashCode();
            hashCode ^= AccountName == null ? 0 : AccountName.GetHashCode();
            hashCode ^= CharacterName == null ? 0 : CharacterName.GetHashCode();
            hashCode ^= ClassId.GetHashCode();
            hashCode ^= CreatedAtUnix.GetHashCode();
            hashCode ^= Level.GetHashCode();
            hashCode ^= XpTotal.GetHashCode();
            hashCode ^= Floor.GetHashCode();
            hashCode ^= PosX.GetHashCode();
            hashCode ^= PosY.GetHashCode();
            hashCode ^= CurrentHp.GetHashCode();
            hashCode ^= FoodEndsAt.GetHashCode();
            hashCode ^= FoodHealAmount.GetHashCode();
            hashCode ^= FoodTickIntervalSec.GetHashCode();
            hashCode ^= FoodNextTickAt.GetHashCode();
            hashCode ^= FoodLastTickAt.GetHashCode();
            hashCode ^= RespawnPointId == null ? 0 : RespawnPointId.GetHashCode();
            hashCode ^= EquippedJson == null ? 0 : EquippedJson.GetHashCode();
            hashCode ^= InventoryJson == null ? 0 : InventoryJson.GetHashCode();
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
            hashCode ^= FacingDir == null ? 0 : FacingDir.GetHashCode();
            hashCode ^= FightingLevel.GetHashCode();
            hashCode ^= FightingXp.GetHashCode();
            hashCode ^= BodyTypeId.GetHashCode();
            return hashCode;
        }

        public bool Equals(Character that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool characterIdEquals = this.CharacterId.Equals(that.CharacterId);
            bool accountNameEquals = this.AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName);
            bool characterNameEquals = this.CharacterName == null ? that.CharacterName == null : this.CharacterName.Equals(that.CharacterName);
            bool classIdEquals = this.ClassId.Equals(that.ClassId);
            bool createdAtUnixEquals = this.CreatedAtUnix.Equals(that.CreatedAtUnix);
            bool levelEquals = this.Level.Equals(that.Level);
            bool xpTotalEquals = this.XpTotal.Equals(that.XpTotal);
            bool floorEquals = this.Floor.Equals(that.Floor);
            bool posXEquals = this.PosX.Equals(that.PosX);
            bool posYEquals = this.PosY.Equals(that.PosY);
            bool currentHpEquals = this.CurrentHp.Equals(that.CurrentHp);
            bool foodEndsAtEquals = this.FoodEndsAt.Equals(that.FoodEndsAt);
            bool foodHealAmountEquals = this.FoodHealAmount.Equals(that.FoodHealAmount);
            bool foodTickIntervalSecEquals = this.FoodTickIntervalSec.Equals(that.FoodTickIntervalSec);
            bool foodNextTickAtEquals = this.FoodNextTickAt.Equals(that.FoodNextTickAt);
            bool foodLastTickAtEquals = this.FoodLastTickAt.Equals(that.FoodLastTickAt);
            bool respawnPointIdEquals = this.RespawnPointId == null ? that.RespawnPointId == null : this.RespawnPointId.Equals(that.RespawnPointId);
            bool equippedJsonEquals = this.EquippedJson == null ? that.EquippedJson == null : this.EquippedJson.Equals(that.EquippedJson);
            bool inventoryJsonEquals = this.InventoryJson == null ? that.InventoryJson == null : this.InventoryJson.Equals(that.InventoryJson);
            bool headREquals = this.HeadR.Equals(that.HeadR);
            bool headGEquals = this.HeadG.Equals(that.HeadG);
            bool headBEquals = this.HeadB.Equals(that.HeadB);
            bool headAEquals = this.HeadA.Equals(that.HeadA);
            bool chestREquals = this.ChestR.Equals(that.ChestR);
            bool chestGEquals = this.ChestG.Equals(that.ChestG);
            bool chestBEquals = this.ChestB.Equals(that.ChestB);
            bool chestAEquals = this.ChestA.Equals(that.ChestA);
            bool legsREquals = this.LegsR.Equals(that.LegsR);
            bool legsGEquals = this.LegsG.Equals(that.LegsG);
            bool legsBEquals = this.LegsB.Equals(that.LegsB);
            bool legsAEquals = this.LegsA.Equals(that.LegsA);
            bool bootsREquals = this.BootsR.Equals(that.BootsR);
            bool bootsGEquals = this.BootsG.Equals(that.BootsG);
            bool bootsBEquals = this.BootsB.Equals(that.BootsB);
            bool bootsAEquals = this.BootsA.Equals(that.BootsA);
            bool detailREquals = this.DetailR.Equals(that.DetailR);
            bool detailGEquals = this.DetailG.Equals(that.DetailG);
            bool detailBEquals = this.DetailB.Equals(that.DetailB);
            bool detailAEquals = this.DetailA.Equals(that.DetailA);
            bool facingDirEquals = this.FacingDir == null ? that.FacingDir == null : this.FacingDir.Equals(that.FacingDir);
            bool fightingLevelEquals = this.FightingLevel.Equals(that.FightingLevel);
            bool fightingXpEquals = this.FightingXp.Equals(that.FightingXp);
            bool bodyTypeIdEquals = this.BodyTypeId.Equals(that.BodyTypeId);
            return characterIdEquals && accountNameEquals && characterNameEquals && classIdEquals && createdAtUnixEquals && levelEquals && xpTotalEquals && floorEquals && posXEquals && posYEquals && currentHpEquals && foodEndsAtEquals && foodHealAmountEquals && foodTickIntervalSecEquals && foodNextTickAtEquals && foodLastTickAtEquals && respawnPointIdEquals && equippedJsonEquals && inventoryJsonEquals && headREquals && headGEquals && headBEquals && headAEquals && chestREquals && chestGEquals && chestBEquals && chestAEquals && legsREquals && legsGEquals && legsBEquals && legsAEquals && bootsREquals && bootsGEquals && bootsBEquals && bootsAEquals && detailREquals && detailGEquals && detailBEquals && detailAEquals && facingDirEquals && fightingLevelEquals && fightingXpEquals && bodyTypeIdEquals;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            Character that_cast = that as Character;
            if (((object)that_cast) == null)
            {
                return false;
            }
            return this.Equals(that_cast);
        }

        public static bool operator==(Character this_, Character that)
        {
            if ((((object)this_) == null) || (((object)that) == null))
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator!=(Character this_, Character that)
        {
            if ((((object)this_) == null) || (((object)that) == null))
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
