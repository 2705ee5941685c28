using System;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class WarmSharedWorldFull : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<WarmSharedWorldFull>
        {
            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<Types.Reducer.WarmSharedWorldFull>
            {
                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar)
                {
                    return registrar.RegisterType<Types.Reducer.WarmSharedWorldFull>(
                        _ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                        {
                        })
                    );
                }

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Types.Reducer.WarmSharedWorldFull>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
