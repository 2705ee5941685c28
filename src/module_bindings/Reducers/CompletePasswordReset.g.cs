using System.Runtime.CompilerServices;
using SpacetimeDB.ClientApi;
using SpacetimeDB;
using SpacetimeDB.Types;
namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class CompletePasswordReset : Reducer, IReducerArgs
        {
            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.CompletePasswordReset>
            {
                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.CompletePasswordReset>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
