// Stand-in for the SpacetimeDB C# client SDK (SpacetimeDB.ClientSDK), which is not served here:
// the client cache of one table. Rows are kept by their BSATN bytes and ref-counted across the
// client's subscription queries; row callbacks fire on the thread that calls FrameTick().
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SpacetimeDB.BSATN;

namespace SpacetimeDB
{
    public abstract class RemoteTablesBase
    {
        private readonly Dictionary<string, IRemoteTableHandle> tables = new();

        protected void AddTable(IRemoteTableHandle table) => tables[table.RemoteTableName] = table;

        internal IRemoteTableHandle GetTable(string name) => tables.TryGetValue(name, out var table) ? table : null;
    }

    public interface IRemoteTableHandle
    {
        string RemoteTableName { get; }
        /// <summary>Applies deletes then inserts to the cache; returns the row callbacks to fire afterwards.</summary>
        Action<IEventContext> Apply(IEnumerable<byte[]> deletes, IEnumerable<byte[]> inserts);
    }

    public abstract class RemoteTableHandle<EventContext, Row> : IRemoteTableHandle
        where EventContext : class, IEventContext
        where Row : class, IStructuralReadWrite, new()
    {
        private sealed class Entry
        {
            public Row Row;
            public int Count;
        }

        private readonly Dictionary<string, Entry> rows = new();

        protected RemoteTableHandle(IDbConnection conn) { }

        public abstract string RemoteTableName { get; }

        protected virtual object GetPrimaryKey(Row row) => null;

        protected virtual bool KeepsRows => true;

        public delegate void RowEventHandler(EventContext context, Row row);
        public delegate void UpdateEventHandler(EventContext context, Row oldRow, Row newRow);

        public event RowEventHandler OnInsert;
        public event RowEventHandler OnDelete;
        public event UpdateEventHandler OnUpdate;

        public IEnumerable<Row> Iter() => rows.Values.Select(entry => entry.Row).ToList();

        Action<IEventContext> IRemoteTableHandle.Apply(IEnumerable<byte[]> deletes, IEnumerable<byte[]> inserts)
        {
            var deleted = new List<Row>();
            var inserted = new List<Row>();
            foreach (var bytes in deletes)
            {
                string key = Convert.ToBase64String(bytes);
                if (rows.TryGetValue(key, out var entry) && --entry.Count == 0)
                {
                    rows.Remove(key);
                    deleted.Add(entry.Row);
                }
            }
            foreach (var bytes in inserts)
            {
                string key = Convert.ToBase64String(bytes);
                if (rows.TryGetValue(key, out var entry))
                {
                    entry.Count++;
                    continue;
                }
                var row = new Row();
                row.ReadFields(new BinaryReader(new MemoryStream(bytes)));
                inserted.Add(row);
                if (KeepsRows)
                    rows[key] = new Entry { Row = row, Count = 1 };
            }
            return context => FireCallbacks((EventContext)context, deleted, inserted);
        }

        private void FireCallbacks(EventContext context, List<Row> deleted, List<Row> inserted)
        {
            foreach (var oldRow in deleted)
            {
                object key = GetPrimaryKey(oldRow);
                int index = key == null ? -1 : inserted.FindIndex(row => key.Equals(GetPrimaryKey(row)));
                if (index < 0)
                {
                    OnDelete?.Invoke(context, oldRow);
                    continue;
                }
                var newRow = inserted[index];
                inserted.RemoveAt(index);
                OnUpdate?.Invoke(context, oldRow, newRow);
            }
            foreach (var row in inserted)
                OnInsert?.Invoke(context, row);
        }

        /// <summary>
        /// These index bases keep no index and offer no lookup: the constructors ignore the table,
        /// and GetKey is never called. In the SDK, unique indexes answer Find and B-tree indexes
        /// answer Filter.
        /// </summary>
        public abstract class IndexBase<Column>
        {
            protected IndexBase(RemoteTableHandle<EventContext, Row> table) { }

            protected abstract Column GetKey(Row row);
        }

        public abstract class UniqueIndexBase<Column> : IndexBase<Column>
        {
            protected UniqueIndexBase(RemoteTableHandle<EventContext, Row> table) : base(table) { }
        }

        public abstract class BTreeIndexBase<Column> : IndexBase<Column>
        {
            protected BTreeIndexBase(RemoteTableHandle<EventContext, Row> table) : base(table) { }
        }
    }

    /// <summary>An event table: its rows reach OnInsert in the transaction and are not kept in the cache.</summary>
    public abstract class RemoteEventTableHandle<EventContext, Row> : RemoteTableHandle<EventContext, Row>
        where EventContext : class, IEventContext
        where Row : class, IStructuralReadWrite, new()
    {
        protected RemoteEventTableHandle(IDbConnection conn) : base(conn) { }

        protected override bool KeepsRows => false;
    }
}
