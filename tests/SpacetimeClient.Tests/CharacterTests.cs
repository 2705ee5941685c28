using System.Linq;

public class CharacterTests
{
	private const string Account = TestWorld.Account;

	private static string[] Names(HostScene host) =>
		host.Client.GetCharactersForAccount(Account).Select(c => c["name"].AsString()).OrderBy(n => n).ToArray();

	[Fact]
	public void CreatedCharactersAreListedAndTakenNamesRefused()
	{
		using var world = new TestWorld();
		var host = world.LoggedIn();
		int mark = host.Signals.Count;
		host.Client.CreateCharacter(Account, "Zed", 2, 1);
		Assert.Equal(new object[] { true, "Character created." }, host.WaitForSignal("CharacterCreated", mark));
		mark = host.Signals.Count;
		host.Client.CreateCharacter(Account, "Yara", 1);
		Assert.Equal(new object[] { true, "Character created." }, host.WaitForSignal("CharacterCreated", mark));
		Assert.True(host.RunUntil(() => host.Client.GetAllCharacters().Count == 5));
		Assert.Equal(new[] { "Aria", "Borin", "Yara", "Zed" }, Names(host));
		var zed = host.Client.GetCharacterState(Account, "Zed");
		Assert.Equal(2, zed["class_id"].AsInt32());
		Assert.Equal(1, zed["body_type_id"].AsInt32());

		mark = host.Signals.Count;
		host.Client.CreateCharacter(Account, "Zed", 0);
		Assert.Equal(new object[] { false, "Character already exists." }, host.WaitForSignal("CharacterCreated", mark));
	}

	[Fact]
	public void CreateAndDeleteChecksAnswerWithoutCallingTheServer()
	{
		using var world = new TestWorld();
		var host = world.LoggedIn();
		var client = host.Client;
		int mark = host.Signals.Count;
		client.CreateCharacter(Account, " ", 0);
		client.CreateCharacter(Account, "Zed", 3);
		client.CreateCharacter(Account, "Zed", -1);
		client.CreateCharacter(Account, "Zed", 0, 2);
		client.DeleteCharacter(Account, "");
		client.DisconnectFromServer();
		client.CreateCharacter(Account, "Zed", 0);
		client.DeleteCharacter(Account, "Aria");
		Assert.Equal(new[]
		{
			"Account and character name are required.",
			"Invalid class.",
			"Invalid class.",
			"Invalid body type.",
			"Account and character name are required.",
			"Not connected.",
			"Not connected.",
		}, host.Signals.Skip(mark).Select(s => (string)s.Args[1]));
		Assert.DoesNotContain(world.Server.Calls, c => c.Name != "login");
		Assert.False(client.EnterWorld(Account, "Aria"));
		Assert.False(client.SaveCharacterState(Account, "Aria", 1, 0, 0, 1, 1, 100, "", "", 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, "up"));
	}

	[Fact]
	public void SavedStateIsCommittedAndReadBack()
	{
		using var world = new TestWorld();
		var host = world.LoggedIn();
		var client = host.Client;
		int mark = host.Signals.Count;
		client.TrackCharacterStateSaveFlush(Account, "Aria", 2, 640, -320);
		Assert.True(client.SaveCharacterState(Account, "Aria", 4, 900, 2, 640, -320, 75, "", "{\"bag\":[]}",
			1.0, 0.5, 0.0, 1.0, 0.2, 0.2, 0.2, 1.0, 0.0, 0.0, 1.0, 1.0, 0.1, 0.1, 0.1, 1.0, 1.0, 1.0, 1.0, 0.5, "LEFT"));
		Assert.Equal(new object[] { Account, "Aria", true, "" }, host.WaitForSignal("CharacterStateSaveCommitted", mark));
		client.PumpConnectionForSaveFlush();
		Assert.True(client.IsCharacterSpawnStateCommitted(Account, "Aria", 2, 640, -320));
		client.ClearCharacterStateSaveFlush();

		var state = client.GetCharacterState(Account, "Aria");
		Assert.Equal(2, state["floor"].AsInt32());
		Assert.Equal(640, state["pos_x"].AsInt32());
		Assert.Equal(-320, state["pos_y"].AsInt32());
		Assert.Equal(75, state["current_hp"].AsInt32());
		Assert.Equal("left", state["facing_dir"].AsString());
		Assert.Equal("{}", state["equipped_json"].AsString());
		Assert.True(state["has_saved_state"].AsBool());
		var head = state["outfit_colors"].AsGodotDictionary()["head"].AsGodotDictionary();
		Assert.Equal(new[] { 1.0, 128 / 255.0, 0.0 }, new[] { head["r"].AsDouble(), head["g"].AsDouble(), head["b"].AsDouble() }, new ToleranceComparer());
		var replicated = host.Signals.Skip(mark).Last(s => s.Name == "CharacterStateReplicated").Args;
		Assert.Equal(640, ((Godot.Collections.Dictionary)replicated[2])["pos_x"].AsInt32());
		var remote = (Godot.Collections.Dictionary)client.GetRemoteCharacterStateMap()["hero|aria"];
		Assert.Equal(75, remote["current_hp"].AsInt32());
		Assert.Equal(4, remote["level"].AsInt32());
	}

	[Fact]
	public void DeletedCharacterLeavesTheList()
	{
		using var world = new TestWorld();
		var host = world.LoggedIn();
		int mark = host.Signals.Count;
		host.Client.DeleteCharacter(Account, "Borin");
		Assert.Equal(new object[] { true, "Character deleted.", "Borin" }, host.WaitForSignal("CharacterDeleted", mark));
		Assert.Equal(new[] { "Aria" }, Names(host));
		Assert.Contains(host.Signals.Skip(mark), s => s.Name == "CharacterStateDirty" && (string)s.Args[1] == "Borin");
	}

	[Fact]
	public void EnterWorldRespawnAndRespawnPointAreSent()
	{
		using var world = new TestWorld();
		var host = world.LoggedIn();
		Assert.True(host.Client.EnterWorld(Account, " Aria "));
		Assert.Equal("Aria", world.CallsOf<SpacetimeDB.Types.Reducer.EnterWorld>(host).Single().CharacterName);

		int mark = host.Signals.Count;
		Assert.True(host.Client.RespawnCharacter(Account, "Aria"));
		var state = (Godot.Collections.Dictionary)host.WaitForSignal("CharacterStateReplicated", mark)[2];
		Assert.Equal(100, state["current_hp"].AsInt32());

		mark = host.Signals.Count;
		Assert.True(host.Client.SetCharacterRespawnPoint(Account, "Aria", "town_well"));
		Assert.Equal("Aria", host.WaitForSignal("CharacterStateReplicated", mark)[1]);
		Assert.Equal("town_well", world.CallsOf<SpacetimeDB.Types.Reducer.SetCharacterRespawnPoint>(host).Single().RespawnPointId);
	}

	private sealed class ToleranceComparer : System.Collections.Generic.IEqualityComparer<double>
	{
		public bool Equals(double a, double b) => System.Math.Abs(a - b) < 0.002;
		public int GetHashCode(double value) => 0;
	}
}
