namespace SpacetimeDB.Types
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using SpacetimeDB;
    using SpacetimeDB.BSATN;
    using SpacetimeDB.ClientApi;

    public abstract partial class Reducer
    {
        public sealed partial class RegisterCharacterQuestTalk : Reducer, IReducerArgs
        {
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class RemoveEnemyLootBag : Reducer, IReducerArgs
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "loot_bag_id")]
            public ulong LootBagId;

            public RemoveEnemyLootBag(
                string AccountName,
                string CharacterName,
                ulong LootBagId
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.LootBagId = LootBagId;
            }

            public RemoveEnemyLootBag()
            {
                this.AccountName = "";
                this.CharacterName = "";
            }

            string IReducerArgs.ReducerName => "remove_enemy_loot_bag";
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class RequestPasswordReset : Reducer, IReducerArgs
        {
            [DataMember(Name = "email")]
            public string Email;
            [DataMember(Name = "token_hash")]
            public string TokenHash;
            [DataMember(Name = "expires_at_unix")]
            public ulong ExpiresAtUnix;

            public RequestPasswordReset(
                string Email,
                string TokenHash,
                ulong ExpiresAtUnix
            )
            {
                this.Email = Email;
                this.TokenHash = TokenHash;
                this.ExpiresAtUnix = ExpiresAtUnix;
            }

            public RequestPasswordReset()
            {
                this.Email = "";
                this.TokenHash = "";
            }

            string IReducerArgs.ReducerName => "request_password_reset";
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class RespawnCharacter : Reducer, IReducerArgs
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;

            public RespawnCharacter(
                string AccountName,
                string CharacterName
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
            }

            public RespawnCharacter()
            {
                this.AccountName = "";
                this.CharacterName = "";
            }

            string IReducerArgs.ReducerName => "respawn_character";
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class SaveCharacterState : Reducer, IReducerArgs
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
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

            public SaveCharacterState(
                string AccountName,
                string CharacterName,
                uint Level,
                ulong XpTotal,
                int Floor,
                int PosX,
                int PosY,
                int CurrentHp,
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
                string FacingDir
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.Level = Level;
                this.XpTotal = XpTotal;
                this.Floor = Floor;
                this.PosX = PosX;
                this.PosY = PosY;
                this.CurrentHp = CurrentHp;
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
            }

            public SaveCharacterState()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.EquippedJson = "";
                this.InventoryJson = "";
                this.FacingDir = "";
            }

            string IReducerArgs.ReducerName => "save_character_state";
        }
    }
}
