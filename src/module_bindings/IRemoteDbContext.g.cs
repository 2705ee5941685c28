using SpacetimeDB;
using SpacetimeDB.ClientApi;
using System;
namespace SpacetimeDB.Types
{
    public interface IRemoteDbContext : IDbContext<
        SpacetimeDB.Types.RemoteTables,
        SpacetimeDB.Types.RemoteReducers,
        SpacetimeDB.Types.SubscriptionBuilder,
        SpacetimeDB.Types.RemoteProcedures
    >    {
    
        event Action<ReducerEventContext, Exception> OnUnhandledReducerError;
    }

}
