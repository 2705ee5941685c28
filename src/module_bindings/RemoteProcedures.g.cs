using SpacetimeDB.ClientApi;
using SpacetimeDB;
using SpacetimeDB.Types;

namespace SpacetimeDB.Types
{
    public sealed class RemoteProcedures : RemoteBase
    {
        internal RemoteProcedures(DbConnection conn) : base(conn) { }
    }
}
