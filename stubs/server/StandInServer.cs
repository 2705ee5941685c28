// Stand-in for the SpacetimeDB server hosting the game's module (neither is available here): a
// small database host speaking the stand-in wire protocol of stubs/SpacetimeDB/Wire.cs over one
// WebSocket per client at /v1/database/NAME/subscribe. It answers subscriptions with the rows their
// queries match, decodes each reducer call with the project's own reducer class, logs it, runs the
// Module stand-in, and pushes each transaction's changed rows to every client whose subscriptions
// match them. It also hosts the SpacetimeAuth sign-in stand-in (Oidc.cs).
// Tests start it in-process: await StandInServer.StartAsync("http://127.0.0.1:0").
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
using SpacetimeDB.Internal;
using SpacetimeDB.Types;

namespace SpacetimeStandIn;

/// <summary>One reducer call as the stand-in received it; Error is "" when it was committed.</summary>
public sealed record ReducerCall(string Name, object Args, string CallerIdentity, string Error);

public sealed class StandInServer : IAsyncDisposable
{
    public const string DefaultUrl = "http://127.0.0.1:3000";
    public const string DefaultDatabaseName = "your-database-name";
    public static string DefaultSeedPath => Path.Combine(AppContext.BaseDirectory, "seed.json");

    private sealed class Client
    {
        public string Identity;
        public WebSocket Socket;
        public readonly SemaphoreSlim SendLock = new(1, 1);
        public readonly Dictionary<uint, List<Query>> Subscriptions = new();
    }

    // reducer name -> the project's reducer class (ReducerName, ReadFields)
    private static readonly Dictionary<string, Type> ReducerTypes = typeof(Reducer).Assembly.GetTypes()
        .Where(t => !t.IsAbstract && typeof(Reducer).IsAssignableFrom(t) && typeof(IReducerArgs).IsAssignableFrom(t))
        .ToDictionary(t => ((IReducerArgs)Activator.CreateInstance(t)).ReducerName);

    private readonly WebApplication app;
    private readonly Database db = new();
    private readonly Module module;
    private readonly Oidc oidc = new();
    private readonly SemaphoreSlim gate = new(1, 1); // one message at a time touches the store and the clients
    private readonly List<Client> clients = new();
    private readonly List<ReducerCall> calls = new();

    public string Url { get; private set; }
    public string DatabaseName { get; }

    public IReadOnlyList<ReducerCall> Calls
    {
        get { lock (calls) return calls.ToArray(); }
    }

    private StandInServer(string url, string databaseName, string seedPath)
    {
        DatabaseName = databaseName;
        db.Load(seedPath ?? DefaultSeedPath);
        module = new Module(db);

        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls(url);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        app = builder.Build();
        app.UseWebSockets();
        app.Map("/v1/database/{name}/subscribe", (RequestDelegate)RunClientAsync);
        app.MapGet("/oidc/auth", (RequestDelegate)oidc.AuthorizeAsync);
        app.MapPost("/oidc/token", (RequestDelegate)oidc.TokenAsync);
    }

    /// <summary>Starts listening (port 0 picks a free port: see Url); seedPath null = the seed.json beside the program.</summary>
    public static async Task<StandInServer> StartAsync(string url = "http://127.0.0.1:0", string databaseName = DefaultDatabaseName, string seedPath = null)
    {
        var server = new StandInServer(url, databaseName, seedPath);
        await server.app.StartAsync();
        server.Url = server.app.Urls.First();
        return server;
    }

    /// <summary>A snapshot of a table's stored rows, e.g. Rows&lt;Character&gt;("characters").</summary>
    public IReadOnlyList<T> Rows<T>(string table)
    {
        gate.Wait();
        try { return db.Rows<T>(table).ToList(); }
        finally { gate.Release(); }
    }

    public Task WaitForShutdownAsync() => app.WaitForShutdownAsync();

    public async Task StopAsync()
    {
        await app.StopAsync();
        await app.DisposeAsync();
    }

    public async ValueTask DisposeAsync() => await StopAsync();

    private async Task RunClientAsync(HttpContext context)
    {
        if ((string)context.Request.RouteValues["name"] != DatabaseName)
        {
            context.Response.StatusCode = StatusCodes.Status404NotFound;
            return;
        }
        if (!context.WebSockets.IsWebSocketRequest)
        {
            context.Response.StatusCode = StatusCodes.Status400BadRequest;
            return;
        }
        string authorization = context.Request.Headers.Authorization.ToString();
        // Any Bearer string is accepted and a missing one gets a fresh random token, and the
        // identity is the SHA-256 of the token text, unlike SpacetimeDB, which validates a signed
        // JWT, issues a signed one when none is sent, and derives the identity from the token's
        // issuer and subject claims.
        string token = authorization.StartsWith("Bearer ") ? authorization["Bearer ".Length..].Trim() : Oidc.RandomToken();
        byte[] identity = SHA256.HashData(Encoding.UTF8.GetBytes(token));

        var client = new Client
        {
            Identity = Convert.ToHexString(identity).ToLowerInvariant(),
            Socket = await context.WebSockets.AcceptWebSocketAsync()
        };
        await SendAsync(client, writer =>
        {
            writer.Write(Wire.IdentityToken);
            Wire.WriteBytes(writer, identity);
            Wire.WriteString(writer, token);
        });
        await WithGateAsync(() => { clients.Add(client); return Task.CompletedTask; });
        try
        {
            for (byte[] message; (message = await ReceiveAsync(client.Socket, app.Lifetime.ApplicationStopping)) != null;)
                await WithGateAsync(() => HandleAsync(client, new BinaryReader(new MemoryStream(message))));
            await client.Socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
        }
        catch (Exception e) when (e is WebSocketException or OperationCanceledException)
        {
            // the client went away, or the server is stopping
        }
        finally
        {
            await WithGateAsync(() => { clients.Remove(client); return Task.CompletedTask; });
            client.Socket.Abort();
        }
    }

    private async Task WithGateAsync(Func<Task> action)
    {
        await gate.WaitAsync();
        try { await action(); }
        finally { gate.Release(); }
    }

    private static async Task<byte[]> ReceiveAsync(WebSocket socket, CancellationToken cancel)
    {
        var buffer = new byte[64 * 1024];
        using var message = new MemoryStream();
        while (true)
        {
            var result = await socket.ReceiveAsync(buffer, cancel);
            if (result.MessageType == WebSocketMessageType.Close)
                return null;
            message.Write(buffer, 0, result.Count);
            if (result.EndOfMessage)
                return message.ToArray();
        }
    }

    private static async Task SendAsync(Client client, Action<BinaryWriter> write)
    {
        var stream = new MemoryStream();
        write(new BinaryWriter(stream));
        await client.SendLock.WaitAsync();
        try
        {
            await client.Socket.SendAsync(stream.ToArray(), WebSocketMessageType.Binary, true, CancellationToken.None);
        }
        catch (Exception e) when (e is WebSocketException or ObjectDisposedException or InvalidOperationException)
        {
            // a client that went away misses the message
        }
        finally
        {
            client.SendLock.Release();
        }
    }

    private Task HandleAsync(Client client, BinaryReader reader) => reader.ReadByte() switch
    {
        Wire.Subscribe => SubscribeAsync(client, reader),
        Wire.Unsubscribe => UnsubscribeAsync(client, reader),
        Wire.CallReducer => CallReducerAsync(client, reader),
        _ => Task.CompletedTask
    };

    private async Task SubscribeAsync(Client client, BinaryReader reader)
    {
        uint subscriptionId = reader.ReadUInt32();
        var sqls = new string[reader.ReadUInt32()];
        for (int i = 0; i < sqls.Length; i++)
            sqls[i] = Wire.ReadString(reader);
        List<Query> queries;
        try
        {
            queries = sqls.Select(sql => new Query(sql, db)).ToList();
        }
        catch (FormatException e)
        {
            await SendAsync(client, writer =>
            {
                writer.Write(Wire.SubscriptionError);
                writer.Write(subscriptionId);
                Wire.WriteString(writer, e.Message);
            });
            return;
        }
        client.Subscriptions[subscriptionId] = queries;
        var tables = queries.Select(q => new TableRows
        {
            TableName = q.Table.Name,
            Inserts = q.Table.Rows.Where(q.Matches).Select(Database.Bytes).ToList()
        }).ToList();
        await SendAsync(client, writer =>
        {
            writer.Write(Wire.SubscribeApplied);
            writer.Write(subscriptionId);
            Wire.WriteTableRows(writer, tables);
        });
    }

    private async Task UnsubscribeAsync(Client client, BinaryReader reader)
    {
        uint subscriptionId = reader.ReadUInt32();
        client.Subscriptions.Remove(subscriptionId, out var queries);
        var tables = (queries ?? new List<Query>()).Select(q => new TableRows
        {
            TableName = q.Table.Name,
            Deletes = q.Table.Rows.Where(q.Matches).Select(Database.Bytes).ToList()
        }).ToList();
        await SendAsync(client, writer =>
        {
            writer.Write(Wire.UnsubscribeApplied);
            writer.Write(subscriptionId);
            Wire.WriteTableRows(writer, tables);
        });
    }

    private async Task CallReducerAsync(Client caller, BinaryReader reader)
    {
        uint requestId = reader.ReadUInt32();
        string name = Wire.ReadString(reader);
        byte[] argBytes = Wire.ReadBytes(reader);

        object args = null;
        string error;
        var tx = new Transaction(db);
        try
        {
            if (!ReducerTypes.TryGetValue(name, out var type))
                throw new InvalidDataException($"no such reducer: {name}");
            args = Activator.CreateInstance(type);
            ((IStructuralReadWrite)args).ReadFields(new BinaryReader(new MemoryStream(argBytes)));
            error = module.Run(args, caller.Identity, tx);
        }
        catch (Exception e) when (e is InvalidDataException or EndOfStreamException)
        {
            error = e.Message;
        }
        if (error == "")
            db.Commit(tx);
        else
            tx.Changes.Clear();

        lock (calls)
            calls.Add(new ReducerCall(name, args, caller.Identity, error));
        Console.WriteLine($"reducer {name} {args} caller={caller.Identity}" + (error == "" ? "" : $" failed: {error}"));

        foreach (var client in clients.ToList())
        {
            var tables = RowsFor(client, tx.Changes);
            if (client != caller && tables.Count == 0)
                continue;
            await SendAsync(client, writer =>
            {
                writer.Write(Wire.TransactionUpdate);
                writer.Write(client == caller ? requestId : 0u);
                writer.Write(client == caller && error != "" ? Wire.Failed : Wire.Committed);
                Wire.WriteString(writer, client == caller ? error : "");
                Wire.WriteTableRows(writer, tables);
            });
        }
    }

    /// <summary>
    /// The changed rows the client's subscription queries match: old rows as deletes, new rows as
    /// inserts, once per matching query (the client ref-counts them). One TableRows per table, so
    /// the client sees a delete and an insert with the same primary key as one update.
    /// </summary>
    private static List<TableRows> RowsFor(Client client, List<Change> changes)
    {
        var tables = new Dictionary<string, TableRows>();
        foreach (var query in client.Subscriptions.Values.SelectMany(queries => queries))
        {
            foreach (var change in changes.Where(c => c.Table == query.Table))
            {
                bool deleted = change.Old != null && query.Matches(change.Old);
                bool inserted = change.New != null && query.Matches(change.New);
                if (!deleted && !inserted)
                    continue;
                if (!tables.TryGetValue(change.Table.Name, out var rows))
                    tables[change.Table.Name] = rows = new TableRows { TableName = change.Table.Name };
                if (deleted)
                    rows.Deletes.Add(change.OldBytes);
                if (inserted)
                    rows.Inserts.Add(change.NewBytes);
            }
        }
        return tables.Values.ToList();
    }
}
