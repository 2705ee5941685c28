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
        public sealed partial class ProcessEnemyWorldPulse : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<ProcessEnemyWorldPulse>
        {
            [DataMember(Name = "pulse")]
            public EnemyWorldPulse Pulse;
            
            public ProcessEnemyWorldPulse(
                EnemyWorldPulse Pulse
            )
            {
                this.Pulse = Pulse;
            }

            public ProcessEnemyWorldPulse()
            {
                this.Pulse = new();
            }

            string IReducerArgs.ReducerName => "process_enemy_world_pulse";

            public void ReadFields(System.IO.BinaryReader reader)
            {
				Pulse = BSATN.PulseRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
				BSATN.PulseRW.Write(writer, Pulse);
            }

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"ProcessEnemyWorldPulse {{ Pulse = {SpacetimeDB.BSATN.StringUtil.GenericToString(Pulse)} }}";
        
		public readonly partial struct BSATN : IReadWrite<ProcessEnemyWorldPulse>
		{
			internal static readonly EnemyWorldPulse.BSATN PulseRW = new();

			public ProcessEnemyWorldPulse Read(System.IO.BinaryReader reader) =>
				new ProcessEnemyWorldPulse
				{
					Pulse = PulseRW.Read(reader),
				};

			public void Write(System.IO.BinaryWriter writer, ProcessEnemyWorldPulse value)
			{
				PulseRW.Write(writer, value.Pulse);
			}

			public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
				registrar.RegisterType<ProcessEnemyWorldPulse>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
				{
					new SpacetimeDB.BSATN.AggregateElement(nameof(Pulse), PulseRW.GetAlgebraicType(registrar)),
				}));

			SpacetimeDB.BSATN.AlgebraicType IReadWrite<ProcessEnemyWorldPulse>.GetAlgebraicType(ITypeRegistrar registrar) =>
				GetAlgebraicType(registrar);
		}
		
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as ProcessEnemyWorldPulse;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public static bool operator == (ProcessEnemyWorldPulse this_, ProcessEnemyWorldPulse that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator != (ProcessEnemyWorldPulse this_, ProcessEnemyWorldPulse that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public bool Equals(ProcessEnemyWorldPulse that)
        {
            if (((object)that) == null)
			{
                return false;
			}

			return Pulse == null ? that.Pulse == null : Pulse.Equals(that.Pulse);
		}
        
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 0;
				
                hashCode ^= ((Pulse == (object)null) ? 0 : Pulse.GetHashCode());
				
                return hashCode;
            }
        }
    }
}
}
