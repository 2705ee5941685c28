using SpacetimeDB;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class PlayerCorpseSettingsCols
    {
        public Col<PlayerCorpseSetting, string> SettingKey { get; }
        public Col<PlayerCorpseSetting, int> CorpseTtlSeconds { get; }
        public Col<PlayerCorpseSetting, ulong> UpdatedAtUnix { get; }

        public PlayerCorpseSettingsCols(string tableName)
        {
            SettingKey = new Col<PlayerCorpseSetting, string>(tableName, "setting_key");
            CorpseTtlSeconds = new Col<PlayerCorpseSetting, int>(tableName, "corpse_ttl_seconds");
            UpdatedAtUnix = new Col<PlayerCorpseSetting, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class PlayerCorpseSettingsIxCols
    {
        public IxCol<PlayerCorpseSetting, string> SettingKey { get; }

        public PlayerCorpseSettingsIxCols(string tableName)
        {
            SettingKey = new IxCol<PlayerCorpseSetting, string>(tableName, "setting_key");
        }
    }
}
