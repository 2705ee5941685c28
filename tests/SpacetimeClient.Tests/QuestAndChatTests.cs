/*
 * Exercises quest, local chat, chest and blueberry bush calls against the seeded world. Reads are
 * polled with RunUntil because rows arrive over the subscription after InWorld returns. Writes
 * return true once a reducer call is sent, and CallsOf waits for and returns the arguments that
 * reached the server. The last test logs in without subscribing and expects each invalid argument
 * to answer false or empty, with no call other than login reaching the server.
 */
using System.Linq;
using SpacetimeDB.Types;

public class QuestAndChatTests
{
	private const string Account = TestWorld.Account;
	private const string Character = TestWorld.Character;

	[Fact]
	public void LocalChatGivesOnlyTheCharactersNewerEvents()
	{
		using var world = new TestWorld();
		var host = world.InWorld();
		var client = host.Client;
		// Waits until both seeded chat events for the character have been replicated.
		Assert.True(host.RunUntil(() => client.GetLocalChatEventsFor(Account, Character).Count == 2));
		// The assertion requires that an upper-case account and a quoted, lower-case character
		// name find the same events, ids 11 and 12.
		var events = client.GetLocalChatEventsFor("HERO", "\"aria\"");
		Assert.Equal(new long[] { 11, 12 }, events.Select(e => e["event_id"].AsInt64()).OrderBy(id => id));
		// The third argument is an event id, and only later events are returned: after 11, just
		// event 12 remains.
		var newer = client.GetLocalChatEventsFor(Account, Character, 11);
		Assert.Equal("Watch out for the wolf.", newer.Single()["message"].AsString());

		// A message padded with spaces is accepted, and the 200 range reaches the reducer as
		// RangePx.
		Assert.True(client.SendLocalChat(Account, Character, " Hi all ", 200f));
		var chat = world.CallsOf<Reducer.SendLocalChat>(host).Single();
		Assert.Equal(200f, chat.RangePx);
	}

	[Fact]
	public void QuestStatesAreReadAndTurnInIsCommitted()
	{
		using var world = new TestWorld();
		var host = world.InWorld();
		var client = host.Client;
		Assert.True(host.RunUntil(() => client.GetCharacterQuestStates(Account, Character).Count == 2));
		// Sorting by quest_id fixes the order, so q_intro is at index 0 and q_slimes at index 1.
		var states = client.GetCharacterQuestStates(Account, Character).Select(s => s.AsGodotDictionary()).OrderBy(s => s["quest_id"].AsString()).ToList();
		Assert.Equal(("q_intro", true, "elder_talk"), (states[0]["quest_id"].AsString(), states[0]["is_completed"].AsBool(), states[0]["interaction_meta_key"].AsString()));
		Assert.Equal(("q_slimes", false, 1, 3), (states[1]["quest_id"].AsString(), states[1]["is_completed"].AsBool(), states[1]["current_progress"].AsInt32(), states[1]["required_progress"].AsInt32()));
		// One CharacterQuestStateDirty signal per quest row, with the character name as the second
		// argument.
		Assert.Equal(2, host.Signals.Count(s => s.Name == "CharacterQuestStateDirty" && (string)s.Args[1] == Character));

		int mark = host.Signals.Count;
		// The quest id is padded, yet the committed signal carries the trimmed "q_intro".
		Assert.True(client.TurnInCharacterQuest(Account, Character, "Elder", " q_intro "));
		Assert.Equal(new object[] { Account, Character, "q_intro" }, host.WaitForSignal("QuestTurnInCommitted", mark));
		// The turn-in also produces a replicated character state after the mark.
		Assert.NotNull(host.WaitForSignal("CharacterStateReplicated", mark));

		Assert.True(client.AcceptCharacterQuest(Account, Character, "Elder", "q_wolves"));
		Assert.True(client.RegisterCharacterQuestTalk(Account, Character, "Elder"));
		Assert.True(client.RegisterCharacterQuestInteraction(Account, Character, "well", "well_meta"));
		// Each of the three calls reached the server exactly once, carrying the argument given.
		Assert.Equal("q_wolves", world.CallsOf<Reducer.AcceptCharacterQuest>(host).Single().QuestId);
		Assert.Equal("Elder", world.CallsOf<Reducer.RegisterCharacterQuestTalk>(host).Single().NpcName);
		Assert.Equal("well_meta", world.CallsOf<Reducer.RegisterCharacterQuestInteraction>(host).Single().InteractionMetaKey);
	}

	[Fact]
	public void ChestClaimsAndBushesAreRead()
	{
		using var world = new TestWorld();
		var host = world.InWorld();
		var client = host.Client;
		// Chest claim rows arrive after subscribing, so the first check is polled. The second
		// check runs only once claims are present.
		Assert.True(host.RunUntil(() => client.HasCharacterChestClaim(Account, Character, "chest_start")));
		Assert.False(client.HasCharacterChestClaim(Account, Character, "chest_other"));
		// A known bush reports its berries, and an unknown key gives an empty dictionary instead
		// of failing.
		Assert.Equal(3, client.GetBlueberryBushState("bush_0_10_5")["berries_remaining"].AsInt32());
		Assert.Empty(client.GetBlueberryBushState("bush_unknown"));
		// A bush whose key contains a negative coordinate still raised a change signal during the
		// subscription.
		Assert.Contains(host.Signals, s => s.Name == "BlueberryBushStateChanged" && (string)s.Args[0] == "bush_0_-20_12");

		int mark = host.Signals.Count;
		Assert.True(client.ClaimCharacterChestReward(Account, Character, "chest_other", "spawn_7"));
		Assert.NotNull(host.WaitForSignal("CharacterStateReplicated", mark));
		Assert.True(client.HarvestBlueberryBush(Account, Character, "bush_0_10_5"));
		// The fourth argument is passed through unchanged as RewardItemsJson.
		Assert.Equal("spawn_7", world.CallsOf<Reducer.ClaimCharacterChestReward>(host).Single().RewardItemsJson);
		Assert.Equal("bush_0_10_5", world.CallsOf<Reducer.HarvestBlueberryBush>(host).Single().BushKey);
	}

	[Fact]
	public void QuestChatAndChestChecksAnswerFalse()
	{
		using var world = new TestWorld();
		// Only logged in, with no world subscription, so nothing here depends on replicated rows.
		var host = world.LoggedIn();
		var client = host.Client;
		// A whitespace-only message is refused, like the blank ids and names that follow.
		Assert.False(client.SendLocalChat(Account, Character, "  "));
		Assert.False(client.AcceptCharacterQuest(Account, Character, "Elder", ""));
		Assert.False(client.TurnInCharacterQuest(Account, "", "Elder", "q_intro"));
		Assert.False(client.RegisterCharacterQuestTalk(Account, Character, " "));
		Assert.False(client.RegisterCharacterQuestInteraction(Account, Character, "", "meta"));
		Assert.False(client.ClaimCharacterChestReward(Account, Character, " ", "spawn"));
		Assert.False(client.HarvestBlueberryBush(Account, Character, ""));
		Assert.False(client.HasCharacterChestClaim(Account, Character, ""));
		Assert.Empty(client.GetLocalChatEventsFor("", Character));
		Assert.Empty(client.GetCharacterQuestStates(Account, " "));
		// Login is the only call the server saw, so every refusal above happened in the client.
		Assert.DoesNotContain(world.Server.Calls, c => c.Name != "login");
	}
}
