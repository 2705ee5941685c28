using SpacetimeDB;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class WorldBootstrapStatesCols
    {
        public Col<WorldBootstrapState, string> BootstrapKey { get; }
        public Col<WorldBootstrapState, string> ModuleVersion { get; }
        public Col<WorldBootstrapState, ulong> UpdatedAtUnix { get; }

        public WorldBootstrapStatesCols(string tableName)
        {
            BootstrapKey = new Col<WorldBootstrapState, string>(tableName, "bootstrap_key");
            ModuleVersion = new Col<WorldBootstrapState, string>(tableName, "module_version");
            UpdatedAtUnix = new Col<WorldBootstrapState, ulong>(tableName, "updated_at_unix");
        }
    }

    public sealed class WorldBootstrapStatesIxCols
    {
        public IxCol<WorldBootstrapState, string> BootstrapKey { get; }

        public WorldBootstrapStatesIxCols(string tableName)
        {
            BootstrapKey = new IxCol<WorldBootstrapState, string>(tableName, "bootstrap_key");
        }
    }
}
