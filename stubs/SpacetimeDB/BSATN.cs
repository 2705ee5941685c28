// Stand-in for the SpacetimeDB C# client SDK (SpacetimeDB.ClientSDK), which is not served here:
// the BSATN binary encoding that the generated bindings in src/ call. Little-endian integers and
// floats, bool as one byte, string as a u32 byte count followed by UTF-8. Written from its callers.
using System;
using System.IO;
using System.Text;

namespace SpacetimeDB.BSATN
{
    public interface IStructuralReadWrite
    {
        void ReadFields(BinaryReader reader);
        void WriteFields(BinaryWriter writer);
        object GetSerializer();
    }

    public interface IReadWrite<T>
    {
        T Read(BinaryReader reader);
        void Write(BinaryWriter writer, T value);
        AlgebraicType GetAlgebraicType(ITypeRegistrar registrar);
    }

    public interface ITypeRegistrar
    {
        AlgebraicType.Ref RegisterType<T>(Func<AlgebraicType.Ref, AlgebraicType> makeType);
    }

    // Type descriptions only need to exist for the generated code to compile.
    public abstract record AlgebraicType
    {
        public sealed record Ref(int Id) : AlgebraicType;
        public sealed record Product(AggregateElement[] Elements) : AlgebraicType;
        public sealed record Builtin(string Name) : AlgebraicType;
    }

    public record AggregateElement(string Name, AlgebraicType AlgebraicType);

    public readonly struct Bool : IReadWrite<bool>
    {
        public bool Read(BinaryReader reader) => reader.ReadByte() != 0;
        public void Write(BinaryWriter writer, bool value) => writer.Write((byte)(value ? 1 : 0));
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("Bool");
    }

    public readonly struct I32 : IReadWrite<int>
    {
        public int Read(BinaryReader reader) => reader.ReadInt32();
        public void Write(BinaryWriter writer, int value) => writer.Write(value);
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("I32");
    }

    public readonly struct U32 : IReadWrite<uint>
    {
        public uint Read(BinaryReader reader) => reader.ReadUInt32();
        public void Write(BinaryWriter writer, uint value) => writer.Write(value);
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("U32");
    }

    public readonly struct I64 : IReadWrite<long>
    {
        public long Read(BinaryReader reader) => reader.ReadInt64();
        public void Write(BinaryWriter writer, long value) => writer.Write(value);
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("I64");
    }

    public readonly struct U64 : IReadWrite<ulong>
    {
        public ulong Read(BinaryReader reader) => reader.ReadUInt64();
        public void Write(BinaryWriter writer, ulong value) => writer.Write(value);
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("U64");
    }

    public readonly struct F32 : IReadWrite<float>
    {
        public float Read(BinaryReader reader) => reader.ReadSingle();
        public void Write(BinaryWriter writer, float value) => writer.Write(value);
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("F32");
    }

    public readonly struct String : IReadWrite<string>
    {
        public string Read(BinaryReader reader) => Encoding.UTF8.GetString(reader.ReadBytes((int)reader.ReadUInt32()));

        public void Write(BinaryWriter writer, string value)
        {
            // A null string is written here as an empty one; the SDK's String encoder passes the
            // value to Encoding.UTF8.GetBytes, which throws ArgumentNullException on null.
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? "");
            writer.Write((uint)bytes.Length);
            writer.Write(bytes);
        }

        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("String");
    }

    public static class StringUtil
    {
        public static string GenericToString(object value) => value switch
        {
            null => "null",
            string s => "\"" + s + "\"",
            _ => value.ToString()
        };
    }
}
