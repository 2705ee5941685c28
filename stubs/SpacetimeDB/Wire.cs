// Stand-in for the SpacetimeDB client API protocol: the small binary messages that the SDK
// replacement (stubs/SpacetimeDB) and the stand-in server (stubs/server) exchange over one
// WebSocket. Rows and reducer arguments travel as the BSATN bytes of the generated classes.
using System.Collections.Generic;
using System.IO;

namespace SpacetimeDB.ClientApi
{
    /// <summary>One table's changes under one subscription query (a row two queries match comes twice).</summary>
    public sealed class TableRows
    {
        public string TableName = "";
        public List<byte[]> Deletes = new();
        public List<byte[]> Inserts = new();
    }

    public static class Wire
    {
        // server -> client:
        //   IdentityToken(identity bytes, token), SubscribeApplied(subscription id, rows),
        //   SubscriptionError(subscription id, message), UnsubscribeApplied(subscription id, rows),
        //   TransactionUpdate(request id or 0, status, message, rows)
        public const byte IdentityToken = 0;
        public const byte SubscribeApplied = 1;
        public const byte SubscriptionError = 2;
        public const byte TransactionUpdate = 3;
        public const byte UnsubscribeApplied = 4;
        // client -> server:
        //   Subscribe(subscription id, queries), Unsubscribe(subscription id),
        //   CallReducer(request id, reducer name, argument bytes)
        public const byte Subscribe = 10;
        public const byte Unsubscribe = 11;
        public const byte CallReducer = 12;

        // status tags of a transaction update
        public const byte Committed = 0;
        public const byte Failed = 1;
        public const byte OutOfEnergy = 2;

        private static readonly BSATN.String StringRW = new();

        public static void WriteString(BinaryWriter writer, string value) => StringRW.Write(writer, value);

        public static string ReadString(BinaryReader reader) => StringRW.Read(reader);

        public static void WriteBytes(BinaryWriter writer, byte[] value)
        {
            writer.Write((uint)value.Length);
            writer.Write(value);
        }

        public static byte[] ReadBytes(BinaryReader reader) => reader.ReadBytes((int)reader.ReadUInt32());

        public static void WriteTableRows(BinaryWriter writer, List<TableRows> tables)
        {
            writer.Write((uint)tables.Count);
            foreach (var table in tables)
            {
                WriteString(writer, table.TableName);
                foreach (var rows in new[] { table.Deletes, table.Inserts })
                {
                    writer.Write((uint)rows.Count);
                    foreach (var row in rows)
                        WriteBytes(writer, row);
                }
            }
        }

        public static List<TableRows> ReadTableRows(BinaryReader reader)
        {
            var tables = new List<TableRows>();
            uint count = reader.ReadUInt32();
            for (uint i = 0; i < count; i++)
            {
                var table = new TableRows { TableName = ReadString(reader) };
                foreach (var rows in new[] { table.Deletes, table.Inserts })
                {
                    uint rowCount = reader.ReadUInt32();
                    for (uint r = 0; r < rowCount; r++)
                        rows.Add(ReadBytes(reader));
                }
                tables.Add(table);
            }
            return tables;
        }
    }
}
