/*
 * Checks area-of-interest subscriptions, online presence, combat and ping against the seeded rows.
 * The client subscribes to the cell around a position. RefreshSpatialSubscriptions moves that
 * cell, and the visible players, enemies and corpses switch to those of the new area. A move
 * within the same cell keeps the subscription, which shows as no new bush-change signal. Presence
 * and combat calls go out as reducers whose effects return as rows or signals. Blank arguments,
 * zero damage or a disconnected client answer false before anything reaches the server.
 */
using System.Linq;

public class WorldTests
{
	private const string Account = TestWorld.Account;
	private const string Character = TestWorld.Character;

	/// <summary>
	/// Reads one column from every row as text and sorts it, so assertions don't depend on
	/// replication order.
	/// </summary>
	private static string[] Keys(Godot.Collections.Array<Godot.Collections.Dictionary> rows, string column) =>
		rows.Select(r => r[column].ToString()).OrderBy(k => k).ToArray();

	[Fact]
	public void AreaSubscriptionSeesExactlyTheRowsAroundTheCharacter()
	{
		using var world = new TestWorld();
		var host = world.InWorld();
		var client = host.Client;
		Assert.True(client.IsWorldSubscriptionsActive());
		Assert.Equal(new[] { "Cyra", "Dax" }, Keys(client.GetOnlinePlayers(), "character_name"));
		// spirit_owned_far is visible both here and after the move, so its visibility does not
		// come from the cell.
		Assert.Equal(new[] { "slime_1", "spirit_owned_far", "wolf_1" }, Keys(client.GetEnemyInstances(), "enemy_key"));
		Assert.Equal(new[] { "1" }, Keys(client.GetPlayerCorpses(), "corpse_id"));
		string nearCell = client.GetAoiCellKeyForDiagnostics();

		client.RefreshSpatialSubscriptions(0, 6000, 6000);
		// Waits for both a new cell key and player rows, since the key can change before the new
		// area's rows are applied.
		Assert.True(host.RunUntil(() => client.GetAoiCellKeyForDiagnostics() != nearCell && client.GetOnlinePlayers().Count > 0));
		Assert.Equal(new[] { "Eve" }, Keys(client.GetOnlinePlayers(), "character_name"));
		Assert.Equal(new[] { "bat_far", "spirit_owned_far" }, Keys(client.GetEnemyInstances(), "enemy_key"));
		Assert.Equal(new[] { "2" }, Keys(client.GetPlayerCorpses(), "corpse_id"));

		// Active turns false at once, while the replicated rows drain over later frames.
		client.ReleaseWorldSubscriptions();
		Assert.False(client.IsWorldSubscriptionsActive());
		Assert.True(host.RunUntil(() => client.GetOnlinePlayers().Count == 0));
	}

	[Fact]
	public void MoveInsideTheSameCellDoesNotResubscribe()
	{
		using var world = new TestWorld();
		var host = world.InWorld();
		var client = host.Client;
		string cell = client.GetAoiCellKeyForDiagnostics();
		int mark = host.Signals.Count;
		// The position (10, 10) stays in the starting cell. The ping round trip gives any
		// resubscription time to show up before the check.
		client.RefreshSpatialSubscriptions(0, 10, 10);
		client.SendPingProbe();
		Assert.True(host.RunUntil(() => client.GetPingMs() >= 0));
		Assert.Equal(cell, client.GetAoiCellKeyForDiagnostics());
		Assert.DoesNotContain(host.Signals.Skip(mark), s => s.Name == "BlueberryBushStateChanged");

		// An x of 1100 crosses into another cell, so the new subscription brings bush rows and
		// their change signal.
		client.RefreshSpatialSubscriptions(0, 1100, 10);
		Assert.True(host.RunUntil(() => host.Signals.Skip(mark).Any(s => s.Name == "BlueberryBushStateChanged")));
		Assert.NotEqual(cell, client.GetAoiCellKeyForDiagnostics());
	}

	[Fact]
	public void PresenceIsShownThenLeft()
	{
		using var world = new TestWorld();
		var host = world.InWorld();
		var client = host.Client;
		// Facing is sent as "UP" and read back as "up".
		Assert.True(client.UpsertOnlinePresence(Account, Character, 0, 32, 64, "UP", true, 1.5f, 0));
		Assert.True(host.RunUntil(() => client.GetOnlinePlayers().Any(p => p["character_name"].AsString() == Character)));
		var me = client.GetOnlinePlayers().Single(p => p["character_name"].AsString() == Character);
		Assert.Equal(32f, me["pos_x"].AsSingle());
		Assert.Equal("up", me["facing_dir"].AsString());
		// Only that one call reached the server is checked, not how the eight flags are stored.
		Assert.True(client.SetOnlinePresenceCombatVfxPreferences(Account, Character, false, true, false, true, false, true, false, true));
		Assert.Single(world.CallsOf<SpacetimeDB.Types.Reducer.SetOnlinePresenceCombatVfxPreferences>(host));

		Assert.True(client.LeaveOnlinePresence(Account, Character));
		// Leaving removes the character's own row, while the other players stay.
		Assert.True(host.RunUntil(() => client.GetOnlinePlayers().All(p => p["character_name"].AsString() != Character)));
	}

	[Fact]
	public void CombatTargetAndAttackComeBackAsSignals()
	{
		using var world = new TestWorld();
		var host = world.InWorld();
		var client = host.Client;
		client.UpsertOnlinePresence(Account, Character, 0, 0, 0, "down", false, 0, 0);
		// The character's own presence plus the two seeded nearby players gives three rows.
		Assert.True(host.RunUntil(() => client.GetOnlinePlayers().Count == 3));

		int mark = host.Signals.Count;
		Assert.True(client.SetPlayerCombatTarget(Account, Character, "slime_1"));
		// The engage signal carries account, character and enemy key. Clearing the target later
		// sends an empty key.
		Assert.Equal(new object[] { Account, Character, "slime_1" }, host.WaitForSignal("PlayerCombatEngageChanged", mark));
		Assert.Equal("slime_1", client.GetServerEngagedEnemyKeyForCharacter(Account, Character));

		mark = host.Signals.Count;
		Assert.True(client.AttackEnemy(Account, Character, "wolf_1"));
		// An accepted attack reports true with an empty message, and a visual event for the same
		// enemy follows.
		Assert.Equal(new object[] { Account, Character, "wolf_1", true, "" }, host.WaitForSignal("PlayerCombatAttackResult", mark));
		var visual = (Godot.Collections.Dictionary)host.WaitForSignal("CombatVisualEventReceived", mark)[0];
		Assert.Equal("wolf_1", visual["enemy_key"].AsString());

		mark = host.Signals.Count;
		Assert.True(client.ClearPlayerCombatTarget(Account, Character));
		Assert.Equal(new object[] { Account, Character, "" }, host.WaitForSignal("PlayerCombatEngageChanged", mark));

		// Damage must be positive: the same call with 0 is refused in the last test.
		Assert.True(client.DamageEnemy(Account, Character, "slime_1", 7));
		Assert.True(client.TickEnemyState(Account, Character, "slime_1", 410, 260, "left", true, 1, 0, 3, 10));
		Assert.Equal(7, world.CallsOf<SpacetimeDB.Types.Reducer.DamageEnemy>(host).Single().Damage);
		Assert.Equal(410f, world.CallsOf<SpacetimeDB.Types.Reducer.TickEnemyState>(host).Single().PosX);
	}

	[Fact]
	public void PingIsMeasuredAfterAProbe()
	{
		using var world = new TestWorld();
		var host = world.NewHost();
		// -1 means no probe has been measured yet.
		Assert.Equal(-1, host.Client.GetPingMs());
		host.Client.SetPingMonitoringEnabled(true);
		host.Client.SendPingProbe();
		// The connection is replaced while that probe is in flight: the next probe still goes out.
		host.Client.ConnectToServer(world.Server.Url, world.Server.DatabaseName);
		Assert.True(host.RunUntil(host.Client.IsConnected));
		host.Client.SendPingProbe();
		Assert.True(host.RunUntil(() => host.Client.GetPingMs() >= 0));
	}

	[Fact]
	public void WorldCallChecksAnswerFalse()
	{
		using var world = new TestWorld();
		var host = world.LoggedIn();
		var client = host.Client;
		Assert.False(client.UpsertOnlinePresence(" ", Character, 0, 0, 0, "down", false, 0, 0));
		Assert.False(client.LeaveOnlinePresence(Account, ""));
		Assert.False(client.SetPlayerCombatTarget(Account, Character, " "));
		Assert.False(client.ClearPlayerCombatTarget("", Character));
		Assert.False(client.AttackEnemy(Account, Character, ""));
		// Zero damage is refused even though every name is valid.
		Assert.False(client.DamageEnemy(Account, Character, "slime_1", 0));
		Assert.False(client.TickEnemyState(Account, " ", "slime_1", 0, 0, "down", false, 0, 0, 1, 1));
		Assert.Equal("", client.GetServerEngagedEnemyKeyForCharacter("", Character));
		// After disconnecting, valid arguments are refused as well, since there is no connection
		// to send on.
		client.DisconnectFromServer();
		Assert.False(client.EnsureWorldSubscriptions());
		Assert.False(client.AttackEnemy(Account, Character, "slime_1"));
		// Login is the only call the server saw, so each false above came from the client.
		Assert.DoesNotContain(world.Server.Calls, c => c.Name != "login");
	}
}
