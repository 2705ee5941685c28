using System.Runtime.CompilerServices;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
public sealed class RemoteTables : RemoteTablesBase
{
    public readonly AccountAuthsHandle AccountAuths;
    public readonly AccountsHandle Accounts;
    public readonly AccountSessionsHandle AccountSessions;
    public readonly BlueberryBushRegrowPulsesHandle BlueberryBushRegrowPulses;
    public readonly BlueberryBushStatesHandle BlueberryBushStates;
    public readonly CharacterFoodTicksHandle CharacterFoodTicks;
    public readonly CharacterQuestStatesHandle CharacterQuestStates;
    public readonly CharactersHandle Characters;
    public readonly ChestClaimsHandle ChestClaims;
    public readonly CombatVisualEventsHandle CombatVisualEvents;
    public readonly EnemyFightingHitCountsHandle EnemyFightingHitCounts;
    public readonly EnemyInstancesHandle EnemyInstances;
    public readonly EnemyLootBagsHandle EnemyLootBags;
    public readonly EnemyMotionStatesHandle EnemyMotionStates;
    public readonly EnemySpawnDefinitionsHandle EnemySpawnDefinitions;
    public readonly EnemyWorldPulsesHandle EnemyWorldPulses;
    public readonly ItemDefinitionsHandle ItemDefinitions;
    public readonly LocalChatEventsHandle LocalChatEvents;
    public readonly LoginGuardsHandle LoginGuards;
    public readonly LoginResultsHandle LoginResults;
    public readonly NpcDefinitionsHandle NpcDefinitions;
    public readonly OnlinePlayersHandle OnlinePlayers;
    public readonly PasswordResetGuardsHandle PasswordResetGuards;
    public readonly PasswordResetResultsHandle PasswordResetResults;
    public readonly PasswordResetTokensHandle PasswordResetTokens;
    public readonly PendingPlayerAttacksHandle PendingPlayerAttacks;
    public readonly PlayerCorpsesHandle PlayerCorpses;
    public readonly PlayerCorpseSettingsHandle PlayerCorpseSettings;
    public readonly QuestDefinitionsHandle QuestDefinitions;
    public readonly RespawnPointsHandle RespawnPoints;
    public readonly WorldBootstrapStatesHandle WorldBootstrapStates;
    public readonly WorldGroundItemsHandle WorldGroundItems;

    public RemoteTables(DbConnection conn)
    {
        AddTable(AccountAuths = new(conn));
        AddTable(AccountSessions = new(conn));
        AddTable(Accounts = new(conn));
        AddTable(BlueberryBushRegrowPulses = new(conn));
        AddTable(BlueberryBushStates = new(conn));
        AddTable(CharacterFoodTicks = new(conn));
        AddTable(CharacterQuestStates = new(conn));
        AddTable(Characters = new(conn));
        AddTable(ChestClaims = new(conn));
        AddTable(CombatVisualEvents = new(conn));
        AddTable(EnemyFightingHitCounts = new(conn));
        AddTable(EnemyInstances = new(conn));
        AddTable(EnemyLootBags = new(conn));
        AddTable(EnemyMotionStates = new(conn));
        AddTable(EnemySpawnDefinitions = new(conn));
        AddTable(EnemyWorldPulses = new(conn));
        AddTable(ItemDefinitions = new(conn));
        AddTable(LocalChatEvents = new(conn));
        AddTable(LoginGuards = new(conn));
        AddTable(LoginResults = new(conn));
        AddTable(NpcDefinitions = new(conn));
        AddTable(OnlinePlayers = new(conn));
        AddTable(PasswordResetGuards = new(conn));
        AddTable(PasswordResetResults = new(conn));
        AddTable(PasswordResetTokens = new(conn));
        AddTable(PendingPlayerAttacks = new(conn));
        AddTable(PlayerCorpseSettings = new(conn));
        AddTable(PlayerCorpses = new(conn));
        AddTable(QuestDefinitions = new(conn));
        AddTable(RespawnPoints = new(conn));
        AddTable(WorldBootstrapStates = new(conn));
        AddTable(WorldGroundItems = new(conn));
    }

    public sealed class AccountAuthsHandle : RemoteTableHandle<EventContext, AccountAuth>
    {
        public sealed class AccountLookupKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(AccountAuth row) => row.AccountLookupKey;
            public AccountLookupKeyUniqueIndex(AccountAuthsHandle table) : base(table) { }
        }

        public readonly AccountLookupKeyUniqueIndex AccountLookupKey;
        
        public override string RemoteTableName => "account_auths";

        internal AccountAuthsHandle(DbConnection conn) : base(conn)
        {
            AccountLookupKey = new(this);
        }
        protected override object GetPrimaryKey(AccountAuth row) => row.AccountLookupKey;
    }

    public sealed class AccountsHandle : RemoteTableHandle<EventContext, Account>
    {
        public sealed class AccountNameUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(Account row) => row.AccountName;
            public AccountNameUniqueIndex(AccountsHandle table) : base(table) { }
        }

        public readonly AccountNameUniqueIndex AccountName;
        
        public override string RemoteTableName => "accounts";

        internal AccountsHandle(DbConnection conn) : base(conn)
        {
            AccountName = new(this);
        }
        protected override object GetPrimaryKey(Account row) => row.AccountName;
    }

    public sealed class AccountSessionsHandle : RemoteTableHandle<EventContext, AccountSession>
    {
        public sealed class AccountNameUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(AccountSession row) => row.AccountName;
            public AccountNameUniqueIndex(AccountSessionsHandle table) : base(table) { }
        }

        public readonly AccountNameUniqueIndex AccountName;
        
        public override string RemoteTableName => "account_sessions";

        internal AccountSessionsHandle(DbConnection conn) : base(conn)
        {
            AccountName = new(this);
        }
        protected override object GetPrimaryKey(AccountSession row) => row.AccountName;
    }

    public sealed class BlueberryBushRegrowPulsesHandle : RemoteTableHandle<EventContext, BlueberryBushRegrowPulse>
    {
        public sealed class PulseIdUniqueIndex : UniqueIndexBase<ulong>
        {
            protected override ulong GetKey(BlueberryBushRegrowPulse row) => row.PulseId;
            public PulseIdUniqueIndex(BlueberryBushRegrowPulsesHandle table) : base(table) { }
        }

        public readonly PulseIdUniqueIndex PulseId;
        
        public override string RemoteTableName => "blueberry_bush_regrow_pulses";

        internal BlueberryBushRegrowPulsesHandle(DbConnection conn) : base(conn)
        {
            PulseId = new(this);
        }
        protected override object GetPrimaryKey(BlueberryBushRegrowPulse row) => row.PulseId;
    }

    public sealed class BlueberryBushStatesHandle : RemoteTableHandle<EventContext, BlueberryBushState>
    {
        public sealed class BushKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(BlueberryBushState row) => row.BushKey;
            public BushKeyUniqueIndex(BlueberryBushStatesHandle table) : base(table) { }
        }
        public sealed class ByFloorTileXyIndex : BTreeIndexBase<(int Floor, int TileX, int TileY)>
        {
            protected override (int Floor, int TileX, int TileY) GetKey(BlueberryBushState row) => (row.Floor, row.TileX, row.TileY);
            public ByFloorTileXyIndex(BlueberryBushStatesHandle table) : base(table) { }
        }

        public readonly BushKeyUniqueIndex BushKey;
        public readonly ByFloorTileXyIndex ByFloorTileXy;
        
        public override string RemoteTableName => "blueberry_bush_states";

        internal BlueberryBushStatesHandle(DbConnection conn) : base(conn)
        {
            BushKey = new(this);
            ByFloorTileXy = new(this);
        }
        protected override object GetPrimaryKey(BlueberryBushState row) => row.BushKey;
    }

    public sealed class CharacterFoodTicksHandle : RemoteTableHandle<EventContext, CharacterFoodTick>
    {
        public sealed class CharacterIdUniqueIndex : UniqueIndexBase<ulong>
        {
            protected override ulong GetKey(CharacterFoodTick row) => row.CharacterId;
            public CharacterIdUniqueIndex(CharacterFoodTicksHandle table) : base(table) { }
        }

        public readonly CharacterIdUniqueIndex CharacterId;
        
        public override string RemoteTableName => "character_food_ticks";

        internal CharacterFoodTicksHandle(DbConnection conn) : base(conn)
        {
            CharacterId = new(this);
        }
        protected override object GetPrimaryKey(CharacterFoodTick row) => row.CharacterId;
    }

    public sealed class CharacterQuestStatesHandle : RemoteTableHandle<EventContext, CharacterQuestState>
    {
        public sealed class ByAccountCharacterIndex : BTreeIndexBase<(string AccountName, string CharacterName)>
        {
            protected override (string AccountName, string CharacterName) GetKey(CharacterQuestState row) => (row.AccountName, row.CharacterName);
            public ByAccountCharacterIndex(CharacterQuestStatesHandle table) : base(table) { }
        }
        public sealed class QuestStateKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(CharacterQuestState row) => row.QuestStateKey;
            public QuestStateKeyUniqueIndex(CharacterQuestStatesHandle table) : base(table) { }
        }

        public readonly ByAccountCharacterIndex ByAccountCharacter;
        public readonly QuestStateKeyUniqueIndex QuestStateKey;
        
        public override string RemoteTableName => "character_quest_states";

        internal CharacterQuestStatesHandle(DbConnection conn) : base(conn)
        {
            ByAccountCharacter = new(this);
            QuestStateKey = new(this);
        }
        protected override object GetPrimaryKey(CharacterQuestState row) => row.QuestStateKey;
    }

    public sealed class CharactersHandle : RemoteTableHandle<EventContext, Character>
    {
        public sealed class CharacterIdUniqueIndex : UniqueIndexBase<ulong>
        {
            protected override ulong GetKey(Character row) => row.CharacterId;
            public CharacterIdUniqueIndex(CharactersHandle table) : base(table) { }
        }

        public readonly CharacterIdUniqueIndex CharacterId;
        
        public override string RemoteTableName => "characters";

        internal CharactersHandle(DbConnection conn) : base(conn)
        {
            CharacterId = new(this);
        }
        protected override object GetPrimaryKey(Character row) => row.CharacterId;
    }

    public sealed class ChestClaimsHandle : RemoteTableHandle<EventContext, ChestClaim>
    {
        public sealed class ClaimKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(ChestClaim row) => row.ClaimKey;
            public ClaimKeyUniqueIndex(ChestClaimsHandle table) : base(table) { }
        }

        public readonly ClaimKeyUniqueIndex ClaimKey;
        
        public override string RemoteTableName => "chest_claims";

        internal ChestClaimsHandle(DbConnection conn) : base(conn)
        {
            ClaimKey = new(this);
        }
        protected override object GetPrimaryKey(ChestClaim row) => row.ClaimKey;
    }

    public sealed class CombatVisualEventsHandle : RemoteEventTableHandle<EventContext, CombatVisualEvent>
    {
        public sealed class EventIdUniqueIndex : UniqueIndexBase<ulong>
        {
            protected override ulong GetKey(CombatVisualEvent row) => row.EventId;
            public EventIdUniqueIndex(CombatVisualEventsHandle table) : base(table) { }
        }

        public readonly EventIdUniqueIndex EventId;
        
        public override string RemoteTableName => "combat_visual_events";

        internal CombatVisualEventsHandle(DbConnection conn) : base(conn)
        {
            EventId = new(this);
        }
        protected override object GetPrimaryKey(CombatVisualEvent row) => row.EventId;
    }

    public sealed class EnemyFightingHitCountsHandle : RemoteTableHandle<EventContext, EnemyFightingHitCountRow>
    {
        public sealed class TrackerKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(EnemyFightingHitCountRow row) => row.TrackerKey;
            public TrackerKeyUniqueIndex(EnemyFightingHitCountsHandle table) : base(table) { }
        }

        public readonly TrackerKeyUniqueIndex TrackerKey;
        
        public override string RemoteTableName => "enemy_fighting_hit_counts";

        internal EnemyFightingHitCountsHandle(DbConnection conn) : base(conn)
        {
            TrackerKey = new(this);
        }
        protected override object GetPrimaryKey(EnemyFightingHitCountRow row) => row.TrackerKey;
    }

    public sealed class EnemyInstancesHandle : RemoteTableHandle<EventContext, EnemyInstance>
    {
        public sealed class EnemyKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(EnemyInstance row) => row.EnemyKey;
            public EnemyKeyUniqueIndex(EnemyInstancesHandle table) : base(table) { }
        }
        public sealed class ByFloorPosXyIndex : BTreeIndexBase<(int Floor, float PosX, float PosY)>
        {
            protected override (int Floor, float PosX, float PosY) GetKey(EnemyInstance row) => (row.Floor, row.PosX, row.PosY);
            public ByFloorPosXyIndex(EnemyInstancesHandle table) : base(table) { }
        }
        public sealed class ByOwnerPresenceKeyIndex : BTreeIndexBase<string>
        {
            protected override string GetKey(EnemyInstance row) => row.OwnerPresenceKey;
            public ByOwnerPresenceKeyIndex(EnemyInstancesHandle table) : base(table) { }
        }

        public readonly EnemyKeyUniqueIndex EnemyKey;
        public readonly ByFloorPosXyIndex ByFloorPosXy;
        public readonly ByOwnerPresenceKeyIndex ByOwnerPresenceKey;
        
        public override string RemoteTableName => "enemy_instances";

        internal EnemyInstancesHandle(DbConnection conn) : base(conn)
        {
            EnemyKey = new(this);
            ByFloorPosXy = new(this);
            ByOwnerPresenceKey = new(this);
        }
        protected override object GetPrimaryKey(EnemyInstance row) => row.EnemyKey;
    }

    public sealed class EnemyLootBagsHandle : RemoteTableHandle<EventContext, EnemyLootBag>
    {
        public sealed class ByFloorPosXyIndex : BTreeIndexBase<(int Floor, int PosX, int PosY)>
        {
            protected override (int Floor, int PosX, int PosY) GetKey(EnemyLootBag row) => (row.Floor, row.PosX, row.PosY);
            public ByFloorPosXyIndex(EnemyLootBagsHandle table) : base(table) { }
        }
        public sealed class LootBagIdUniqueIndex : UniqueIndexBase<ulong>
        {
            protected override ulong GetKey(EnemyLootBag row) => row.LootBagId;
            public LootBagIdUniqueIndex(EnemyLootBagsHandle table) : base(table) { }
        }

        public readonly ByFloorPosXyIndex ByFloorPosXy;
        public readonly LootBagIdUniqueIndex LootBagId;
        
        public override string RemoteTableName => "enemy_loot_bags";

        internal EnemyLootBagsHandle(DbConnection conn) : base(conn)
        {
            ByFloorPosXy = new(this);
            LootBagId = new(this);
        }
        protected override object GetPrimaryKey(EnemyLootBag row) => row.LootBagId;
    }

    public sealed class EnemyMotionStatesHandle : RemoteTableHandle<EventContext, EnemyMotionStateRow>
    {
        public sealed class EnemyKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(EnemyMotionStateRow row) => row.EnemyKey;
            public EnemyKeyUniqueIndex(EnemyMotionStatesHandle table) : base(table) { }
        }

        public readonly EnemyKeyUniqueIndex EnemyKey;
        
        public override string RemoteTableName => "enemy_motion_states";

        internal EnemyMotionStatesHandle(DbConnection conn) : base(conn)
        {
            EnemyKey = new(this);
        }
        protected override object GetPrimaryKey(EnemyMotionStateRow row) => row.EnemyKey;
    }

    public sealed class EnemySpawnDefinitionsHandle : RemoteTableHandle<EventContext, EnemySpawnDefinition>
    {
        public sealed class EnemyKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(EnemySpawnDefinition row) => row.EnemyKey;
            public EnemyKeyUniqueIndex(EnemySpawnDefinitionsHandle table) : base(table) { }
        }

        public readonly EnemyKeyUniqueIndex EnemyKey;
        
        public override string RemoteTableName => "enemy_spawn_definitions";

        internal EnemySpawnDefinitionsHandle(DbConnection conn) : base(conn)
        {
            EnemyKey = new(this);
        }
        protected override object GetPrimaryKey(EnemySpawnDefinition row) => row.EnemyKey;
    }

    public sealed class EnemyWorldPulsesHandle : RemoteTableHandle<EventContext, EnemyWorldPulse>
    {
        public sealed class PulseIdUniqueIndex : UniqueIndexBase<ulong>
        {
            protected override ulong GetKey(EnemyWorldPulse row) => row.PulseId;
            public PulseIdUniqueIndex(EnemyWorldPulsesHandle table) : base(table) { }
        }

        public readonly PulseIdUniqueIndex PulseId;
        
        public override string RemoteTableName => "enemy_world_pulses";

        internal EnemyWorldPulsesHandle(DbConnection conn) : base(conn)
        {
            PulseId = new(this);
        }
        protected override object GetPrimaryKey(EnemyWorldPulse row) => row.PulseId;
    }

    public sealed class ItemDefinitionsHandle : RemoteTableHandle<EventContext, ItemDefinition>
    {
        public sealed class ItemIdUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(ItemDefinition row) => row.ItemId;
            public ItemIdUniqueIndex(ItemDefinitionsHandle table) : base(table) { }
        }

        public readonly ItemIdUniqueIndex ItemId;
        
        public override string RemoteTableName => "item_definitions";

        internal ItemDefinitionsHandle(DbConnection conn) : base(conn)
        {
            ItemId = new(this);
        }
        protected override object GetPrimaryKey(ItemDefinition row) => row.ItemId;
    }

    public sealed class LocalChatEventsHandle : RemoteTableHandle<EventContext, LocalChatEvent>
    {
        public sealed class EventIdUniqueIndex : UniqueIndexBase<ulong>
        {
            protected override ulong GetKey(LocalChatEvent row) => row.EventId;
            public EventIdUniqueIndex(LocalChatEventsHandle table) : base(table) { }
        }
        public sealed class ByRecipientIndex : BTreeIndexBase<(string RecipientAccountName, string RecipientCharacterName)>
        {
            protected override (string RecipientAccountName, string RecipientCharacterName) GetKey(LocalChatEvent row) => (row.RecipientAccountName, row.RecipientCharacterName);
            public ByRecipientIndex(LocalChatEventsHandle table) : base(table) { }
        }

        public readonly EventIdUniqueIndex EventId;
        public readonly ByRecipientIndex ByRecipient;
        
        public override string RemoteTableName => "local_chat_events";

        internal LocalChatEventsHandle(DbConnection conn) : base(conn)
        {
            EventId = new(this);
            ByRecipient = new(this);
        }
        protected override object GetPrimaryKey(LocalChatEvent row) => row.EventId;
    }

    public sealed class LoginGuardsHandle : RemoteTableHandle<EventContext, LoginGuard>
    {
        public sealed class AttemptKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(LoginGuard row) => row.AttemptKey;
            public AttemptKeyUniqueIndex(LoginGuardsHandle table) : base(table) { }
        }

        public readonly AttemptKeyUniqueIndex AttemptKey;
        
        public override string RemoteTableName => "login_guards";

        internal LoginGuardsHandle(DbConnection conn) : base(conn)
        {
            AttemptKey = new(this);
        }
        protected override object GetPrimaryKey(LoginGuard row) => row.AttemptKey;
    }

    public sealed class LoginResultsHandle : RemoteTableHandle<EventContext, LoginResultRow>
    {
        public sealed class AttemptKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(LoginResultRow row) => row.AttemptKey;
            public AttemptKeyUniqueIndex(LoginResultsHandle table) : base(table) { }
        }

        public readonly AttemptKeyUniqueIndex AttemptKey;
        
        public override string RemoteTableName => "login_results";

        internal LoginResultsHandle(DbConnection conn) : base(conn)
        {
            AttemptKey = new(this);
        }
        protected override object GetPrimaryKey(LoginResultRow row) => row.AttemptKey;
    }

    public sealed class NpcDefinitionsHandle : RemoteTableHandle<EventContext, NpcDefinition>
    {
        public sealed class NpcKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(NpcDefinition row) => row.NpcKey;
            public NpcKeyUniqueIndex(NpcDefinitionsHandle table) : base(table) { }
        }

        public readonly NpcKeyUniqueIndex NpcKey;
        
        public override string RemoteTableName => "npc_definitions";

        internal NpcDefinitionsHandle(DbConnection conn) : base(conn)
        {
            NpcKey = new(this);
        }
        protected override object GetPrimaryKey(NpcDefinition row) => row.NpcKey;
    }

    public sealed class OnlinePlayersHandle : RemoteTableHandle<EventContext, OnlinePlayer>
    {
        public sealed class ByFloorPosXyIndex : BTreeIndexBase<(int Floor, float PosX, float PosY)>
        {
            protected override (int Floor, float PosX, float PosY) GetKey(OnlinePlayer row) => (row.Floor, row.PosX, row.PosY);
            public ByFloorPosXyIndex(OnlinePlayersHandle table) : base(table) { }
        }
        public sealed class PresenceKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(OnlinePlayer row) => row.PresenceKey;
            public PresenceKeyUniqueIndex(OnlinePlayersHandle table) : base(table) { }
        }

        public readonly ByFloorPosXyIndex ByFloorPosXy;
        public readonly PresenceKeyUniqueIndex PresenceKey;
        
        public override string RemoteTableName => "online_players";

        internal OnlinePlayersHandle(DbConnection conn) : base(conn)
        {
            ByFloorPosXy = new(this);
            PresenceKey = new(this);
        }
        protected override object GetPrimaryKey(OnlinePlayer row) => row.PresenceKey;
    }

    public sealed class PasswordResetGuardsHandle : RemoteTableHandle<EventContext, PasswordResetGuard>
    {
        public sealed class GuardKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(PasswordResetGuard row) => row.GuardKey;
            public GuardKeyUniqueIndex(PasswordResetGuardsHandle table) : base(table) { }
        }

        public readonly GuardKeyUniqueIndex GuardKey;
        
        public override string RemoteTableName => "password_reset_guards";

        internal PasswordResetGuardsHandle(DbConnection conn) : base(conn)
        {
            GuardKey = new(this);
        }
        protected override object GetPrimaryKey(PasswordResetGuard row) => row.GuardKey;
    }

    public sealed class PasswordResetResultsHandle : RemoteTableHandle<EventContext, PasswordResetResultRow>
    {
        public sealed class AttemptKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(PasswordResetResultRow row) => row.AttemptKey;
            public AttemptKeyUniqueIndex(PasswordResetResultsHandle table) : base(table) { }
        }

        public readonly AttemptKeyUniqueIndex AttemptKey;
        
        public override string RemoteTableName => "password_reset_results";

        internal PasswordResetResultsHandle(DbConnection conn) : base(conn)
        {
            AttemptKey = new(this);
        }
        protected override object GetPrimaryKey(PasswordResetResultRow row) => row.AttemptKey;
    }

    public sealed class PasswordResetTokensHandle : RemoteTableHandle<EventContext, PasswordResetToken>
    {
        public sealed class TokenHashUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(PasswordResetToken row) => row.TokenHash;
            public TokenHashUniqueIndex(PasswordResetTokensHandle table) : base(table) { }
        }

        public readonly TokenHashUniqueIndex TokenHash;
        
        public override string RemoteTableName => "password_reset_tokens";

        internal PasswordResetTokensHandle(DbConnection conn) : base(conn)
        {
            TokenHash = new(this);
        }
        protected override object GetPrimaryKey(PasswordResetToken row) => row.TokenHash;
    }

    public sealed class PendingPlayerAttacksHandle : RemoteTableHandle<EventContext, PendingPlayerAttack>
    {
        public sealed class PendingIdUniqueIndex : UniqueIndexBase<ulong>
        {
            protected override ulong GetKey(PendingPlayerAttack row) => row.PendingId;
            public PendingIdUniqueIndex(PendingPlayerAttacksHandle table) : base(table) { }
        }

        public readonly PendingIdUniqueIndex PendingId;
        
        public override string RemoteTableName => "pending_player_attacks";

        internal PendingPlayerAttacksHandle(DbConnection conn) : base(conn)
        {
            PendingId = new(this);
        }
        protected override object GetPrimaryKey(PendingPlayerAttack row) => row.PendingId;
    }

    public sealed class PlayerCorpsesHandle : RemoteTableHandle<EventContext, PlayerCorpseRow>
    {
        public sealed class CorpseIdUniqueIndex : UniqueIndexBase<ulong>
        {
            protected override ulong GetKey(PlayerCorpseRow row) => row.CorpseId;
            public CorpseIdUniqueIndex(PlayerCorpsesHandle table) : base(table) { }
        }
        public sealed class ByFloorPosXyIndex : BTreeIndexBase<(int Floor, float PosX, float PosY)>
        {
            protected override (int Floor, float PosX, float PosY) GetKey(PlayerCorpseRow row) => (row.Floor, row.PosX, row.PosY);
            public ByFloorPosXyIndex(PlayerCorpsesHandle table) : base(table) { }
        }

        public readonly CorpseIdUniqueIndex CorpseId;
        public readonly ByFloorPosXyIndex ByFloorPosXy;
        
        public override string RemoteTableName => "player_corpses";

        internal PlayerCorpsesHandle(DbConnection conn) : base(conn)
        {
            CorpseId = new(this);
            ByFloorPosXy = new(this);
        }
        protected override object GetPrimaryKey(PlayerCorpseRow row) => row.CorpseId;
    }

    public sealed class PlayerCorpseSettingsHandle : RemoteTableHandle<EventContext, PlayerCorpseSetting>
    {
        public sealed class SettingKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(PlayerCorpseSetting row) => row.SettingKey;
            public SettingKeyUniqueIndex(PlayerCorpseSettingsHandle table) : base(table) { }
        }

        public readonly SettingKeyUniqueIndex SettingKey;
        
        public override string RemoteTableName => "player_corpse_settings";

        internal PlayerCorpseSettingsHandle(DbConnection conn) : base(conn)
        {
            SettingKey = new(this);
        }
        protected override object GetPrimaryKey(PlayerCorpseSetting row) => row.SettingKey;
    }

    public sealed class QuestDefinitionsHandle : RemoteTableHandle<EventContext, QuestDefinition>
    {
        public sealed class QuestIdUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(QuestDefinition row) => row.QuestId;
            public QuestIdUniqueIndex(QuestDefinitionsHandle table) : base(table) { }
        }

        public readonly QuestIdUniqueIndex QuestId;
        
        public override string RemoteTableName => "quest_definitions";

        internal QuestDefinitionsHandle(DbConnection conn) : base(conn)
        {
            QuestId = new(this);
        }
        protected override object GetPrimaryKey(QuestDefinition row) => row.QuestId;
    }

    public sealed class RespawnPointsHandle : RemoteTableHandle<EventContext, RespawnPoint>
    {
        public sealed class RespawnPointIdUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(RespawnPoint row) => row.RespawnPointId;
            public RespawnPointIdUniqueIndex(RespawnPointsHandle table) : base(table) { }
        }

        public readonly RespawnPointIdUniqueIndex RespawnPointId;
        
        public override string RemoteTableName => "respawn_points";

        internal RespawnPointsHandle(DbConnection conn) : base(conn)
        {
            RespawnPointId = new(this);
        }
        protected override object GetPrimaryKey(RespawnPoint row) => row.RespawnPointId;
    }

    public sealed class WorldBootstrapStatesHandle : RemoteTableHandle<EventContext, WorldBootstrapState>
    {
        public sealed class BootstrapKeyUniqueIndex : UniqueIndexBase<string>
        {
            protected override string GetKey(WorldBootstrapState row) => row.BootstrapKey;
            public BootstrapKeyUniqueIndex(WorldBootstrapStatesHandle table) : base(table) { }
        }

        public readonly BootstrapKeyUniqueIndex BootstrapKey;
        
        public override string RemoteTableName => "world_bootstrap_states";

        internal WorldBootstrapStatesHandle(DbConnection conn) : base(conn)
        {
            BootstrapKey = new(this);
        }
        protected override object GetPrimaryKey(WorldBootstrapState row) => row.BootstrapKey;
    }

    public sealed class WorldGroundItemsHandle : RemoteTableHandle<EventContext, WorldGroundItem>
    {
        public sealed class ByFloorPosXyIndex : BTreeIndexBase<(int Floor, int PosX, int PosY)>
        {
            protected override (int Floor, int PosX, int PosY) GetKey(WorldGroundItem row) => (row.Floor, row.PosX, row.PosY);
            public ByFloorPosXyIndex(WorldGroundItemsHandle table) : base(table) { }
        }
        public sealed class WorldItemIdUniqueIndex : UniqueIndexBase<ulong>
        {
            protected override ulong GetKey(WorldGroundItem row) => row.WorldItemId;
            public WorldItemIdUniqueIndex(WorldGroundItemsHandle table) : base(table) { }
        }

        public readonly ByFloorPosXyIndex ByFloorPosXy;
        public readonly WorldItemIdUniqueIndex WorldItemId;
        
        public override string RemoteTableName => "world_ground_items";

        internal WorldGroundItemsHandle(DbConnection conn) : base(conn)
        {
            ByFloorPosXy = new(this);
            WorldItemId = new(this);
        }
        protected override object GetPrimaryKey(WorldGroundItem row) => row.WorldItemId;
    }
}
}
