// Stand-in for the SpacetimeDB server (`spacetime start` with the game's module published):
// runs StandInServer until Ctrl-C.
//   dotnet run --project stubs/server -- [--urls http://127.0.0.1:3000] [--database your-database-name] [--seed path/to/seed.json]
using Microsoft.Extensions.Configuration;
using SpacetimeStandIn;

var settings = new ConfigurationBuilder().AddCommandLine(args).Build();
var server = await StandInServer.StartAsync(
    settings["urls"] ?? StandInServer.DefaultUrl,
    settings["database"] ?? StandInServer.DefaultDatabaseName,
    settings["seed"]);
Console.WriteLine($"Stand-in SpacetimeDB server on {server.Url}, database \"{server.DatabaseName}\". Ctrl-C stops it.");
await server.WaitForShutdownAsync();
