using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class ProcessPendingPlayerAttack : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<ProcessPendingPlayerAttack>
        {
            [DataMember(Name = "pending")]
            public PendingPlayerAttack Pending;
            
            public ProcessPendingPlayerAttack(
                PendingPlayerAttack Pending
            )
            {
                this.Pending = Pending;
            }

            public ProcessPendingPlayerAttack()
            {
                this.Pending = new();
            }

            string IReducerArgs.ReducerName => "process_pending_player_attack";

            public void ReadFields(System.IO.BinaryReader reader)
            {
				Pending = BSATN.PendingRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
				BSATN.PendingRW.Write(writer, Pending);
            }

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"ProcessPendingPlayerAttack {{ Pending = {SpacetimeDB.BSATN.StringUtil.GenericToString(Pending)} }}";
        
		public readonly partial struct BSATN : IReadWrite<ProcessPendingPlayerAttack>
		{
			internal static readonly PendingPlayerAttack.BSATN PendingRW = new();

			public ProcessPendingPlayerAttack Read(System.IO.BinaryReader reader) =>
				new ProcessPendingPlayerAttack
				{
					Pending = PendingRW.Read(reader),
				};

			public void Write(System.IO.BinaryWriter writer, ProcessPendingPlayerAttack value)
			{
				PendingRW.Write(writer, value.Pending);
			}

			public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
				registrar.RegisterType<ProcessPendingPlayerAttack>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
				{
					new SpacetimeDB.BSATN.AggregateElement(nameof(Pending), PendingRW.GetAlgebraicType(registrar)),
				}));

			SpacetimeDB.BSATN.AlgebraicType IReadWrite<ProcessPendingPlayerAttack>.GetAlgebraicType(ITypeRegistrar registrar) =>
				GetAlgebraicType(registrar);
		}
		
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as ProcessPendingPlayerAttack;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public static bool operator == (ProcessPendingPlayerAttack this_, ProcessPendingPlayerAttack that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator != (ProcessPendingPlayerAttack this_, ProcessPendingPlayerAttack that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public bool Equals(ProcessPendingPlayerAttack that)
        {
            if (((object)that) == null)
			{
                return false;
			}

			return Pending == null ? that.Pending == null : Pending.Equals(that.Pending);
		}
        
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 0;
				
                hashCode ^= ((Pending == (object)null) ? 0 : Pending.GetHashCode());
				
                return hashCode;
            }
        }
    }
}
}
