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
        public sealed partial class ProcessBlueberryBushRegrowPulse : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<ProcessBlueberryBushRegrowPulse>
        {
            [DataMember(Name = "pulse")]
            public BlueberryBushRegrowPulse Pulse;
            
            public ProcessBlueberryBushRegrowPulse(
                BlueberryBushRegrowPulse Pulse
            )
            {
                this.Pulse = Pulse;
            }

            public ProcessBlueberryBushRegrowPulse()
            {
                this.Pulse = new();
            }

            string IReducerArgs.ReducerName => "process_blueberry_bush_regrow_pulse";

            public void ReadFields(System.IO.BinaryReader reader)
            {
				Pulse = BSATN.PulseRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
				BSATN.PulseRW.Write(writer, Pulse);
            }

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"ProcessBlueberryBushRegrowPulse {{ Pulse = {SpacetimeDB.BSATN.StringUtil.GenericToString(Pulse)} }}";
        
		public readonly partial struct BSATN : IReadWrite<ProcessBlueberryBushRegrowPulse>
		{
			internal static readonly BlueberryBushRegrowPulse.BSATN PulseRW = new();

			public ProcessBlueberryBushRegrowPulse Read(System.IO.BinaryReader reader) =>
				new ProcessBlueberryBushRegrowPulse
				{
					Pulse = PulseRW.Read(reader),
				};

			public void Write(System.IO.BinaryWriter writer, ProcessBlueberryBushRegrowPulse value)
			{
				PulseRW.Write(writer, value.Pulse);
			}

			public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
				registrar.RegisterType<ProcessBlueberryBushRegrowPulse>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
				{
					new SpacetimeDB.BSATN.AggregateElement(nameof(Pulse), PulseRW.GetAlgebraicType(registrar)),
				}));

			SpacetimeDB.BSATN.AlgebraicType IReadWrite<ProcessBlueberryBushRegrowPulse>.GetAlgebraicType(ITypeRegistrar registrar) =>
				GetAlgebraicType(registrar);
		}
		
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as ProcessBlueberryBushRegrowPulse;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public static bool operator == (ProcessBlueberryBushRegrowPulse this_, ProcessBlueberryBushRegrowPulse that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator != (ProcessBlueberryBushRegrowPulse this_, ProcessBlueberryBushRegrowPulse that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public bool Equals(ProcessBlueberryBushRegrowPulse that)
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
