// Stand-in for the SpacetimeDB C# client SDK (SpacetimeDB.ClientSDK), which is not served here:
// the connection. Build() opens a WebSocket to ws://HOST/v1/database/NAME/subscribe; a receive
// thread queues the server's messages and FrameTick() applies them on the caller's thread, where
// every callback runs. See ClientApi/Wire.cs for the messages.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.WebSockets;
using System.Threading;
using SpacetimeDB.ClientApi;
using SpacetimeDB.Internal;

namespace SpacetimeDB
{
    public interface IDbConnection
    {
        void Open(Uri uri, string token, Action<Identity, string> onConnect);
        void InternalCallReducer<T>(T args) where T : IReducerArgs;
        uint Subscribe(string[] queries, Action<ISubscriptionEventContext> onApplied, Action<IErrorContext, Exception> onError);
        void Unsubscribe(uint subscriptionId);
    }

    public sealed class DbConnectionBuilder<DbConnection> where DbConnection : IDbConnection, new()
    {
        private string uri = "";
        private string databaseName = "";
        private string token = "";
        private Action<DbConnection, Identity, string> onConnect;

        public DbConnectionBuilder<DbConnection> WithUri(string uri) { this.uri = uri; return this; }
        public DbConnectionBuilder<DbConnection> WithDatabaseName(string databaseName) { this.databaseName = databaseName; return this; }
        public DbConnectionBuilder<DbConnection> WithToken(string token) { this.token = token; return this; }
        public DbConnectionBuilder<DbConnection> OnConnect(Action<DbConnection, Identity, string> callback) { onConnect = callback; return this; }

        public DbConnection Build()
        {
            var conn = new DbConnection();
            var url = new UriBuilder(uri.TrimEnd('/') + "/v1/database/" + Uri.EscapeDataString(databaseName) + "/subscribe");
            url.Scheme = url.Scheme == "https" ? "wss" : "ws";
            conn.Open(url.Uri, token, (identity, newToken) => onConnect?.Invoke(conn, identity, newToken));
            return conn;
        }
    }

    public abstract class DbConnectionBase<DbConnection, Tables, Reducer> : IDbConnection
        where DbConnection : DbConnectionBase<DbConnection, Tables, Reducer>, new()
        where Tables : RemoteTablesBase
    {
        private sealed class Subscription
        {
            public Action<ISubscriptionEventContext> OnApplied;
            public Action<IErrorContext, Exception> OnError;
        }

        private readonly ClientWebSocket socket = new();
        private readonly ConcurrentQueue<byte[]> received = new();
        private readonly Dictionary<uint, Subscription> subscriptions = new();
        private readonly Dictionary<uint, Reducer> pendingCalls = new();
        private readonly object sendLock = new();
        private Action<Identity, string> onConnect;
        private uint nextId = 1;
        private volatile bool isActive;

        public static DbConnectionBuilder<DbConnection> Builder() => new();

        public abstract Tables Db { get; }

        public bool IsActive => isActive;

        protected abstract IEventContext ToEventContext(Event<Reducer> Event);
        protected abstract IReducerEventContext ToReducerEventContext(ReducerEvent<Reducer> reducerEvent);
        protected abstract ISubscriptionEventContext MakeSubscriptionEventContext();
        protected abstract IErrorContext ToErrorContext(Exception exception);
        protected abstract IProcedureEventContext ToProcedureEventContext(ProcedureEvent procedureEvent);
        protected abstract bool Dispatch(IReducerEventContext context, Reducer reducer);

        void IDbConnection.Open(Uri uri, string token, Action<Identity, string> onConnect)
        {
            this.onConnect = onConnect;
            if (!string.IsNullOrEmpty(token))
                socket.Options.SetRequestHeader("Authorization", "Bearer " + token);
            new Thread(() => ReceiveLoop(uri)) { IsBackground = true, Name = "SpacetimeDB receive" }.Start();
        }

        /// <summary>
        /// A failed connect or a dropped socket is only written to standard error and clears
        /// IsActive, and Disconnect fires nothing either. The SDK's builder takes OnConnectError
        /// and OnDisconnect callbacks for these cases; this stub has no way to tell the caller.
        /// </summary>
        private void ReceiveLoop(Uri uri)
        {
            try
            {
                socket.ConnectAsync(uri, CancellationToken.None).GetAwaiter().GetResult();
                isActive = true;
                var buffer = new byte[64 * 1024];
                while (true)
                {
                    using var message = new MemoryStream();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = socket.ReceiveAsync(buffer, CancellationToken.None).GetAwaiter().GetResult();
                        message.Write(buffer, 0, result.Count);
                    } while (!result.EndOfMessage);
                    if (result.MessageType == WebSocketMessageType.Close)
                        break;
                    received.Enqueue(message.ToArray());
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("SpacetimeDB connection: " + ex.Message);
            }
            isActive = false;
        }

        public void Disconnect()
        {
            isActive = false;
            try
            {
                socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None).Wait(1000);
            }
            catch (Exception)
            {
                socket.Abort();
            }
        }

        private void Send(Action<BinaryWriter> write)
        {
            var stream = new MemoryStream();
            write(new BinaryWriter(stream));
            lock (sendLock)
                socket.SendAsync(stream.ToArray(), WebSocketMessageType.Binary, true, CancellationToken.None).GetAwaiter().GetResult();
        }

        public void InternalCallReducer<T>(T args) where T : IReducerArgs
        {
            uint requestId = nextId++;
            pendingCalls[requestId] = (Reducer)(object)args;
            var argBytes = new MemoryStream();
            args.WriteFields(new BinaryWriter(argBytes));
            Send(writer =>
            {
                writer.Write(Wire.CallReducer);
                writer.Write(requestId);
                Wire.WriteString(writer, args.ReducerName);
                Wire.WriteBytes(writer, argBytes.ToArray());
            });
        }

        uint IDbConnection.Subscribe(string[] queries, Action<ISubscriptionEventContext> onApplied, Action<IErrorContext, Exception> onError)
        {
            uint subscriptionId = nextId++;
            subscriptions[subscriptionId] = new Subscription { OnApplied = onApplied, OnError = onError };
            Send(writer =>
            {
                writer.Write(Wire.Subscribe);
                writer.Write(subscriptionId);
                writer.Write((uint)queries.Length);
                foreach (var query in queries)
                    Wire.WriteString(writer, query);
            });
            return subscriptionId;
        }

        void IDbConnection.Unsubscribe(uint subscriptionId)
        {
            if (!isActive)
                return;
            Send(writer =>
            {
                writer.Write(Wire.Unsubscribe);
                writer.Write(subscriptionId);
            });
        }

        /// <summary>Applies every message the receive thread has queued, firing callbacks on this thread.</summary>
        public void FrameTick()
        {
            while (received.TryDequeue(out var message))
                Apply(new BinaryReader(new MemoryStream(message)));
        }

        private void Apply(BinaryReader reader)
        {
            byte tag = reader.ReadByte();
            switch (tag)
            {
                case Wire.IdentityToken:
                {
                    var identity = new Identity(Wire.ReadBytes(reader));
                    onConnect?.Invoke(identity, Wire.ReadString(reader));
                    break;
                }
                case Wire.SubscribeApplied:
                {
                    subscriptions.TryGetValue(reader.ReadUInt32(), out var subscription);
                    var callbacks = ApplyRows(Wire.ReadTableRows(reader));
                    FireRowCallbacks(callbacks, new Event<Reducer>.SubscribeApplied());
                    subscription?.OnApplied?.Invoke(MakeSubscriptionEventContext());
                    break;
                }
                case Wire.SubscriptionError:
                {
                    uint subscriptionId = reader.ReadUInt32();
                    var error = new Exception(Wire.ReadString(reader));
                    if (subscriptions.Remove(subscriptionId, out var subscription))
                        subscription.OnError?.Invoke(ToErrorContext(error), error);
                    break;
                }
                case Wire.UnsubscribeApplied:
                {
                    subscriptions.Remove(reader.ReadUInt32());
                    FireRowCallbacks(ApplyRows(Wire.ReadTableRows(reader)), new Event<Reducer>.UnsubscribeApplied());
                    break;
                }
                case Wire.TransactionUpdate:
                {
                    uint requestId = reader.ReadUInt32();
                    byte statusTag = reader.ReadByte();
                    string statusMessage = Wire.ReadString(reader);
                    var callbacks = ApplyRows(Wire.ReadTableRows(reader));
                    Event<Reducer> rowEvent = new Event<Reducer>.UnknownTransaction();
                    if (pendingCalls.Remove(requestId, out var reducer))
                    {
                        Status status = statusTag switch
                        {
                            Wire.Committed => new Status.Committed(),
                            Wire.OutOfEnergy => new Status.OutOfEnergy(),
                            _ => new Status.Failed(statusMessage)
                        };
                        var reducerEvent = new ReducerEvent<Reducer>(status, reducer);
                        Dispatch(ToReducerEventContext(reducerEvent), reducer);
                        rowEvent = new Event<Reducer>.Reducer(reducerEvent);
                    }
                    FireRowCallbacks(callbacks, rowEvent);
                    break;
                }
            }
        }

        private List<Action<IEventContext>> ApplyRows(List<TableRows> tables)
        {
            var callbacks = new List<Action<IEventContext>>();
            foreach (var table in tables)
            {
                var handle = Db.GetTable(table.TableName);
                if (handle != null)
                    callbacks.Add(handle.Apply(table.Deletes, table.Inserts));
            }
            return callbacks;
        }

        private void FireRowCallbacks(List<Action<IEventContext>> callbacks, Event<Reducer> rowEvent)
        {
            var context = ToEventContext(rowEvent);
            foreach (var callback in callbacks)
                callback(context);
        }
    }

    /// <summary>Base of the generated RemoteReducers / RemoteProcedures: holds the connection.</summary>
    public abstract class RemoteBase
    {
        protected readonly IDbConnection conn;

        protected RemoteBase(IDbConnection conn) => this.conn = conn;
    }
}
