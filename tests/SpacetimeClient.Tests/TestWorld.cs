using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SpacetimeStandIn;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The stand-in server in-process on a free loopback port with the seed data, user:// in a fresh
/// temp folder, and SpacetimeClients built as the host example builds them.
/// </summary>
public sealed class TestWorld : IDisposable
{
	public const string Account = "hero";
	public const string Password = "hero-password";
	public const string Character = "Aria";

	public readonly StandInServer Server;
	/// <summary>
	/// Each world gets its own temp folder, so no saved token or file carries over between tests.
	/// </summary>
	private readonly string _dataHome = Directory.CreateTempSubdirectory("stc-test-").FullName;
	private readonly List<HostScene> _hosts = new();

	public TestWorld()
	{
		Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);
		Server = Task.Run(() => StandInServer.StartAsync()).GetAwaiter().GetResult();
	}

	/// <summary>A client started as an autoload; with connect it runs frames until Connected.</summary>
	public HostScene NewHost(bool connect = true, string databaseName = null)
	{
		var host = new HostScene(Server.Url, databaseName ?? Server.DatabaseName);
		// Tracked so that Dispose disconnects it.
		_hosts.Add(host);
		if (connect)
			Assert.True(host.RunUntil(host.Client.IsConnected), "not connected");
		return host;
	}

	/// <summary>A connected client logged in to the seeded account, with the PlayerManager metas set.</summary>
	public HostScene LoggedIn(string account = Account, string password = Password, string character = Character)
	{
		var host = NewHost();
		// The mark is taken before logging in so that earlier signals cannot match.
		int mark = host.Signals.Count;
		host.Client.Login(account, password);
		Assert.Equal(new object[] { true, "Login successful." }, host.WaitForSignal("LoginResult", mark));
		host.PlayerManager.SetMeta("auth_account", account);
		host.PlayerManager.SetMeta("auth_character_name", character);
		return host;
	}

	/// <summary>Like LoggedIn, with the world subscribed and its area applied.</summary>
	public HostScene InWorld()
	{
		var host = LoggedIn();
		Assert.True(host.Client.EnsureWorldSubscriptions());
		// The cell key stays empty until the area has been applied.
		Assert.True(host.RunUntil(() => host.Client.GetAoiCellKeyForDiagnostics() != ""), "area not applied");
		return host;
	}

	/// <summary>The reducer calls of that name that reached the stand-in, after frames until one arrives.</summary>
	public List<T> CallsOf<T>(HostScene host, int atLeast = 1)
	{
		List<T> calls = null;
		// The list is re-read each frame. If the count is never reached, the last, shorter list is
		// returned and the caller's assertion fails.
		host.RunUntil(() => (calls = Server.Calls.Select(c => c.Args).OfType<T>().ToList()).Count >= atLeast);
		return calls;
	}

	public void Dispose()
	{
		// Clients disconnect before the server stops, and the folder is deleted last.
		foreach (var host in _hosts)
			host.Client.DisconnectFromServer();
		Task.Run(() => Server.StopAsync()).GetAwaiter().GetResult();
		Directory.Delete(_dataHome, true);
	}
}
