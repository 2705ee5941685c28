// Stand-in for the SpacetimeDB database that holds the game's module tables: each table keeps its
// rows as instances of the project's own row classes (table name -> row class found from the
// generated RemoteTables' handles), loaded at start from seed.json. A reducer's changes are
// collected in a Transaction and applied by Commit only when the reducer succeeds.
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.Json;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.Types;

namespace SpacetimeStandIn;

internal sealed class Table
{
    public string Name;
    public Type RowType;
    /// <summary>An event table: inserted rows go out in the transaction and are not kept.</summary>
    public bool IsEvent;
    /// <summary>Columns by their [DataMember] names.</summary>
    public Dictionary<string, FieldInfo> Columns;
    public List<object> Rows = new();
}

/// <summary>One row change: Old null for an insert, New null for a delete, both for an update.</summary>
internal sealed class Change
{
    public readonly Table Table;
    public readonly object Old, New;
    public readonly byte[] OldBytes, NewBytes;

    public Change(Table table, object oldRow, object newRow)
    {
        Table = table;
        Old = oldRow;
        New = newRow;
        OldBytes = oldRow == null ? null : Database.Bytes(oldRow);
        NewBytes = newRow == null ? null : Database.Bytes(newRow);
    }
}

internal sealed class Transaction
{
    private readonly Database db;
    public readonly List<Change> Changes = new();

    public Transaction(Database db) => this.db = db;

    public void Insert(string table, object row) => Changes.Add(new Change(db.Tables[table], null, row));
    public void Delete(string table, object row) => Changes.Add(new Change(db.Tables[table], row, null));
    /// <summary>Replaces oldRow by newRow; with oldRow null it is an insert.</summary>
    public void Update(string table, object oldRow, object newRow) => Changes.Add(new Change(db.Tables[table], oldRow, newRow));
}

internal sealed class Database
{
    public readonly Dictionary<string, Table> Tables = new();

    public Database()
    {
        // The generated RemoteTables has one handle field per table; building it does not connect.
        RemoteTables handles = new DbConnection().Db;
        foreach (var field in handles.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type handleType = BaseOf(field.FieldType, typeof(RemoteTableHandle<,>));
            if (handleType == null)
                continue;
            Type rowType = handleType.GetGenericArguments()[1];
            var table = new Table
            {
                Name = ((IRemoteTableHandle)field.GetValue(handles)).RemoteTableName,
                RowType = rowType,
                IsEvent = BaseOf(field.FieldType, typeof(RemoteEventTableHandle<,>)) != null,
                Columns = rowType.GetFields(BindingFlags.Public | BindingFlags.Instance)
                    .ToDictionary(f => f.GetCustomAttribute<DataMemberAttribute>()?.Name ?? f.Name)
            };
            Tables[table.Name] = table;
        }
    }

    private static Type BaseOf(Type type, Type genericBase)
    {
        for (; type != null; type = type.BaseType)
            if (type.IsGenericType && type.GetGenericTypeDefinition() == genericBase)
                return type;
        return null;
    }

    public IEnumerable<T> Rows<T>(string table) => Tables[table].Rows.Cast<T>();

    /// <summary>The row's BSATN bytes, as the generated WriteFields writes them.</summary>
    public static byte[] Bytes(object row)
    {
        var stream = new MemoryStream();
        ((IStructuralReadWrite)row).WriteFields(new BinaryWriter(stream));
        return stream.ToArray();
    }

    /// <summary>A copy of the row (through its bytes), to change without touching the stored one.</summary>
    public static T Copy<T>(T row) where T : IStructuralReadWrite, new()
    {
        var copy = new T();
        copy.ReadFields(new BinaryReader(new MemoryStream(Bytes(row))));
        return copy;
    }

    public void Commit(Transaction tx)
    {
        foreach (var change in tx.Changes)
        {
            if (change.Table.IsEvent)
                continue;
            var rows = change.Table.Rows;
            // Rows match by reference, so an Old that only equals a stored row is not found;
            // SpacetimeDB matches rows by value.
            int index = rows.FindIndex(row => ReferenceEquals(row, change.Old));
            if (index >= 0 && change.New != null)
            {
                rows[index] = change.New;
                continue;
            }
            if (index >= 0)
                rows.RemoveAt(index);
            // Inserts get no unique or primary-key check here, unlike SpacetimeDB, which fails the
            // transaction on a duplicate.
            if (change.New != null)
                rows.Add(change.New);
        }
    }

    /// <summary>Loads {"table": [ {"column": value, ...}, ... ], ...}; missing columns keep the class's default.</summary>
    public void Load(string path)
    {
        var options = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };
        using var document = JsonDocument.Parse(File.ReadAllText(path), options);
        foreach (var tableElement in document.RootElement.EnumerateObject())
        {
            if (!Tables.TryGetValue(tableElement.Name, out var table))
                throw new InvalidDataException($"{path}: unknown table '{tableElement.Name}'");
            foreach (var rowElement in tableElement.Value.EnumerateArray())
            {
                object row = Activator.CreateInstance(table.RowType);
                foreach (var column in rowElement.EnumerateObject())
                {
                    if (!table.Columns.TryGetValue(column.Name, out var field))
                        throw new InvalidDataException($"{path}: unknown column '{column.Name}' in table '{table.Name}'");
                    field.SetValue(row, ToFieldType(column.Value, field.FieldType));
                }
                table.Rows.Add(row);
            }
        }
    }

    private static object ToFieldType(JsonElement value, Type type)
    {
        object plain = value.ValueKind switch
        {
            JsonValueKind.String => value.GetString(),
            JsonValueKind.True => true,
            JsonValueKind.False => false,
            JsonValueKind.Number => decimal.Parse(value.GetRawText(), NumberStyles.Float, CultureInfo.InvariantCulture),
            _ => throw new InvalidDataException($"unsupported seed value {value.GetRawText()}")
        };
        return Convert.ChangeType(plain, type, CultureInfo.InvariantCulture);
    }
}
