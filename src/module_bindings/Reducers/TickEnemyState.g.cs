using System;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
	public abstract partial class Reducer
	{
		public sealed partial class TickEnemyState : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<TickEnemyState>
		{
			public override bool Equals(object that)
			{
				if (that == null)
					return false;
				var that_ = that as TickEnemyState;
				if (that_ == null)
					return false;
				return Equals(that_);
			}

			public static bool operator ==(TickEnemyState this_, TickEnemyState that)
			{
				if (((object)this_) == null || ((object)that) == null)
					return object.Equals(this_, that);
				return this_.Equals(that);
			}

			public static bool operator !=(TickEnemyState this_, TickEnemyState that)
			{
				if (((object)this_) == null || ((object)that) == null)
					return !object.Equals(this_, that);
				return !this_.Equals(that);
			}

			public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<TickEnemyState>
			{
				internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
				internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
				internal static readonly SpacetimeDB.BSATN.String EnemyKeyRW = new();
				internal static readonly SpacetimeDB.BSATN.F32 PosXRW = new();
				internal static readonly SpacetimeDB.BSATN.F32 PosYRW = new();
				internal static readonly SpacetimeDB.BSATN.String FacingDirRW = new();
				internal static readonly SpacetimeDB.BSATN.Bool IsMovingRW = new();
				internal static readonly SpacetimeDB.BSATN.F32 VelXRW = new();
				internal static readonly SpacetimeDB.BSATN.F32 VelYRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 CurrentHpRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 MaxHpRW = new();

				public TickEnemyState Read(System.IO.BinaryReader reader)
				{
					var value = new TickEnemyState();
					value.ReadFields(reader);
					return value;
				}

				public void Write(System.IO.BinaryWriter writer, TickEnemyState value)
				{
					value.WriteFields(writer);
				}

				public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<TickEnemyState>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
				{
					new(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
					new(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
					new(nameof(EnemyKey), EnemyKeyRW.GetAlgebraicType(registrar)),
					new(nameof(PosX), PosXRW.GetAlgebraicType(registrar)),
					new(nameof(PosY), PosYRW.GetAlgebraicType(registrar)),
					new(nameof(FacingDir), FacingDirRW.GetAlgebraicType(registrar)),
					new(nameof(IsMoving), IsMovingRW.GetAlgebraicType(registrar)),
					new(nameof(VelX), VelXRW.GetAlgebraicType(registrar)),
					new(nameof(VelY), VelYRW.GetAlgebraicType(registrar)),
					new(nameof(CurrentHp), CurrentHpRW.GetAlgebraicType(registrar)),
					new(nameof(MaxHp), MaxHpRW.GetAlgebraicType(registrar)),
				}));

				SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<TickEnemyState>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
			}
		}
	}
}
