using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.Types;

public class EncodingTests
{
	private int _next;

	private object Fill(Type type)
	{
		int n = ++_next;
		if (type == typeof(string)) return "value " + n;
		if (type == typeof(bool)) return n % 2 == 0;
		if (type == typeof(int)) return -n;
		if (type == typeof(uint)) return (uint)n;
		if (type == typeof(long)) return -(long)n * 100000000000L;
		if (type == typeof(ulong)) return (ulong)n * 100000000000UL;
		if (type == typeof(float)) return n + 0.25f;
		if (type == typeof(ScheduleAt)) return new ScheduleAt.Time(n);
		var row = Activator.CreateInstance(type);
		foreach (var field in DataFields(type))
			field.SetValue(row, Fill(field.FieldType));
		return row;
	}

	private static FieldInfo[] DataFields(Type type) =>
		type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.IsDefined(typeof(DataMemberAttribute))).ToArray();

	private static void AssertSameFields(Type type, object expected, object actual)
	{
		foreach (var field in DataFields(type))
		{
			object want = field.GetValue(expected), got = field.GetValue(actual);
			if (DataFields(field.FieldType).Length > 0)
				AssertSameFields(field.FieldType, want, got);
			else
				Assert.True(Equals(want, got), $"{type.Name}.{field.Name}: {want} != {got}");
		}
	}

	[Fact]
	public void EveryRowAndReducerReadsBackWhatItWrote()
	{
		var types = typeof(DbConnection).Assembly.GetTypes()
			.Where(t => t.Namespace == "SpacetimeDB.Types" && !t.IsAbstract && typeof(IStructuralReadWrite).IsAssignableFrom(t))
			.ToList();
		Assert.True(types.Count > 80, $"only {types.Count} types found");
		foreach (var type in types)
		{
			var original = (IStructuralReadWrite)Fill(type);
			var stream = new MemoryStream();
			original.WriteFields(new BinaryWriter(stream));
			var copy = (IStructuralReadWrite)Activator.CreateInstance(type);
			stream.Position = 0;
			copy.ReadFields(new BinaryReader(stream));
			Assert.Equal(stream.Length, stream.Position);
			AssertSameFields(type, original, copy);
			Assert.True(original.Equals(copy), type.Name);
			Assert.False((bool)type.GetMethod("op_Inequality").Invoke(null, new object[] { original, copy }), type.Name);
		}
	}
}
