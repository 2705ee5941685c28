// The host example: builds the scene tree as Godot would and walks one player's way through,
// as the game's scripts do: connect, log in, list the characters, enter the world, look around.
// Usage: dotnet run --project examples/host -- [serverUri] [databaseName] [account] [password]
using System;
using System.Linq;

string serverUri = args.Length > 0 ? args[0] : "http://127.0.0.1:3000";
string databaseName = args.Length > 1 ? args[1] : "your-database-name";
string account = args.Length > 2 ? args[2] : "hero";
string password = args.Length > 3 ? args[3] : "hero-password";

// The example logs in with the password given, so it does not resume a session saved by an earlier run.
var host = new HostScene(serverUri, databaseName, resumeSavedSession: false);
var client = host.Client;
if (!host.RunUntil(client.IsConnected, 10))
{
	Console.WriteLine("No connection.");
	return 1;
}
Console.WriteLine("Identity " + client.GetConnectionIdentity());

int mark = host.Signals.Count;
client.Login(account, password);
var login = host.WaitForSignal("LoginResult", mark);
if (login == null || !(bool)login[0])
	return 1;

var characters = client.GetCharactersForAccount(account);
foreach (var character in characters)
	Console.WriteLine($"Character {character["name"]} ({character["class_name"]})");
if (characters.Count == 0)
	return 0;
string name = characters[0]["name"].AsString();
host.PlayerManager.SetMeta("auth_account", account);
host.PlayerManager.SetMeta("auth_character_name", name);
Console.WriteLine("EnterWorld " + client.EnterWorld(account, name));

var state = client.GetCharacterState(account, name);
client.EnsureWorldSubscriptions();
host.RunUntil(() => client.GetAoiCellKeyForDiagnostics() != "", 5);
client.UpsertOnlinePresence(account, name, state["floor"].AsInt32(), state["pos_x"].AsSingle(), state["pos_y"].AsSingle(), "down", false, 0, 0);
host.RunUntil(() => client.GetOnlinePlayers().Any(p => p["character_name"].AsString() == name), 5);
foreach (var player in client.GetOnlinePlayers())
	Console.WriteLine($"Online player {player["character_name"]} at {player["pos_x"]},{player["pos_y"]}");
foreach (var enemy in client.GetEnemyInstances())
	Console.WriteLine($"Enemy {enemy["enemy_key"]} at {enemy["pos_x"]},{enemy["pos_y"]}");
return 0;
