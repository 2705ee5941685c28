using System.Linq;

public class AccountTests
{
	[Fact]
	public void NewAccountIsCreatedThenLogsIn()
	{
		using var world = new TestWorld();
		var host = world.NewHost();
		int mark = host.Signals.Count;
		host.Client.CreateAccount("newbie", "Newbie@Example.com ", "s3cret-pass");
		Assert.Equal(new object[] { true, "Account created. You can log in now." }, host.WaitForSignal("CreateAccountResult", mark));
		var account = world.Server.Rows<SpacetimeDB.Types.Account>("accounts").Single(a => a.AccountName == "newbie");
		Assert.Equal("newbie@example.com", account.Email);
		Assert.Equal("", world.CallsOf<SpacetimeDB.Types.Reducer.CreateAccount>(host).Single().PasswordPlain);

		mark = host.Signals.Count;
		host.Client.Login("newbie", "s3cret-pass");
		Assert.Equal(new object[] { true, "Login successful." }, host.WaitForSignal("LoginResult", mark));
		Assert.Equal("newbie", host.Client.GetLastLoginAccount());
		Assert.True(host.Client.HasAuthenticatedAccountSession());
		Assert.True(host.Client.HasSavedIdentityToken());
	}

	[Fact]
	public void LoginRefusesWrongPasswordAndUnknownAccount()
	{
		using var world = new TestWorld();
		var host = world.NewHost();
		int mark = host.Signals.Count;
		host.Client.Login(TestWorld.Account, "wrong-password");
		Assert.Equal(new object[] { false, "Invalid credentials." }, host.WaitForSignal("LoginResult", mark));
		Assert.False(host.Client.HasAuthenticatedAccountSession());

		mark = host.Signals.Count;
		host.Client.Login("nobody", "whatever");
		Assert.Equal(new object[] { false, "Account not found." }, host.WaitForSignal("LoginResult", mark));
	}

	[Fact]
	public void TakenAccountNameIsRefused()
	{
		using var world = new TestWorld();
		var host = world.NewHost();
		int mark = host.Signals.Count;
		host.Client.CreateAccount(TestWorld.Account, "other@example.com", "another-pass");
		Assert.Equal(new object[] { false, "Account already exists." }, host.WaitForSignal("CreateAccountResult", mark));
	}

	[Fact]
	public void InputChecksAnswerWithoutCallingTheServer()
	{
		using var world = new TestWorld();
		var host = world.NewHost();
		var client = host.Client;
		int mark = host.Signals.Count;
		client.CreateAccount(" ", "a@b.co", "pw");
		client.CreateAccount("someone", "a@b.co", "");
		client.CreateAccount("someone", " ", "pw");
		client.CreateAccount("someone", "not-an-email", "pw");
		client.CreateAccount("someone", "a@nodot", "pw");
		client.Login("", "pw");
		client.Login("someone", " ");
		Assert.Equal(new[]
		{
			"CreateAccountResult False Account and password are required.",
			"CreateAccountResult False Account and password are required.",
			"CreateAccountResult False Email is required.",
			"CreateAccountResult False Email address is invalid.",
			"CreateAccountResult False Email address is invalid.",
			"LoginResult False Account and password are required.",
			"LoginResult False Account and password are required.",
		}, host.Signals.Skip(mark).Select(s => s.Name + " " + string.Join(" ", s.Args)));
		Assert.Empty(world.Server.Calls);
	}

	[Fact]
	public void SavedSessionResumesInAFreshClientUntilLogout()
	{
		using var world = new TestWorld();
		var first = world.LoggedIn();
		string identity = first.Client.GetConnectionIdentity();
		first.Client.DisconnectFromServer();

		var second = world.NewHost(connect: false);
		Assert.False(world.NewHost(connect: false).Client.TryResumeSavedSession());
		Assert.Equal(new object[] { true, "Session resumed." }, second.WaitForSignal("LoginResult", 0));
		Assert.True(second.Client.HasAuthenticatedAccountSession());
		Assert.Equal(identity, second.Client.GetConnectionIdentity());
		Assert.Equal(TestWorld.Account, second.Client.GetLastLoginAccount());

		second.Client.LogoutAccount(TestWorld.Account);
		Assert.False(second.Client.HasSavedIdentityToken());
		Assert.False(second.Client.TryResumeSavedSession());
		Assert.Single(world.CallsOf<SpacetimeDB.Types.Reducer.Logout>(second));
		Assert.True(second.RunUntil(() => world.Server.Rows<SpacetimeDB.Types.AccountSession>("account_sessions").Count == 0));
	}

	[Fact]
	public void SecondInstanceCannotClaimAnAccountTheFirstHolds()
	{
		using var world = new TestWorld();
		var first = world.LoggedIn();
		Assert.True(first.Client.HasSavedIdentityToken());

		var second = world.NewHost(connect: false);
		Assert.False(second.Client.TryResumeSavedSession());
		Assert.True(first.Client.HasAuthenticatedAccountSession());
	}

	[Fact]
	public void LoginElsewhereInvalidatesTheFirstSession()
	{
		using var world = new TestWorld();
		var first = world.LoggedIn();
		first.Client.ForgetSavedIdentity();
		var second = world.NewHost();
		int secondMark = second.Signals.Count;
		second.Client.Login(TestWorld.Account, TestWorld.Password);
		Assert.Equal(new object[] { true, "Login successful." }, second.WaitForSignal("LoginResult", secondMark));

		int mark = first.Signals.Count;
		Assert.True(first.Client.EnterWorld(TestWorld.Account, TestWorld.Character));
		Assert.Equal(new object[] { "session ownership mismatch" }, first.WaitForSignal("AuthSessionInvalidated", mark));
		Assert.False(first.Client.HasAuthenticatedAccountSession());
	}
}
