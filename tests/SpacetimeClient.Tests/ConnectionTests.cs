using System.Linq;
using System.Text.RegularExpressions;

public class ConnectionTests
{
	[Fact]
	public void ConnectsAsAutoloadAndReceivesTheAuthSubscription()
	{
		using var world = new TestWorld();
		var host = world.NewHost();
		Assert.NotNull(host.WaitForSignal("Connected", 0));
		Assert.Matches(new Regex("^[0-9a-f]{64}$"), host.Client.GetConnectionIdentity());
		Assert.True(host.RunUntil(() => host.Client.GetAllCharacters().Any(c => c["name"].AsString() == "Aria")));
	}

	[Fact]
	public void DisconnectLeavesNoConnectionAndEmptyCaches()
	{
		using var world = new TestWorld();
		var host = world.NewHost();
		host.RunUntil(() => host.Client.GetAllCharacters().Count > 0);
		host.Client.DisconnectFromServer();
		Assert.False(host.Client.IsConnected());
		Assert.Empty(host.Client.GetAllCharacters());
		Assert.Empty(host.Client.GetCharactersForAccount(TestWorld.Account));
	}

	[Fact]
	public void MissingDatabaseNameFailsTheConnection()
	{
		using var world = new TestWorld();
		var host = world.NewHost(connect: false, databaseName: "");
		Assert.Equal(new object[] { "Missing server uri or database name." }, host.WaitForSignal("ConnectionFailed", 0));
		Assert.False(host.Client.IsConnected());
	}
}
