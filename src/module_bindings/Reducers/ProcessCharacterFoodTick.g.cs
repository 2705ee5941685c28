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
        public sealed partial class ProcessCharacterFoodTick : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<ProcessCharacterFoodTick>
        {
            [DataMember(Name = "tick")]
            public CharacterFoodTick Tick;
            
            public ProcessCharacterFoodTick(
                CharacterFoodTick Tick
            )
            {
                this.Tick = Tick;
            }

            public ProcessCharacterFoodTick()
            {
                this.Tick = new();
            }

            string IReducerArgs.ReducerName => "process_character_food_tick";

            public void ReadFields(System.IO.BinaryReader reader)
            {
				Tick = BSATN.TickRW.Read(reader);
            }

            public void WriteFields(System.IO.BinaryWriter writer)
            {
				BSATN.TickRW.Write(writer, Tick);
            }

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"ProcessCharacterFoodTick {{ Tick = {SpacetimeDB.BSATN.StringUtil.GenericToString(Tick)} }}";
        
		public readonly partial struct BSATN : IReadWrite<ProcessCharacterFoodTick>
		{
			internal static readonly CharacterFoodTick.BSATN TickRW = new();

			public ProcessCharacterFoodTick Read(System.IO.BinaryReader reader) =>
				new ProcessCharacterFoodTick
				{
					Tick = TickRW.Read(reader),
				};

			public void Write(System.IO.BinaryWriter writer, ProcessCharacterFoodTick value)
			{
				TickRW.Write(writer, value.Tick);
			}

			public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
				registrar.RegisterType<ProcessCharacterFoodTick>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
				{
					new SpacetimeDB.BSATN.AggregateElement(nameof(Tick), TickRW.GetAlgebraicType(registrar)),
				}));

			SpacetimeDB.BSATN.AlgebraicType IReadWrite<ProcessCharacterFoodTick>.GetAlgebraicType(ITypeRegistrar registrar) =>
				GetAlgebraicType(registrar);
		}
		
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as ProcessCharacterFoodTick;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public static bool operator == (ProcessCharacterFoodTick this_, ProcessCharacterFoodTick that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator != (ProcessCharacterFoodTick this_, ProcessCharacterFoodTick that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public bool Equals(ProcessCharacterFoodTick that)
        {
            if (((object)that) == null)
			{
                return false;
			}

			return Tick == null ? that.Tick == null : Tick.Equals(that.Tick);
		}
        
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 0;
				
                hashCode ^= ((Tick == (object)null) ? 0 : Tick.GetHashCode());
				
                return hashCode;
            }
        }
    }
}
}
