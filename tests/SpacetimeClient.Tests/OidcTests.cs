/*
 * Drives the client's browser sign-in against the test server's OIDC endpoints. StartOidcAuth
 * opens an authorize URL. FollowOpenedUrl fetches that URL without following redirects to get the
 * callback URL the browser would be sent to. Complete hands that URL back to the client and waits
 * for the signal that answers it. The tests check that a successful exchange reconnects under an
 * identity derived from the saved token, that a changed state or a reused code is refused, and
 * that bad input gets the expected message for each call, in call order.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Godot;

public class OidcTests
{
	private const string ClientId = "rpg-client";
	private const string RedirectUri = "http://127.0.0.1:8765/callback";

	/// <summary>
	/// NewHost connects by default, so the client is already connected under its first identity
	/// before any sign-in starts.
	/// </summary>
	private static HostScene NewHost(TestWorld world)
	{
		var host = world.NewHost();
		host.Client.AuthEndpoint = world.Server.Url + "/oidc/auth";
		host.Client.TokenEndpoint = world.Server.Url + "/oidc/token";
		return host;
	}

	/// <summary>Follows the URL the client opened, as the browser would, and returns the redirect location.</summary>
	private static string FollowOpenedUrl()
	{
		// The last URL recorded as opened by the client is the authorize URL from the most recent
		// start.
		string url = OS.ShellOpenedUrls.Last();
		// Redirects are turned off so the 302 can be asserted and its Location returned unfetched.
		// That Location is the callback URL carrying code and state.
		using var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
		using var response = Task.Run(() => http.GetAsync(url)).GetAwaiter().GetResult();
		Assert.Equal(302, (int)response.StatusCode);
		return response.Headers.Location.ToString();
	}

	/// <summary>The arguments of the LoginResult or Connected (none) that answers the callback.</summary>
	private static object[] Complete(HostScene host, string callbackUrl)
	{
		// Signals raised before this mark are skipped, so an answer to an earlier callback can't
		// satisfy the wait.
		int mark = host.Signals.Count;
		host.Client.CompleteOidcAuthFromRedirectUrl(callbackUrl, ClientId, RedirectUri);
		// Success answers with Connected and no arguments. Refusals answer with LoginResult
		// (false, message), so callers can tell them apart by the returned array.
		Assert.True(host.RunUntil(() => host.Signals.Skip(mark).Any(s => s.Name is "LoginResult" or "Connected")));
		return host.Signals.Skip(mark).First(s => s.Name is "LoginResult" or "Connected").Args;
	}

	[Fact]
	public void SignInExchangesTheCodeAndConnectsWithTheIdToken()
	{
		using var world = new TestWorld();
		var host = NewHost(world);
		// Kept so the test can show that the sign-in replaced this identity.
		string firstIdentity = host.Client.GetConnectionIdentity();
		int mark = host.Signals.Count;
		host.Client.StartOidcAuth(ClientId, RedirectUri);
		Assert.Equal(new object[] { true, "Browser opened. Complete auth, then paste callback URL." }, host.Signals[mark].Args);

		Assert.Empty(Complete(host, FollowOpenedUrl()));
		Assert.True(host.RunUntil(host.Client.IsConnected));
		string savedToken = File.ReadAllText(ProjectSettings.GlobalizePath("user://spacetimedb_auth_token.txt"));
		string tokenIdentity = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(savedToken))).ToLowerInvariant();
		Assert.Equal(tokenIdentity, host.Client.GetConnectionIdentity());
		Assert.NotEqual(firstIdentity, tokenIdentity);
	}

	[Fact]
	public void CallbackWithAnotherStateOrAUsedCodeIsRefused()
	{
		using var world = new TestWorld();
		var host = NewHost(world);
		host.Client.StartOidcAuth(ClientId, RedirectUri);
		string firstCallback = FollowOpenedUrl();
		// Prefixing the state value with x makes it mismatch. The next call succeeding with the
		// untouched URL shows the refusal left the pending flow in place.
		Assert.Equal(new object[] { false, "Invalid state in callback URL." }, Complete(host, firstCallback.Replace("state=", "state=x")));
		Assert.Empty(Complete(host, firstCallback));

		// The assertion below requires that starting account creation leaves no saved identity
		// token, even after the successful sign-in above.
		host.Client.CreateAccountIdentity(ClientId, RedirectUri);
		Assert.Contains("screen_hint=signup", OS.ShellOpenedUrls.Last());
		Assert.False(host.Client.HasSavedIdentityToken());
		var newState = new Uri(FollowOpenedUrl()).Query.Split('&').Single(p => p.StartsWith("state="));
		// Pairs the first flow's code with the new flow's state, so the state check passes. The
		// refusal then has to come from the token endpoint rejecting a code that was already
		// exchanged.
		string usedCode = firstCallback.Split('?')[0] + "?" + new Uri(firstCallback).Query.TrimStart('?').Split('&').Single(p => p.StartsWith("code=")) + "&" + newState;
		Assert.Equal(new object[] { false, "Token exchange failed: BadRequest" }, Complete(host, usedCode));
	}

	[Fact]
	public void InputChecksAnswerWithoutAnExchange()
	{
		using var world = new TestWorld();
		var host = NewHost(world);
		var client = host.Client;
		int mark = host.Signals.Count;
		// A whitespace-only client ID counts as missing.
		client.StartOidcAuth(" ", RedirectUri);
		client.StartOidcAuth(ClientId, "");
		// An empty client ID on completion is reported as missing config rather than as a missing
		// ID.
		client.CompleteOidcAuthFromRedirectUrl(RedirectUri + "?code=c&state=s", "", RedirectUri);
		client.CompleteOidcAuthFromRedirectUrl(" ", ClientId, RedirectUri);
		// A well-formed callback is still refused because neither start above created a pending
		// flow.
		client.CompleteOidcAuthFromRedirectUrl(RedirectUri + "?code=c&state=s", ClientId, RedirectUri);
		client.StartOidcAuth(ClientId, RedirectUri);
		// With a flow pending, a callback without a code is refused before any exchange.
		client.CompleteOidcAuthFromRedirectUrl(RedirectUri + "?state=s", ClientId, RedirectUri);
		Assert.Equal(new[]
		{
			"Missing SpacetimeAuth client ID or redirect URI.",
			"Missing SpacetimeAuth client ID or redirect URI.",
			"Missing SpacetimeAuth client config.",
			"Paste callback URL first.",
			"No pending auth flow. Press Log In/Create Account first.",
			"Browser opened. Complete auth, then paste callback URL.",
			"No auth code found in callback URL.",
		}, host.Signals.Skip(mark).Select(s => (string)s.Args[1]));
	}
}
