// Stand-in for the SpacetimeDB C# client SDK (SpacetimeDB.ClientSDK), which is not served here:
// the plain types that the generated bindings and SpacetimeClient in src/ name. Written from its callers.
using System;
using System.IO;
using SpacetimeDB.BSATN;

namespace SpacetimeDB
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum)]
    public sealed class TypeAttribute : Attribute { }

    public readonly struct Identity
    {
        private readonly byte[] bytes;

        public Identity(byte[] bytes) => this.bytes = bytes;

        public override string ToString() => Convert.ToHexString(bytes ?? Array.Empty<byte>()).ToLowerInvariant();
    }

    public abstract record Status
    {
        public sealed record Committed : Status;
        public sealed record Failed(string Message) : Status;
        public sealed record OutOfEnergy : Status;
    }

    public abstract partial record ScheduleAt
    {
        public sealed record Interval(long Microseconds) : ScheduleAt;
        public sealed record Time(long MicrosecondsSinceUnixEpoch) : ScheduleAt;

        public readonly struct BSATN : IReadWrite<ScheduleAt>
        {
            /// <summary>
            /// Any tag byte other than 0 is read here as Time, unlike the SpacetimeDB SDK, whose
            /// generated readers for tagged enums throw on an unknown tag.
            /// </summary>
            public ScheduleAt Read(BinaryReader reader) => reader.ReadByte() switch
            {
                0 => new Interval(reader.ReadInt64()),
                _ => new Time(reader.ReadInt64())
            };

            public void Write(BinaryWriter writer, ScheduleAt value)
            {
                switch (value)
                {
                    case Interval interval:
                        writer.Write((byte)0);
                        writer.Write(interval.Microseconds);
                        break;
                    case Time time:
                        writer.Write((byte)1);
                        writer.Write(time.MicrosecondsSinceUnixEpoch);
                        break;
                }
            }

            public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("ScheduleAt");
        }
    }

    public abstract record Event<R>
    {
        public sealed record Reducer(ReducerEvent<R> ReducerEvent) : Event<R>;
        public sealed record SubscribeApplied : Event<R>;
        public sealed record UnsubscribeApplied : Event<R>;
        public sealed record UnknownTransaction : Event<R>;
    }

    public sealed record ReducerEvent<R>(Status Status, R Reducer);

    public sealed record ProcedureEvent(string ProcedureName);

    public interface IEventContext { }
    public interface IReducerEventContext { }
    public interface ISubscriptionEventContext { }
    public interface IErrorContext { }
    public interface IProcedureEventContext { }

    public interface IDbContext<DbView, Reducers, SubscriptionBuilder, Procedures> { }

    // Query-builder column descriptions: only need to exist for the generated code to compile.
    public sealed class Col<TRow, T>
    {
        public Col(string tableName, string columnName) { }
    }

    public sealed class IxCol<TRow, T>
    {
        public IxCol(string tableName, string columnName) { }
    }
}

namespace SpacetimeDB.Internal
{
    public interface IReducerArgs : IStructuralReadWrite
    {
        string ReducerName { get; }
    }
}
