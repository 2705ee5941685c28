using SpacetimeDB;

namespace SpacetimeDB.Types
{
    public sealed class OnlinePlayersCols
    {
        public Col<OnlinePlayer, string> PresenceKey { get; }
        public Col<OnlinePlayer, string> AccountName { get; }
        public Col<OnlinePlayer, string> CharacterName { get; }
        public Col<OnlinePlayer, int> Floor { get; }
        public Col<OnlinePlayer, float> PosX { get; }
        public Col<OnlinePlayer, float> PosY { get; }
        public Col<OnlinePlayer, string> FacingDir { get; }
        public Col<OnlinePlayer, bool> IsMoving { get; }
        public Col<OnlinePlayer, float> VelX { get; }
        public Col<OnlinePlayer, float> VelY { get; }
        public Col<OnlinePlayer, bool> SelfCombatEffectsEnabled { get; }
        public Col<OnlinePlayer, bool> SelfDamageNumbersEnabled { get; }
        public Col<OnlinePlayer, bool> RemoteCombatEffectsEnabled { get; }
        public Col<OnlinePlayer, bool> RemoteDamageNumbersEnabled { get; }
        public Col<OnlinePlayer, bool> SelfFootstepsEnabled { get; }
        public Col<OnlinePlayer, bool> RemoteFootstepsEnabled { get; }
        public Col<OnlinePlayer, bool> SelfAttackEnabled { get; }
        public Col<OnlinePlayer, bool> RemoteAttackEnabled { get; }
        public Col<OnlinePlayer, long> LastPlayerAttackUnixMs { get; }
        public Col<OnlinePlayer, string> EngagedEnemyKey { get; }
        public Col<OnlinePlayer, ulong> UpdatedAtUnix { get; }

        public OnlinePlayersCols(string tableName)
        {
            PresenceKey = new Col<OnlinePlayer, string>(tableName, "presence_key");
            AccountName = new Col<OnlinePlayer, string>(tableName, "account_name");
            CharacterName = new Col<OnlinePlayer, string>(tableName, "character_name");
            Floor = new Col<OnlinePlayer, int>(tableName, "floor");
            PosX = new Col<OnlinePlayer, float>(tableName, "pos_x");
            PosY = new Col<OnlinePlayer, float>(tableName, "pos_y");
            FacingDir = new Col<OnlinePlayer, string>(tableName, "facing_dir");
            IsMoving = new Col<OnlinePlayer, bool>(tableName, "is_moving");
            VelX = new Col<OnlinePlayer, float>(tableName, "vel_x");
            VelY = new Col<OnlinePlayer, float>(tableName, "vel_y");
            SelfCombatEffectsEnabled = new Col<OnlinePlayer, bool>(tableName, "self_combat_effects_enabled");
            SelfDamageNumbersEnabled = new Col<OnlinePlayer, bool>(tableName, "self_damage_numbers_enabled");
            RemoteCombatEffectsEnabled = new Col<OnlinePlayer, bool>(tableName, "remote_combat_effects_enabled");
            RemoteDamageNumbersEnabled = new Col<OnlinePlayer, bool>(tableName, "remote_damage_numbers_enabled");
            SelfFootstepsEnabled = new Col<OnlinePlayer, bool>(tableName, "self_footsteps_enabled");
            RemoteFootstepsEnabled = new Col<OnlinePlayer, bool>(tableName, "remote_footsteps_enabled");
            SelfAttackEnabled = new Col<OnlinePlayer, bool>(tableName, "self_attack_enabled");
            RemoteAttackEnabled = new Col<OnlinePlayer, bool>(tableName, "remote_attack_enabled");
            LastPlayerAttackUnixMs = new Col<OnlinePlayer, long>(tableName, "last_player_attack_unix_ms");
            EngagedEnemyKey = new Col<OnlinePlayer, string>(tableName, "engaged_enemy_key");
            UpdatedAtUnix = new Col<OnlinePlayer, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class OnlinePlayersIxCols
    {
        public IxCol<OnlinePlayer, string> PresenceKey { get; }
        public IxCol<OnlinePlayer, int> Floor { get; }
        public IxCol<OnlinePlayer, float> PosX { get; }
        public IxCol<OnlinePlayer, float> PosY { get; }

        public OnlinePlayersIxCols(string tableName)
        {
            PresenceKey = new IxCol<OnlinePlayer, string>(tableName, "presence_key");
            Floor = new IxCol<OnlinePlayer, int>(tableName, "floor");
            PosX = new IxCol<OnlinePlayer, float>(tableName, "pos_x");
            PosY = new IxCol<OnlinePlayer, float>(tableName, "pos_y");
        }
    }
}
