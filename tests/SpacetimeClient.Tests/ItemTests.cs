using System.Linq;
using SpacetimeDB.Types;

public class ItemTests
{
	private const string Account = TestWorld.Account;
	private const string Character = TestWorld.Character;

	[Fact]
	public void GroundItemsLootBagsAndDefinitionsAreRead()
	{
		using var world = new TestWorld();
		var host = world.InWorld();
		var client = host.Client;
		// Rows arrive through the subscription over later frames, so the test runs frames until
		// both ground items and both loot bags are present.
		Assert.True(host.RunUntil(() => client.GetWorldGroundItems().Count == 2 && client.GetEnemyLootBags().Count == 2));
		var bag = client.GetWorldGroundItems().Single(i => i["item_id"].AsString() == "leather_bag");
		// Bag contents come back as the stored JSON text, not as parsed rows.
		Assert.Equal("[{\"item_id\":\"apple\",\"quantity\":2}]", bag["bag_contents_json"].AsString());
		// A ground item that is not a bag still carries "[]", not an empty string.
		Assert.Equal("[]", client.GetWorldGroundItems().Single(i => i["item_id"].AsString() == "apple")["bag_contents_json"].AsString());
		// Sorting by pos_x makes the check independent of row order: 512 comes before -900.
		Assert.Equal(new[] { 512, -900 }, client.GetEnemyLootBags().OrderByDescending(b => b["pos_x"].AsInt32()).Select(b => b["pos_x"].AsInt32()));

		// The id is trimmed, so " apple " finds the "apple" definition.
		var apple = client.GetItemDefinition(" apple ");
		Assert.Equal("Apple", apple["display_name"].AsString());
		Assert.True(apple["is_food"].AsBool());
		Assert.Equal(2, apple["food_heal_amount"].AsInt32());
		Assert.False(client.GetItemDefinition("iron_sword")["is_food"].AsBool());
		// An unknown id gives an empty dictionary rather than null.
		Assert.Empty(client.GetItemDefinition("unknown_item"));
	}

	[Fact]
	public void GroundAndBagCallsReachTheServerAsGiven()
	{
		using var world = new TestWorld();
		var host = world.InWorld();
		var client = host.Client;
		// The padded id reaches the server as "apple", and empty bag contents are sent as "[]"
		// (checked below).
		Assert.True(client.DropWorldItem(Account, Character, " apple ", 2, 0, 64, 32, ""));
		Assert.True(client.MoveWorldItem(Account, Character, 1, 96, 96));
		Assert.True(client.TransferWorldGroundItemToWorldBag(Account, Character, 1, 2));
		// The padded container path " [] " is sent trimmed.
		Assert.True(client.TransferInventoryItemToWorldGroundBag(Account, Character, " [] ", 3, 1, 2));
		Assert.True(client.TransferWorldBagSlotToGround(Account, Character, 2, 0, 1, 0, 10, 20));
		Assert.True(client.TransferWorldBagSlotToInventory(Account, Character, 2, 1, 1, "[\"bag\"]", 4));
		Assert.True(client.MoveWorldBagSlotItem(Account, Character, 2, 0, 5, 1));
		// Whitespace-only loot JSON is sent as "[]".
		Assert.True(client.UpdateEnemyLootBagContents(Account, Character, 1, " "));
		Assert.True(client.RemoveEnemyLootBag(Account, Character, 2));
		// The mark is taken just before the pickup, so WaitForSignal only matches a signal raised
		// after it.
		int mark = host.Signals.Count;
		Assert.True(client.PickupWorldItem(Account, Character, 1));
		Assert.Equal(new object[] { Account, Character }, host.WaitForSignal("CharacterStateDirty", mark));

		// CallsOf runs frames until a call of that type arrives; Single then also proves it was
		// sent exactly once.
		var drop = world.CallsOf<Reducer.DropWorldItem>(host).Single();
		Assert.Equal(("apple", 2, 64, 32, "[]"), (drop.ItemId, drop.Quantity, drop.PosX, drop.PosY, drop.BagContentsJson));
		Assert.Equal((96, 96), world.CallsOf<Reducer.MoveWorldItem>(host).Select(c => (c.PosX, c.PosY)).Single());
		Assert.Equal((1UL, 2UL), world.CallsOf<Reducer.TransferWorldGroundItemToWorldBag>(host).Select(c => (c.SourceWorldItemId, c.TargetBagWorldItemId)).Single());
		Assert.Equal(("[]", 3), world.CallsOf<Reducer.TransferInventoryItemToWorldGroundBag>(host).Select(c => (c.SourceContainerPathJson, c.SourceSlotIndex)).Single());
		Assert.Equal((10, 20), world.CallsOf<Reducer.TransferWorldBagSlotToGround>(host).Select(c => (c.PosX, c.PosY)).Single());
		Assert.Equal(("[\"bag\"]", 4), world.CallsOf<Reducer.TransferWorldBagSlotToInventory>(host).Select(c => (c.TargetContainerPathJson, c.TargetSlotIndex)).Single());
		Assert.Equal(5, world.CallsOf<Reducer.MoveWorldBagSlotItem>(host).Single().TargetSlotIndex);
		Assert.Equal("[]", world.CallsOf<Reducer.UpdateEnemyLootBagContents>(host).Single().LootJson);
		Assert.Equal(2UL, world.CallsOf<Reducer.RemoveEnemyLootBag>(host).Single().LootBagId);
		Assert.Equal(1UL, world.CallsOf<Reducer.PickupWorldItem>(host).Single().WorldItemId);
	}

	[Fact]
	public void InventoryCallsMarkTheCharacterDirtyAndFoodReplicates()
	{
		using var world = new TestWorld();
		var host = world.LoggedIn();
		var client = host.Client;
		int mark = host.Signals.Count;
		Assert.True(client.EquipCharacterItem(Account, Character, "iron_sword", "weapon", 1));
		Assert.True(client.UnequipCharacterItem(Account, Character, "weapon"));
		// An empty source path is sent as "[]", as checked below.
		Assert.True(client.MoveCharacterInventoryItem(Account, Character, "", 0, "[\"bag\"]", 2, 1));
		Assert.True(client.DropCharacterInventoryItem(Account, Character, "", 1, 1, 0, 5, 6));
		Assert.True(client.MutateCharacterInventory(Account, Character, "", "[{\"item_id\":\"apple\"}]"));
		// Each of the five calls raises one CharacterStateDirty, possibly on a later frame.
		Assert.True(host.RunUntil(() => host.Signals.Skip(mark).Count(s => s.Name == "CharacterStateDirty") == 5));
		Assert.All(host.Signals.Skip(mark).Where(s => s.Name == "CharacterStateDirty"), s => Assert.Equal(new object[] { Account, Character }, s.Args));
		Assert.Equal("[]", world.CallsOf<Reducer.MoveCharacterInventoryItem>(host).Single().SourceContainerPathJson);
		Assert.Equal((5, 6), world.CallsOf<Reducer.DropCharacterInventoryItem>(host).Select(c => (c.PosX, c.PosY)).Single());
		Assert.Equal("[]", world.CallsOf<Reducer.MutateCharacterInventory>(host).Single().RemoveItemsJson);

		mark = host.Signals.Count;
		Assert.True(client.ConsumeCharacterFood(Account, Character, "", 3));
		// Args[1] of CharacterStateReplicated is the character name.
		Assert.Equal(Character, host.WaitForSignal("CharacterStateReplicated", mark)[1]);
		Assert.Equal(3, world.CallsOf<Reducer.ConsumeCharacterFood>(host).Single().SourceSlotIndex);
	}

	[Fact]
	public void ItemCallChecksAnswerFalse()
	{
		using var world = new TestWorld();
		var host = world.LoggedIn();
		var client = host.Client;
		// Each call here differs from an accepted call in one argument: a blank name, a zero id, a
		// negative slot or a zero count.
		Assert.False(client.DropWorldItem(Account, Character, " ", 1, 0, 0, 0));
		Assert.False(client.PickupWorldItem(Account, Character, 0));
		Assert.False(client.MoveWorldItem("", Character, 1, 0, 0));
		Assert.False(client.TransferWorldGroundItemToWorldBag(Account, Character, 1, 0));
		Assert.False(client.TransferInventoryItemToWorldGroundBag(Account, Character, "[]", -1, 1, 2));
		Assert.False(client.TransferWorldBagSlotToGround(Account, Character, 2, 0, 0, 0, 0, 0));
		Assert.False(client.TransferWorldBagSlotToInventory(Account, Character, 2, 0, 1, "[]", -1));
		Assert.False(client.MoveWorldBagSlotItem(Account, " ", 2, 0, 1, 1));
		Assert.False(client.UpdateEnemyLootBagContents(Account, Character, 0, "[]"));
		Assert.False(client.RemoveEnemyLootBag(Account, "", 1));
		Assert.False(client.EquipCharacterItem(Account, Character, "", "weapon"));
		Assert.False(client.UnequipCharacterItem(Account, Character, " "));
		Assert.False(client.MoveCharacterInventoryItem(Account, Character, "[]", 0, "[]", 1, 0));
		Assert.False(client.DropCharacterInventoryItem(Account, Character, "[]", -1, 1, 0, 0, 0));
		Assert.False(client.MutateCharacterInventory("", Character, "[]", "[]"));
		Assert.False(client.ConsumeCharacterFood(Account, Character, "[]", -1));
		// Once disconnected, even valid calls answer false and definitions read empty.
		client.DisconnectFromServer();
		Assert.False(client.PickupWorldItem(Account, Character, 1));
		Assert.False(client.EquipCharacterItem(Account, Character, "iron_sword", "weapon"));
		Assert.Empty(client.GetItemDefinition("apple"));
		// None of the refused calls reached the server; only the login did.
		Assert.DoesNotContain(world.Server.Calls, c => c.Name != "login");
	}
}
