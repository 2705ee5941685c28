/*
 * Manages this Godot node's link to a SpacetimeDB database. It builds and tears down the
 * connection, pumps its traffic within per-frame time budgets, and drives account creation,
 * password login, saved-token session resume and browser-based OIDC sign-in. Both _Process and
 * _PhysicsProcess pump the connection, and _Process also retries a pending auth request, polls a
 * pending delete and schedules ping probes. Auth calls store their inputs in pending fields, then
 * either dispatch the reducer at once when connected or let the OnConnect callback dispatch it
 * after the auth tables are subscribed. ConnectToServer always calls DisconnectFromServer first,
 * which resets connection, cache, claim and session state.
 */
using Godot;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using SpacetimeDB;
using SpacetimeDB.Types;

public partial class SpacetimeClient : Node
{
	/// <summary>
	/// Trace switches read by the Trace methods; while they are false those methods return before
	/// formatting anything.
	/// </summary>
	private static readonly bool DEBUG_ONLINE_PRESENCE_TRACE = false;
	private static readonly bool DEBUG_COMBAT_TRACE = false;
	private static readonly bool DEBUG_LOGIN_BOOTSTRAP_TRACE = false;
	private const string AOI_CHUNK_INDEX_PATH = "res://RegionMaps/Chunks/chunk_index.json";
	private const int AOI_DEFAULT_REGION_SIZE_TILES = 64;
	private const float AOI_TILE_SIZE_PX = 32f;
	private bool _spatialSubscriptionApplied = false;
	/// <summary>
	/// Each time and tick pair bounds one _pumpConnectionTraffic call, which stops at whichever
	/// limit is reached first. For example, the process pair allows at most 64 ticks and starts no
	/// new tick once 2 ms have passed.
	/// </summary>
	private const double CONNECTION_PUMP_PROCESS_BUDGET_MS = 2.0;
	private const int CONNECTION_PUMP_PROCESS_MAX_TICKS = 64;
	private const double CONNECTION_PUMP_PHYSICS_BUDGET_MS = 1.5;
	private const int CONNECTION_PUMP_PHYSICS_MAX_TICKS = 48;
	private const double CONNECTION_PUMP_AFTER_PRESENCE_SEND_BUDGET_MS = 4.0;
	private const int CONNECTION_PUMP_AFTER_PRESENCE_SEND_MAX_TICKS = 128;
	private const double CONNECTION_PUMP_AFTER_CHARACTER_SAVE_BUDGET_MS = 6.0;
	private const int CONNECTION_PUMP_AFTER_CHARACTER_SAVE_MAX_TICKS = 192;
	/// <summary>
	/// A probe goes out at most once per 2 seconds of accumulated frame time. Each measured sample
	/// moves the smoothed ping 35% of the way from the previous value toward the new sample.
	/// </summary>
	private const double PING_PROBE_INTERVAL_SEC = 2.0;
	private const double PING_EMA_ALPHA = 0.35;

	/// <summary>
	/// At most one probe is in flight at a time. Its send time is in engine milliseconds, and the
	/// accumulator counts seconds since the last probe was allowed.
	/// </summary>
	private bool _pingMonitoringEnabled = false;
	private bool _pingProbeInFlight = false;
	private ulong _pingProbeSentAtMs = 0;
	private double _pingProbeAccumSec = 0.0;
	private DbConnection _conn;
	private SubscriptionHandle _authSubscription;
	private SubscriptionHandle _worldPersonalSubscription;
	private SubscriptionHandle _worldSpatialSubscription;
	private SubscriptionHandle _optionalChestClaimsSubscription;
	private SubscriptionHandle _optionalItemDefinitionsSubscription;
	private bool _connected = false;
	private const string LEGACY_TOKEN_PATH = "user://spacetimedb_auth_token.txt";
	private const string TOKEN_DIR_PATH = "user://spacetimedb_sessions";
	private const string SESSION_LOCK_DIR_PATH = "user://spacetimedb_runtime";
	private const string ACCOUNT_PATH = "user://spacetimedb_last_account.txt";
	[Export] public string AuthEndpoint = "https://auth.spacetimedb.com/oidc/auth";
	[Export] public string TokenEndpoint = "https://auth.spacetimedb.com/oidc/token";
	/// <summary>
	/// Cleared by logout and by every disconnect; HasAuthenticatedAccountSession also requires a
	/// live connection and a non-blank last login account.
	/// </summary>
	private bool _hasAuthenticatedAccountSession = false;

	/// <summary>
	/// Which auth reducer is waiting to be sent; None means _pumpPendingAuth has nothing to do.
	/// </summary>
	private enum PendingAuthAction
	{
		None,
		CreateAccount,
		Login
	}

	private PendingAuthAction _pendingAuthAction = PendingAuthAction.None;
	/// <summary>
	/// Set just before the reducer call so that neither the per-frame pump nor OnConnect sends the
	/// same request twice; _clearPendingAuth, CreateAccount and Login reset it.
	/// </summary>
	private bool _pendingAuthReducerDispatched = false;
	private uint _pendingAuthIterations = 0;
	/// <summary>
	/// Login waits for the account's salt and iteration count to reach the local AccountAuths
	/// cache. It retries every 100 ms up to 20 times, roughly two seconds plus frame granularity,
	/// before reporting "Account not found."
	/// </summary>
	private int _pendingAuthMetaRetries = 0;
	private ulong _pendingAuthRetryAtMs = 0;
	private const int AUTH_META_MAX_RETRIES = 20;
	private const ulong AUTH_META_RETRY_MS = 100;

	private bool _pendingDeleteInFlight = false;
	private ulong _pendingDeleteStartedAtMs = 0;
	private bool _characterStateSaveFlushActive = false;
	private int _characterStateSaveFlushFloor = 0;
	private int _characterStateSaveFlushPosX = 0;
	private int _characterStateSaveFlushPosY = 0;
	private bool _onlinePlayersCachePrimed = false;
	private bool _enemyInstancesCachePrimed = false;
	private bool _playerCorpsesCachePrimed = false;
	private bool _blueberryBushStatesCachePrimed = false;
	private bool _charactersCachePrimed = false;
	/// <summary>
	/// Iteration count for new accounts; Login refuses stored counts below 10000.
	/// </summary>
	private const uint PASSWORD_PBKDF2_ITERATIONS = 120000;

	public override void _Ready()
	{
		_configureAoiFromChunkIndex();
		SetProcess(true);
		SetPhysicsProcess(true);
		if (AutoConnect)
		{
			// TryResumeSavedSession runs only when auto resume is allowed. A false result (no
			// token, no account or a failed local claim) falls back to a connection with no token.
			if (!allow_saved_session_auto_resume || !TryResumeSavedSession())
			{
				ConnectToServer(ServerUri, DatabaseName, "");
			}
		}
	}

	/// <summary>
	/// Traffic is drained first so callbacks can fill caches, then auth is retried (it may now find
	/// its metadata), then the delete is polled and the ping is scheduled.
	/// </summary>
	public override void _Process(double delta)
	{
		_pumpConnectionTraffic(CONNECTION_PUMP_PROCESS_BUDGET_MS, CONNECTION_PUMP_PROCESS_MAX_TICKS);
		_pumpPendingAuth();
		PollPendingDelete();
		_updatePingProbe(delta);
	}

	public override void _PhysicsProcess(double delta)
	{
		_pumpConnectionTraffic(CONNECTION_PUMP_PHYSICS_BUDGET_MS, CONNECTION_PUMP_PHYSICS_MAX_TICKS);
	}

	/// <summary>
	/// Shared pump for process/physics frames. Stops after a time budget so small dedicated hosts
	/// cannot monopolize the game thread every frame.
	/// </summary>
	private void _pumpConnectionTraffic(double budgetMs, int maxTicks)
	{
		if (_conn == null || !_conn.IsActive)
			return;
		Stopwatch sw = Stopwatch.StartNew();
		for (int i = 0; i < maxTicks; i++)
		{
			// Rechecked on every iteration because callbacks run from FrameTick and may
			// disconnect, which nulls _conn.
			if (_conn == null || !_conn.IsActive)
				return;
			// The budget is checked only before each tick, so one slow FrameTick can overrun it;
			// the budget only prevents further ticks.
			if (sw.Elapsed.TotalMilliseconds >= budgetMs)
				return;
			_conn.FrameTick();
		}
	}

	/// <summary>
	/// True only after OnConnect has fired and while the SDK still reports the connection active.
	/// </summary>
	public bool IsConnected()
	{
		return _connected && _conn != null && _conn.IsActive;
	}

	// Toggle optional high-frequency ping probing. Call with false when leaving gameplay scenes.
	public void SetPingMonitoringEnabled(bool enabled)
	{
		_pingMonitoringEnabled = enabled;
		if (!enabled)
		{
			// Clearing the in-flight flag makes _handleClientPingResult ignore any late ClientPing
			// reply.
			_pingProbeInFlight = false;
			_pingProbeAccumSec = 0.0;
		}
	}

	// Last known round-trip latency. -1 means not measured yet.
	public int GetPingMs()
	{
		return _lastPingMs;
	}

	/// <summary>
	/// Skips when a probe is already outstanding, so samples never overlap. If the reducer call
	/// throws, the flag is cleared so the next interval can try again.
	/// </summary>
	public void SendPingProbe()
	{
		if (_conn == null || !_conn.IsActive || _pingProbeInFlight)
			return;
		try
		{
			// The timestamp is taken before the call so the sample includes the send.
			_pingProbeSentAtMs = Time.GetTicksMsec();
			_pingProbeInFlight = true;
			_conn.Reducers.ClientPing();
		}
		catch
		{
			_pingProbeInFlight = false;
		}
	}

	private void _updatePingProbe(double delta)
	{
		if (!_pingMonitoringEnabled || _conn == null || !_conn.IsActive)
			return;
		// Time keeps accumulating while a probe is outstanding, so if 2 s have passed the next
		// probe goes out on the first frame after the reply.
		_pingProbeAccumSec += delta;
		if (_pingProbeInFlight || _pingProbeAccumSec < PING_PROBE_INTERVAL_SEC)
			return;
		_pingProbeAccumSec = 0.0;
		SendPingProbe();
	}

	/// <summary>
	/// Handles the ClientPing reducer outcome. The in-flight flag is cleared even on failure, but
	/// only a successful reply updates the ping.
	/// </summary>
	private void _handleClientPingResult(ReducerEventContext ctx)
	{
		if (!_pingProbeInFlight)
			return;
		_pingProbeInFlight = false;
		if (!IsReducerSuccess(ctx, out _))
			return;
		// The subtraction is on unsigned ticks; if the send time were later than now, the wrapped
		// result would turn negative as a long and is clamped to 0.
		long rawMs = (long)(Time.GetTicksMsec() - _pingProbeSentAtMs);
		if (rawMs < 0)
			rawMs = 0;
		int sampleMs = (int)Math.Min(int.MaxValue, rawMs);
		// A value below 0 means no sample yet, so the first sample seeds the average directly.
		if (_lastPingMs < 0)
		{
			_lastPingMs = sampleMs;
			return;
		}
		// Moving average: with a previous 100 ms and a 200 ms sample, 100*0.65 + 200*0.35 = 135
		// ms.
		_lastPingMs = (int)Math.Round(_lastPingMs * (1.0 - PING_EMA_ALPHA) + sampleMs * PING_EMA_ALPHA);
	}

	public bool IsOnlinePresenceTraceEnabled()
	{
		return DEBUG_ONLINE_PRESENCE_TRACE;
	}

	/// <summary>
	/// Each line is tagged with engine ticks and the normalized active account and character; a
	/// blank stage becomes "trace".
	/// </summary>
	public void TraceOnlinePresence(string stage, string details)
	{
		if (!DEBUG_ONLINE_PRESENCE_TRACE)
			return;
		string safeStage = (stage ?? "").Trim();
		if (string.IsNullOrWhiteSpace(safeStage))
			safeStage = "trace";
		string account = _normalizeIdentityValue(_getActiveAuthAccount());
		string character = _normalizeIdentityValue(_getActiveAuthCharacterName());
		GD.Print($"[presence-trace][client][{Time.GetTicksMsec()}ms][{account}|{character}][{safeStage}] {details ?? ""}");
	}

	public bool IsCombatTraceEnabled()
	{
		return DEBUG_COMBAT_TRACE;
	}

	public void TraceCombat(string stage, string details)
	{
		if (!DEBUG_COMBAT_TRACE)
			return;

		string safeStage = (stage ?? "").Trim();
		if (string.IsNullOrWhiteSpace(safeStage))
			safeStage = "trace";

		string account = _normalizeIdentityValue(_getActiveAuthAccount());
		string character = _normalizeIdentityValue(_getActiveAuthCharacterName());
		GD.Print($"[combat-trace][client][{Time.GetTicksMsec()}ms][{account}|{character}][{safeStage}] {details ?? ""}");
	}

	private void TraceLoginBootstrap(string stage, string details)
	{
		if (!DEBUG_LOGIN_BOOTSTRAP_TRACE)
			return;
		string safeStage = (stage ?? "").Trim();
		if (string.IsNullOrWhiteSpace(safeStage))
			safeStage = "trace";
		GD.Print($"[login-bootstrap][csharp][{Time.GetTicksMsec()}ms][{safeStage}] {details ?? ""}");
	}

	public void TraceCharacterStateSave(string stage, string details)
	{
	}

	/// <summary>
	/// Logs only when the enemy cache count differs from the last logged count, so repeated polling
	/// prints nothing new.
	/// </summary>
	private void TraceLoginBootstrapEnemyCacheIfChanged()
	{
		if (!DEBUG_LOGIN_BOOTSTRAP_TRACE)
			return;
		int count = _enemyInstancesByKey.Count;
		if (count == _loginBootstrapLastEnemyCount)
			return;
		_loginBootstrapLastEnemyCount = count;
		TraceLoginBootstrap("enemy_instances_cache", $"count={count}");
	}

	/// <summary>
	/// Primes the online-player cache, then looks for a row whose normalized account and character
	/// both match, ignoring case. Returns the first match's trimmed engaged enemy key. Returns an
	/// empty string when either name is blank, no row matches or the matching row lacks that field.
	/// </summary>
	public string GetServerEngagedEnemyKeyForCharacter(string accountName, string characterName)
	{
		accountName = _normalizeIdentityValue(accountName ?? "");
		characterName = _normalizeIdentityValue(characterName ?? "");
		if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(characterName))
			return "";
		_ensureOnlinePlayersCachePrimed();
		foreach (Godot.Collections.Dictionary rowDict in _onlinePlayersByPresenceKey.Values)
		{
			if (rowDict == null || !rowDict.ContainsKey("account_name") || !rowDict.ContainsKey("character_name"))
				continue;
			string rowAccount = _normalizeIdentityValue(rowDict["account_name"].AsString());
			string rowCharacter = _normalizeIdentityValue(rowDict["character_name"].AsString());
			if (!string.Equals(rowAccount, accountName, StringComparison.OrdinalIgnoreCase) ||
				!string.Equals(rowCharacter, characterName, StringComparison.OrdinalIgnoreCase))
				continue;
			if (!rowDict.ContainsKey("engaged_enemy_key"))
				return "";
			return (rowDict["engaged_enemy_key"].AsString() ?? "").Trim();
		}
		return "";
	}

	public string GetConnectionIdentity()
	{
		return _normalizeIdentityValue(_connectionIdentity);
	}

	/// <summary>
	/// Checks only that a token is stored for the last saved account, not whether the server still
	/// accepts it.
	/// </summary>
	public bool HasSavedIdentityToken()
	{
		string account = _loadSavedAccount();
		string token = _loadSavedToken(account);
		return !string.IsNullOrWhiteSpace(token);
	}

	public bool HasAuthenticatedAccountSession()
	{
		return _hasAuthenticatedAccountSession && IsConnected() && !string.IsNullOrWhiteSpace(_lastLoginAccount);
	}

	public bool TryResumeSavedSession()
	{
		string account = _loadSavedAccount();
		string token = _loadSavedToken(account);
		// Both a saved account and its token are needed. The account is queued for
		// _tryValidatePendingSessionResume, which sends ValidateSession once OnConnect fires.
		if (string.IsNullOrWhiteSpace(token) || string.IsNullOrWhiteSpace(account))
			return false;
		// Strict mode: one account identity can bind only one local game instance.
		if (!_tryClaimLocalAuthAccount(account))
			return false;
		_pendingSessionResumeAccount = account.Trim();
		ConnectToServer(ServerUri, DatabaseName, token);
		// ConnectToServer disconnects first, which releases the claim taken above: take it again.
		_tryClaimLocalAuthAccount(account);
		return true;
	}

	public void LogoutAccount(string accountName)
	{
		// Local cleanup runs even when offline or when the Logout reducer throws, and the
		// connection itself stays open.
		string safeAccount = (accountName ?? "").Trim();
		if (_conn != null && IsConnected() && !string.IsNullOrWhiteSpace(safeAccount))
		{
			try
			{
				_conn.Reducers.Logout(safeAccount);
			}
			catch
			{
				// best-effort clear local state regardless of network reducer success
			}
		}

		_clearSavedToken(safeAccount);
		// The saved last account is cleared only if it matches the logged-out one after
		// normalization, ignoring case, so logging out some other account keeps it.
		if (string.Equals(_normalizeIdentityValue(_loadSavedAccount()), _normalizeIdentityValue(safeAccount), StringComparison.OrdinalIgnoreCase))
			_clearSavedAccount();
		_releaseLocalAuthAccountClaim(safeAccount);
		_hasAuthenticatedAccountSession = false;
		_lastLoginAccount = "";
		_pendingSessionResumeAccount = "";
	}

	/// <summary>
	/// Input problems are reported through CreateAccountResult without touching the connection.
	/// Otherwise the request is queued and either sent now or sent by OnConnect after a fresh
	/// connection. The password is trimmed, so surrounding spaces never reach the hash.
	/// </summary>
	public void CreateAccount(string accountName, string email, string password)
	{
		accountName = (accountName ?? "").Trim();
		email = NormalizeEmailInput(email);
		password = (password ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(password))
		{
			EmitSignal(SignalName.CreateAccountResult, false, "Account and password are required.");
			return;
		}
		if (string.IsNullOrWhiteSpace(email))
		{
			EmitSignal(SignalName.CreateAccountResult, false, "Email is required.");
			return;
		}
		if (!IsValidEmailInput(email))
		{
			EmitSignal(SignalName.CreateAccountResult, false, "Email address is invalid.");
			return;
		}

		_pendingAuthAction = PendingAuthAction.CreateAccount;
		_pendingAuthReducerDispatched = false;
		_pendingAuthMetaRetries = 0;
		_pendingAuthRetryAtMs = 0;
		_pendingAuthAccount = accountName;
		_pendingAuthEmail = email;
		_pendingAuthPassword = password;

		_ensureConnectedForAuth();
	}

	/// <summary>
	/// Same queueing as CreateAccount, but the reducer waits for the account's stored salt and
	/// iterations before it can be sent.
	/// </summary>
	public void Login(string accountName, string password)
	{
		accountName = (accountName ?? "").Trim();
		password = (password ?? "").Trim();
		if (string.IsNullOrWhiteSpace(accountName) || string.IsNullOrWhiteSpace(password))
		{
			EmitSignal(SignalName.LoginResult, false, "Account and password are required.");
			return;
		}

		_pendingAuthAction = PendingAuthAction.Login;
		_pendingAuthReducerDispatched = false;
		_pendingAuthMetaRetries = 0;
		_pendingAuthRetryAtMs = 0;
		_pendingAuthAccount = accountName;
		_pendingAuthPassword = password;

		_ensureConnectedForAuth();
	}

	/// <summary>
	/// Connects with the saved token without taking a local account claim or queuing session
	/// validation, unlike TryResumeSavedSession.
	/// </summary>
	public void LoginWithSavedIdentity()
	{
		string account = _loadSavedAccount();
		string token = _loadSavedToken(account);
		if (string.IsNullOrWhiteSpace(token))
		{
			EmitSignal(SignalName.LoginResult, false, "No saved login token. Create account or sign in.");
			return;
		}
		_releaseLocalAuthAccountClaim(_claimedLocalAuthAccount);
		ConnectToServer(ServerUri, DatabaseName, token);
	}

	public void CreateAccountIdentity(string clientId, string redirectUri, string scope = "openid profile email")
	{
		// Force a fresh identity request by ignoring any cached connection token.
		// Previously saved token must also be cleared, otherwise connect can reuse it implicitly.
		string previousAccount = _loadSavedAccount();
		if (!string.IsNullOrWhiteSpace(previousAccount))
			_clearSavedToken(previousAccount);
		_clearLegacySavedToken();
		_clearSavedAccount();
		// Success here only means the browser flow has started.
		EmitSignal(SignalName.CreateAccountResult, true, "Creating new account identity...");
		StartOidcAuth(clientId, redirectUri, scope, true);
	}

	public void ForgetSavedIdentity()
	{
		string account = _loadSavedAccount();
		if (!string.IsNullOrWhiteSpace(account))
			_clearSavedToken(account);
		_clearLegacySavedToken();
		_clearSavedAccount();
	}

	/// <summary>
	/// Begins an authorization-code flow with PKCE. A fresh verifier and state are kept in fields,
	/// the S256 challenge goes into the URL, and the system browser opens it. Calling this again
	/// replaces both values, so a callback from the earlier attempt then fails the state check.
	/// </summary>
	public void StartOidcAuth(string clientId, string redirectUri, string scope = "openid profile email", bool signupHint = false)
	{
		clientId = (clientId ?? "").Trim();
		redirectUri = (redirectUri ?? "").Trim();
		scope = (scope ?? "openid profile email").Trim();

		if (string.IsNullOrWhiteSpace(clientId) || string.IsNullOrWhiteSpace(redirectUri))
		{
			EmitSignal(SignalName.LoginResult, false, "Missing SpacetimeAuth client ID or redirect URI.");
			return;
		}

		_pkceVerifier = GeneratePkceVerifier();
		_pkceState = GenerateRandomUrlSafe(24);
		string challenge = GeneratePkceChallenge(_pkceVerifier);

		string authUrl =
			$"{AuthEndpoint}?response_type=code" +
			$"&client_id={Uri.EscapeDataString(clientId)}" +
			$"&redirect_uri={Uri.EscapeDataString(redirectUri)}" +
			$"&scope={Uri.EscapeDataString(scope)}" +
			$"&code_challenge={Uri.EscapeDataString(challenge)}" +
			$"&code_challenge_method=S256" +
			$"&state={Uri.EscapeDataString(_pkceState)}";
		if (signupHint)
			authUrl += "&screen_hint=signup";

		OS.ShellOpen(authUrl);
		EmitSignal(SignalName.LoginResult, true, "Browser opened. Complete auth, then paste callback URL.");
	}

	/// <summary>
	/// Being async void, callers cannot await it; the outcome arrives only as LoginResult signals
	/// or as a new connection attempt.
	/// </summary>
	public async void CompleteOidcAuthFromRedirectUrl(string callbackUrl, string clientId, string redirectUri)
	{
		clientId = (clientId ?? "").Trim();
		redirectUri = (redirectUri ?? "").Trim();
		callbackUrl = (callbackUrl ?? "").Trim();

		if (string.IsNullOrWhiteSpace(clientId) || string.IsNullOrWhiteSpace(redirectUri))
		{
			EmitSignal(SignalName.LoginResult, false, "Missing SpacetimeAuth client config.");
			return;
		}
		if (string.IsNullOrWhiteSpace(callbackUrl))
		{
			EmitSignal(SignalName.LoginResult, false, "Paste callback URL first.");
			return;
		}
		if (string.IsNullOrWhiteSpace(_pkceVerifier) || string.IsNullOrWhiteSpace(_pkceState))
		{
			EmitSignal(SignalName.LoginResult, false, "No pending auth flow. Press Log In/Create Account first.");
			return;
		}

		try
		{
			var uri = new Uri(callbackUrl);
			var query = ParseQuery(uri.Query);
			if (!query.TryGetValue("code", out string code) || string.IsNullOrWhiteSpace(code))
			{
				EmitSignal(SignalName.LoginResult, false, "No auth code found in callback URL.");
				return;
			}
			// The state must match exactly the value generated in StartOidcAuth, which rejects
			// callbacks from any other flow.
			if (!query.TryGetValue("state", out string returnedState) || !string.Equals(returnedState, _pkceState, StringComparison.Ordinal))
			{
				EmitSignal(SignalName.LoginResult, false, "Invalid state in callback URL.");
				return;
			}

			// Exchanges the code and the PKCE verifier at the token endpoint as a form post; only
			// id_token is read from the JSON reply.
			using var http = new HttpClient();
			using var form = new FormUrlEncodedContent(new Dictionary<string, string>
			{
				{ "grant_type", "authorization_code" },
				{ "code", code },
				{ "redirect_uri", redirectUri },
				{ "client_id", clientId },
				{ "code_verifier", _pkceVerifier }
			});

			using var resp = await http.PostAsync(TokenEndpoint, form);
			string raw = await resp.Content.ReadAsStringAsync();
			if (!resp.IsSuccessStatusCode)
			{
				EmitSignal(SignalName.LoginResult, false, $"Token exchange failed: {resp.StatusCode}");
				return;
			}

			using var doc = System.Text.Json.JsonDocument.Parse(raw);
			if (!doc.RootElement.TryGetProperty("id_token", out var idTokenElem))
			{
				EmitSignal(SignalName.LoginResult, false, "No id_token in token response.");
				return;
			}

			string idToken = idTokenElem.GetString() ?? "";
			if (string.IsNullOrWhiteSpace(idToken))
			{
				EmitSignal(SignalName.LoginResult, false, "Empty id_token in token response.");
				return;
			}

			// The id_token is saved as the legacy token and used as the connection token. Verifier
			// and state are cleared so the same callback cannot complete a second time.
			_saveLegacyToken(idToken);
			_pkceVerifier = "";
			_pkceState = "";
			ConnectToServer(ServerUri, DatabaseName, idToken);
		}
		catch (System.Exception ex)
		{
			EmitSignal(SignalName.LoginResult, false, "Auth completion failed: " + ex.Message);
		}
	}

	/// <summary>
	/// Drops any existing connection and its caches first. A blank uri or database name is reported
	/// through ConnectionFailed. SDK callbacks such as OnConnect run later, from FrameTick in
	/// _pumpConnectionTraffic.
	/// </summary>
	public void ConnectToServer(string serverUri, string databaseName, string authToken = "")
	{
		DisconnectFromServer();
		ServerUri = serverUri?.Trim() ?? "";
		DatabaseName = databaseName?.Trim() ?? "";

		if (string.IsNullOrEmpty(ServerUri) || string.IsNullOrEmpty(DatabaseName))
		{
			EmitSignal(SignalName.ConnectionFailed, "Missing server uri or database name.");
			return;
		}

		try
		{
			var builder = DbConnection.Builder()
				.WithUri(ServerUri)
				.WithDatabaseName(DatabaseName);

			string trimmedToken = (authToken ?? "").Trim();
			if (!string.IsNullOrEmpty(trimmedToken))
				builder = builder.WithToken(trimmedToken);

			_conn = builder
				.OnConnect((conn, identity, token) =>
				{
					_connected = true;
					_connectionIdentity = _normalizeIdentityValue(identity.ToString());
					_connectionToken = token ?? "";
					if (!string.IsNullOrWhiteSpace(_connectionToken))
					{
						string account = _resolveTokenSaveAccount();
						if (!string.IsNullOrWhiteSpace(account))
							_saveToken(account, _connectionToken);
						else
							_saveLegacyToken(_connectionToken);
					}
					// If subscribing fails, Connected is never emitted and no session resume is
					// validated; a queued auth request is still sent by the per-frame pump,
					// because _connected is already true.
					if (!SubscribeToAuthTables())
						return;
					EmitSignal(SignalName.Connected);
					_performPendingAuthReducer();
					_tryValidatePendingSessionResume();
				})
				.Build();

			// Callbacks are wired on the newly built _conn before any FrameTick can deliver
			// events.
			WireReducerCallbacks();
			WireTableCallbacks();
		}
		catch (System.Exception ex)
		{
			_connected = false;
			EmitSignal(SignalName.ConnectionFailed, ex.Message);
		}
	}

	/// <summary>
	/// Subscriptions are released before the socket closes. The finally block resets caches,
	/// connection fields, the ping flag, the local claim and session flags even when releasing
	/// throws; that error is reported through Disconnected. Pending auth fields stay intact, which
	/// CreateAccount and Login rely on because ConnectToServer calls this after they queue a
	/// request.
	/// </summary>
	public void DisconnectFromServer()
	{
		try
		{
			_releaseSubscription(ref _authSubscription);
			_releaseSubscription(ref _optionalItemDefinitionsSubscription);
			ReleaseWorldSubscriptions();
			if (_conn != null && _conn.IsActive)
				_conn.Disconnect();
		}
		catch (System.Exception ex)
		{
			EmitSignal(SignalName.Disconnected, ex.Message);
		}
		finally
		{
			_clearWorldReplicaCaches();
			_clearCharacterReplicaCaches();
			_conn = null;
			_connected = false;
			_connectionToken = "";
			_pingProbeInFlight = false;
			_releaseLocalAuthAccountClaim(_claimedLocalAuthAccount);
			_hasAuthenticatedAccountSession = false;
			_lastLoginAccount = "";
		}
	}

	/// <summary>
	/// Per-frame retry path: it waits until the client is connected and any retry time has passed.
	/// _performPendingAuthReducer then returns at once if the request was already dispatched.
	/// </summary>
	private void _pumpPendingAuth()
	{
		if (_pendingAuthAction == PendingAuthAction.None)
			return;
		if (!IsConnected())
			return;
		if (_pendingAuthRetryAtMs > 0 && Time.GetTicksMsec() < _pendingAuthRetryAtMs)
			return;

		_performPendingAuthReducer();
	}

	private void _ensureConnectedForAuth()
	{
		if (IsConnected())
		{
			_performPendingAuthReducer();
			return;
		}

		ConnectToServer(ServerUri, DatabaseName, "");
	}

	/// <summary>
	/// Sends the queued request at most once. CreateAccount hashes with a fresh salt and 120000
	/// iterations. Login first needs the stored salt and iteration count from the replicated
	/// AccountAuths table so it can derive the same hash. Only the derived hash is sent, never the
	/// password itself.
	/// </summary>
	private void _performPendingAuthReducer()
	{
		if (_conn == null || !IsConnected())
			return;
		if (_pendingAuthReducerDispatched)
			return;
		if (string.IsNullOrWhiteSpace(_pendingAuthAccount) || string.IsNullOrWhiteSpace(_pendingAuthPassword))
			return;
		if (_pendingAuthAction == PendingAuthAction.CreateAccount && string.IsNullOrWhiteSpace(_pendingAuthEmail))
			return;

		switch (_pendingAuthAction)
		{
			case PendingAuthAction.CreateAccount:
				_pendingAuthIterations = PASSWORD_PBKDF2_ITERATIONS;
				_pendingAuthSalt = GenerateSaltBase64();
				_pendingAuthPasswordHash = DerivePasswordHash(_pendingAuthPassword, _pendingAuthSalt, _pendingAuthIterations);
				// Marked before the call so that later pumps skip this request.
				_pendingAuthReducerDispatched = true;
				_conn.Reducers.CreateAccount(
					_pendingAuthAccount,
					_pendingAuthEmail,
					"",
					_pendingAuthPasswordHash,
					_pendingAuthSalt,
					_pendingAuthIterations,
					BuildAccountLookupKey(_pendingAuthAccount)
				);
				break;

			case PendingAuthAction.Login:
				var meta = GetAccountAuthMeta(_pendingAuthAccount);
				if (meta == null)
				{
					// server metadata may still be in transit as client caches fill in
					_pendingAuthMetaRetries++;
					if (_pendingAuthMetaRetries >= AUTH_META_MAX_RETRIES)
					{
						EmitSignal(SignalName.LoginResult, false, "Account not found.");
						_clearPendingAuth();
						return;
					}
					_pendingAuthRetryAtMs = Time.GetTicksMsec() + AUTH_META_RETRY_MS;
					return;
				}
				_pendingAuthSalt = meta.Value.Salt;
				_pendingAuthIterations = meta.Value.Iterations;
				// Counts below 10000 or a blank salt are refused before any hashing.
				if (_pendingAuthIterations < 10000 || string.IsNullOrWhiteSpace(_pendingAuthSalt))
				{
					EmitSignal(SignalName.LoginResult, false, "Account auth metadata invalid.");
					_clearPendingAuth();
					return;
				}
				_pendingAuthPasswordHash = DerivePasswordHash(_pendingAuthPassword, _pendingAuthSalt, _pendingAuthIterations);
				_pendingAuthReducerDispatched = true;
				_conn.Reducers.Login(
					_pendingAuthAccount,
					_pendingAuthPasswordHash,
					BuildAccountLookupKey(_pendingAuthAccount)
				);
				break;
		}
	}

	/// <summary>
	/// Scans the cached AccountAuths rows, comparing the lookup key with each row's trimmed,
	/// lower-cased key. Returns null when there is no connection, the key is blank or no row
	/// matches.
	/// </summary>
	private (string Salt, uint Iterations)? GetAccountAuthMeta(string accountName)
	{
		string key = BuildAccountLookupKey(accountName ?? "");
		if (string.IsNullOrWhiteSpace(key) || _conn == null)
			return null;
		foreach (var row in _conn.Db.AccountAuths.Iter())
		{
			string rowKey = (row.AccountLookupKey ?? "").Trim().ToLowerInvariant();
			if (string.Equals(rowKey, key, StringComparison.Ordinal))
				return (row.PasswordSalt ?? "", row.PasswordIterations);
		}
		return null;
	}

	/// <summary>
	/// Reached on a final login failure. Besides the action, it wipes the password, hash and salt
	/// held in fields.
	/// </summary>
	private void _clearPendingAuth()
	{
		_pendingAuthAction = PendingAuthAction.None;
		_pendingAuthReducerDispatched = false;
		_pendingAuthAccount = "";
		_pendingAuthEmail = "";
		_pendingAuthPassword = "";
		_pendingAuthPasswordHash = "";
		_pendingAuthSalt = "";
		_pendingAuthIterations = 0;
		_pendingAuthMetaRetries = 0;
		_pendingAuthRetryAtMs = 0;
	}

	/// <summary>
	/// Sends ValidateSession once for the account queued by TryResumeSavedSession. The field is
	/// cleared first so that later OnConnect calls do not resend it.
	/// </summary>
	private void _tryValidatePendingSessionResume()
	{
		if (_conn == null || !IsConnected())
			return;
		if (string.IsNullOrWhiteSpace(_pendingSessionResumeAccount))
			return;
		string account = _pendingSessionResumeAccount;
		_pendingSessionResumeAccount = "";
		_conn.Reducers.ValidateSession(account, BuildAccountLookupKey(account));
	}
}
