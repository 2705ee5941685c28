/*
 * Converts SpacetimeDB character rows into Godot dictionaries, keeps a local character cache
 * matched to the server's list, and polls until a requested character deletion shows up in the
 * synced table or times out. Reflection-based _row* readers let optional row columns fall back to
 * defaults when a member is absent, and _dict* readers do the same for Godot dictionaries. It also
 * holds standalone helpers for unquoting identity and JSON strings, PKCE values, query parsing,
 * PBKDF2 password hashing, email checks, account lookup keys and reducer status. PollPendingDelete
 * expects the _pendingDelete* fields to be filled before _pendingDeleteInFlight is raised, and it
 * clears all of them when the delete resolves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using Godot;
using Godot.Collections;
using SpacetimeDB;
using SpacetimeDB.Types;

public partial class SpacetimeClient : Node
{
	/// <summary>
	/// Fixed columns are read directly. Food, facing and outfit colour columns go through the
	/// reflection readers with defaults, so a row type lacking those members still yields a
	/// complete dictionary.
	/// </summary>
	private Dictionary _buildCharacterStateDictionary(Character row)
	{
		var state = new Dictionary();
		string account = _normalizeIdentityValue(row.AccountName ?? "");
		string name = _normalizeIdentityValue(row.CharacterName ?? "");

		state["account_name"] = account;
		state["character_name"] = name;
		state["class_id"] = (int)row.ClassId;
		state["body_type_id"] = (int)row.BodyTypeId;
		state["level"] = (int)row.Level;
		state["xp_total"] = (long)row.XpTotal;
		state["fighting_level"] = (int)row.FightingLevel;
		state["fighting_xp"] = (long)row.FightingXp;
		state["floor"] = row.Floor;
		state["pos_x"] = row.PosX;
		state["pos_y"] = row.PosY;
		state["current_hp"] = row.CurrentHp;
		state["food_ends_at"] = _rowLong(row, "FoodEndsAt", 0L);
		state["food_heal_amount"] = _rowInt(row, "FoodHealAmount", 0);
		state["food_tick_interval_sec"] = _rowFloat(row, "FoodTickIntervalSec", 0.0f);
		state["food_next_tick_at"] = _rowLong(row, "FoodNextTickAt", 0L);
		state["food_last_tick_at"] = _rowLong(row, "FoodLastTickAt", 0L);
		// A blank or whitespace respawn id becomes "start_spawn"; any other value only has its
		// surrounding quotes stripped.
		state["respawn_point_id"] = string.IsNullOrWhiteSpace(row.RespawnPointId) ? "start_spawn" : _normalizeIdentityValue(row.RespawnPointId);
		state["equipped_json"] = row.EquippedJson ?? "{}";
		state["inventory_json"] = row.InventoryJson ?? "{}";
		state["facing_dir"] = _normalizeFacingDir(_rowString(row, "FacingDir", "down"));

		// These colour defaults must match the literals in the hasSavedState test below; if one
		// side changes alone, an untouched character reports saved state.
		int headR = _rowInt(row, "HeadR", 219);
		int headG = _rowInt(row, "HeadG", 184);
		int headB = _rowInt(row, "HeadB", 112);
		int headA = _rowInt(row, "HeadA", 255);
		int chestR = _rowInt(row, "ChestR", 51);
		int chestG = _rowInt(row, "ChestG", 148);
		int chestB = _rowInt(row, "ChestB", 219);
		int chestA = _rowInt(row, "ChestA", 255);
		int legsR = _rowInt(row, "LegsR", 64);
		int legsG = _rowInt(row, "LegsG", 71);
		int legsB = _rowInt(row, "LegsB", 158);
		int legsA = _rowInt(row, "LegsA", 255);
		int bootsR = _rowInt(row, "BootsR", 92);
		int bootsG = _rowInt(row, "BootsG", 56);
		int bootsB = _rowInt(row, "BootsB", 31);
		int bootsA = _rowInt(row, "BootsA", 255);
		int detailR = _rowInt(row, "DetailR", 235);
		int detailG = _rowInt(row, "DetailG", 219);
		int detailB = _rowInt(row, "DetailB", 89);
		int detailA = _rowInt(row, "DetailA", 255);

		// Colours are stored as 0–255 integers but exposed as 0–1 floats, e.g. headR 219 becomes
		// 219/255 ≈ 0.859; out-of-range values are clamped first.
		float headRNorm = _byteToNorm(headR);
		float headGNorm = _byteToNorm(headG);
		float headBNorm = _byteToNorm(headB);
		float headANorm = _byteToNorm(headA);
		float chestRNorm = _byteToNorm(chestR);
		float chestGNorm = _byteToNorm(chestG);
		float chestBNorm = _byteToNorm(chestB);
		float chestANorm = _byteToNorm(chestA);
		float legsRNorm = _byteToNorm(legsR);
		float legsGNorm = _byteToNorm(legsG);
		float legsBNorm = _byteToNorm(legsB);
		float legsANorm = _byteToNorm(legsA);
		float bootsRNorm = _byteToNorm(bootsR);
		float bootsGNorm = _byteToNorm(bootsG);
		float bootsBNorm = _byteToNorm(bootsB);
		float bootsANorm = _byteToNorm(bootsA);
		float detailRNorm = _byteToNorm(detailR);
		float detailGNorm = _byteToNorm(detailG);
		float detailBNorm = _byteToNorm(detailB);
		float detailANorm = _byteToNorm(detailA);

		state["outfit_colors"] = new Dictionary
		{
			{ "head", new Dictionary { { "r", headRNorm }, { "g", headGNorm }, { "b", headBNorm }, { "a", headANorm } } },
			{ "chest", new Dictionary { { "r", chestRNorm }, { "g", chestGNorm }, { "b", chestBNorm }, { "a", chestANorm } } },
			{ "legs", new Dictionary { { "r", legsRNorm }, { "g", legsGNorm }, { "b", legsBNorm }, { "a", legsANorm } } },
			{ "boots", new Dictionary { { "r", bootsRNorm }, { "g", bootsGNorm }, { "b", bootsBNorm }, { "a", bootsANorm } } },
			{ "detail", new Dictionary { { "r", detailRNorm }, { "g", detailGNorm }, { "b", detailBNorm }, { "a", detailANorm } } }
		};

		// True when any checked value differs from a fresh character: level above 1, any total XP,
		// non-zero floor or position, HP other than 100, active food, facing other than down, a
		// non-default colour channel, or equipped/inventory JSON other than "{}".
		bool hasSavedState =
			row.Level > 1 ||
			row.XpTotal > 0 ||
			row.Floor != 0 ||
			row.PosX != 0 ||
			row.PosY != 0 ||
			row.CurrentHp != 100 ||
			_rowLong(row, "FoodEndsAt", 0L) > 0L ||
			_rowInt(row, "FoodHealAmount", 0) > 0 ||
			!string.Equals(_normalizeFacingDir(_rowString(row, "FacingDir", "down")), "down", StringComparison.Ordinal) ||
			headR != 219 || headG != 184 || headB != 112 || headA != 255 ||
			chestR != 51 || chestG != 148 || chestB != 219 || chestA != 255 ||
			legsR != 64 || legsG != 71 || legsB != 158 || legsA != 255 ||
			bootsR != 92 || bootsG != 56 || bootsB != 31 || bootsA != 255 ||
			detailR != 235 || detailG != 219 || detailB != 89 || detailA != 255 ||
			!string.Equals(row.EquippedJson ?? "{}", "{}", StringComparison.Ordinal) ||
			!string.Equals(row.InventoryJson ?? "{}", "{}", StringComparison.Ordinal);
		state["has_saved_state"] = hasSavedState;
		return state;
	}

	/// <summary>
	/// Matches on account and name, case-insensitively after unquoting, and ignores a blank account
	/// or name. The first match gets class and body type overwritten and level reset to 1.
	/// Otherwise a new entry is appended with character_id 0 and the current Unix time as its
	/// creation time.
	/// </summary>
	private void _upsertLocalCharacterCache(string accountName, string characterName, uint classId, uint bodyTypeId = 0)
	{
		string account = _normalizeIdentityValue(accountName ?? "");
		string name = _normalizeIdentityValue(characterName ?? "");
		if (account == "" || name == "")
			return;

		for (int i = 0; i < _localCharacterCache.Count; i++)
		{
			var row = _localCharacterCache[i];
			string rowAccount = _normalizeIdentityValue(_dictString(row, "account_name"));
			string rowName = _normalizeIdentityValue(_dictString(row, "name"));
			if (string.Equals(rowAccount, account, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(rowName, name, StringComparison.OrdinalIgnoreCase))
			{
				row["class_id"] = (int)classId;
				row["class_name"] = ClassNameFromId((int)classId);
				row["body_type_id"] = (int)bodyTypeId;
				row["level"] = 1;
				return;
			}
		}

		// Uses the same keys as GetCharactersForAccountFromDbOnly, so cached and server-built
		// entries are read the same way.
		var entry = new Dictionary
		{
			{ "character_id", (ulong)0 },
			{ "account_name", account },
			{ "name", name },
			{ "class_id", (int)classId },
			{ "class_name", ClassNameFromId((int)classId) },
			{ "body_type_id", (int)bodyTypeId },
			{ "level", 1 },
			{ "created_at_unix", (ulong)DateTimeOffset.UtcNow.ToUnixTimeSeconds() }
		};
		_localCharacterCache.Add(entry);
	}

	/// <summary>
	/// Walks backwards so RemoveAt does not shift entries not yet visited, which removes every
	/// duplicate match. There is no blank-input guard, so blank arguments remove entries whose
	/// stored account and name are also blank.
	/// </summary>
	private void _removeLocalCharacterCache(string accountName, string characterName)
	{
		string account = _normalizeIdentityValue(accountName ?? "");
		string name = _normalizeIdentityValue(characterName ?? "");
		for (int i = _localCharacterCache.Count - 1; i >= 0; i--)
		{
			var row = _localCharacterCache[i];
			string rowAccount = _normalizeIdentityValue(_dictString(row, "account_name"));
			string rowName = _normalizeIdentityValue(_dictString(row, "name"));
			if (string.Equals(rowAccount, account, StringComparison.OrdinalIgnoreCase)
				&& string.Equals(rowName, name, StringComparison.OrdinalIgnoreCase))
			{
				_localCharacterCache.RemoveAt(i);
			}
		}
	}

	/// <summary>
	/// Each call checks whether the pending character is still in the server-backed table for its
	/// account. Nothing happens without an in-flight delete or a connection.
	/// </summary>
	private void PollPendingDelete()
	{
		if (!_pendingDeleteInFlight)
			return;

		if (_conn == null)
			return;

		bool stillPresent = false;
		var rows = GetCharactersForAccountFromDbOnly(_pendingDeleteAccount);
		string targetName = _normalizeIdentityValue(_pendingDeleteCharacterName);
		foreach (var row in rows)
		{
			string rowName = _normalizeIdentityValue(_dictString(row, "name"));
			if (string.Equals(rowName, targetName, StringComparison.OrdinalIgnoreCase))
			{
				stillPresent = true;
				break;
			}
		}

		// Pending state is cleared before EmitSignal, so a handler that starts another delete does
		// not have its new values wiped afterwards.
		if (!stillPresent)
		{
			string deletedName = _pendingDeleteCharacterName;
			_removeLocalCharacterCache(_pendingDeleteAccount, _pendingDeleteCharacterName);
			_pendingDeleteInFlight = false;
			_pendingDeleteAccount = "";
			_pendingDeleteCharacterName = "";
			EmitSignal(SignalName.CharacterDeleted, true, "Character deleted.", deletedName);
			return;
		}

		// After 8000 ms from _pendingDeleteStartedAtMs the delete is reported as failed, and the
		// local cache is left unchanged.
		ulong now = Godot.Time.GetTicksMsec();
		if (now - _pendingDeleteStartedAtMs > 8000)
		{
			string deletedName = _pendingDeleteCharacterName;
			_pendingDeleteInFlight = false;
			_pendingDeleteAccount = "";
			_pendingDeleteCharacterName = "";
			EmitSignal(SignalName.CharacterDeleted, false, "Delete timed out.", deletedName);
		}
	}

	/// <summary>
	/// Reads only the connection's Characters table, not the local cache, and returns an empty
	/// array without a connection or with a blank account. Rows that repeat an account|name key,
	/// ignoring case, keep only the first one the iteration yields.
	/// </summary>
	private Array<Dictionary> GetCharactersForAccountFromDbOnly(string accountName)
	{
		var result = new Array<Dictionary>();
		if (_conn == null || string.IsNullOrWhiteSpace(accountName))
			return result;

		string wantedAccount = _normalizeIdentityValue(accountName);
		var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		foreach (var character in _conn.Db.Characters.Iter())
		{
			string rowAccount = _normalizeIdentityValue(character.AccountName ?? "");
			if (!string.Equals(rowAccount, wantedAccount, StringComparison.OrdinalIgnoreCase))
				continue;
			string cleanName = _normalizeIdentityValue(character.CharacterName ?? "");
			string key = rowAccount.ToLowerInvariant() + "|" + cleanName.ToLowerInvariant();
			if (!seen.Add(key))
				continue;
			var entry = new Dictionary
			{
				{ "character_id", character.CharacterId },
				{ "account_name", rowAccount },
				{ "name", cleanName },
				{ "class_id", (int)character.ClassId },
				{ "class_name", ClassNameFromId((int)character.ClassId) },
				{ "body_type_id", (int)character.BodyTypeId },
				{ "level", (int)character.Level },
				{ "created_at_unix", character.CreatedAtUnix }
			};
			result.Add(entry);
		}

		return result;
	}

	/// <summary>
	/// A null dictionary, a missing key or a Nil value all give ""; any other value is formatted
	/// with Variant.ToString.
	/// </summary>
	private static string _dictString(Dictionary d, string key)
	{
		if (d == null || !d.ContainsKey(key))
			return "";
		var v = d[key];
		if (v.VariantType == Variant.Type.Nil)
			return "";
		return v.ToString();
	}

	/// <summary>
	/// Tries AsInt32 first, then converts through double. Convert.ToInt32 rounds half to even, so
	/// 2.5 gives 2. Any remaining failure returns fallback.
	/// </summary>
	private static int _dictInt(Dictionary d, string key, int fallback)
	{
		if (d == null || !d.ContainsKey(key))
			return fallback;
		var v = d[key];
		if (v.VariantType == Variant.Type.Nil)
			return fallback;
		try
		{
			return v.AsInt32();
		}
		catch
		{
			try { return Convert.ToInt32(v.AsDouble()); }
			catch { return fallback; }
		}
	}

	/// <summary>
	/// Values that cannot be read as a double give fallback, as do a Nil value and a missing key.
	/// </summary>
	private static float _dictFloat(Dictionary d, string key, float fallback)
	{
		if (d == null || !d.ContainsKey(key))
			return fallback;
		var v = d[key];
		if (v.VariantType == Variant.Type.Nil)
			return fallback;
		try
		{
			return (float)v.AsDouble();
		}
		catch
		{
			return fallback;
		}
	}

	/// <summary>
	/// Trims, removes one pair of surrounding double quotes and trims again, e.g. ` "Bob " `
	/// becomes `Bob`. Only one layer of quotes is removed.
	/// </summary>
	private static string _normalizeIdentityValue(string value)
	{
		string cleaned = (value ?? "").Trim();
		if (cleaned.Length >= 2 && cleaned[0] == '"' && cleaned[cleaned.Length - 1] == '"')
			cleaned = cleaned.Substring(1, cleaned.Length - 2).Trim();
		return cleaned;
	}

	/// <summary>
	/// Unlike _normalizeIdentityValue, it does not trim inside the quotes and it unescapes \" and
	/// \\, e.g. "{\"a\":1}" becomes {"a":1}.
	/// </summary>
	private static string _normalizeJsonDbString(string value)
	{
		string cleaned = (value ?? "").Trim();
		if (cleaned.Length >= 2 && cleaned[0] == '"' && cleaned[cleaned.Length - 1] == '"')
			cleaned = cleaned.Substring(1, cleaned.Length - 2);
		cleaned = cleaned.Replace("\\\"", "\"").Replace("\\\\", "\\");
		return cleaned;
	}

	/// <summary>
	/// 48 random bytes encode to exactly 64 base64url characters with no padding, which lies within
	/// the 43–128 length PKCE allows for a verifier.
	/// </summary>
	private static string GeneratePkceVerifier()
	{
		return GenerateRandomUrlSafe(48);
	}

	/// <summary>
	/// Uses the PKCE S256 method: SHA-256 over the ASCII verifier, then base64url; the 32-byte hash
	/// gives 43 characters.
	/// </summary>
	private static string GeneratePkceChallenge(string verifier)
	{
		byte[] hash = SHA256.HashData(Encoding.ASCII.GetBytes(verifier));
		return Base64UrlEncode(hash);
	}

	private static string GenerateRandomUrlSafe(int byteCount)
	{
		byte[] bytes = new byte[byteCount];
		RandomNumberGenerator.Fill(bytes);
		return Base64UrlEncode(bytes);
	}

	/// <summary>
	/// Switches standard Base64 to the URL-safe alphabet and drops '=' padding.
	/// </summary>
	private static string Base64UrlEncode(byte[] bytes)
	{
		return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
	}

	/// <summary>
	/// Keys are matched without regard to case, and a leading '?' is dropped. Parts with no '=' or
	/// an empty key are skipped, and a later duplicate key overwrites an earlier one.
	/// Uri.UnescapeDataString does not turn '+' into a space, so "?code=a%20b&amp;state=x" gives
	/// code "a b" and state "x".
	/// </summary>
	private static System.Collections.Generic.Dictionary<string, string> ParseQuery(string query)
	{
		var map = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		if (string.IsNullOrWhiteSpace(query))
			return map;

		string q = query.StartsWith("?") ? query.Substring(1) : query;
		var parts = q.Split('&', StringSplitOptions.RemoveEmptyEntries);
		foreach (string part in parts)
		{
			int idx = part.IndexOf('=');
			if (idx <= 0)
				continue;
			string key = Uri.UnescapeDataString(part.Substring(0, idx));
			string value = Uri.UnescapeDataString(part.Substring(idx + 1));
			map[key] = value;
		}
		return map;
	}

	/// <summary>
	/// Looks for a public field of that name first and tries the property only if no field exists
	/// or the field is null. A missing member, a null value or any conversion exception, such as
	/// overflow, returns fallback. The other _row* readers follow the same order and differ only in
	/// the conversion.
	/// </summary>
	private static int _rowInt(object row, string propertyName, int fallback)
	{
		if (row == null) return fallback;
		try
		{
			var t = row.GetType();
			var field = t.GetField(propertyName);
			if (field != null)
			{
				var raw = field.GetValue(row);
				if (raw != null) return Convert.ToInt32(raw);
			}
			var prop = t.GetProperty(propertyName);
			if (prop == null) return fallback;
			var value = prop.GetValue(row);
			if (value == null) return fallback;
			return Convert.ToInt32(value);
		}
		catch
		{
			return fallback;
		}
	}

	private static long _rowLong(object row, string propertyName, long fallback)
	{
		if (row == null) return fallback;
		try
		{
			var t = row.GetType();
			var field = t.GetField(propertyName);
			if (field != null)
			{
				var raw = field.GetValue(row);
				if (raw != null) return Convert.ToInt64(raw);
			}
			var prop = t.GetProperty(propertyName);
			if (prop == null) return fallback;
			var value = prop.GetValue(row);
			if (value == null) return fallback;
			return Convert.ToInt64(value);
		}
		catch
		{
			return fallback;
		}
	}

	private static float _rowFloat(object row, string propertyName, float fallback)
	{
		if (row == null) return fallback;
		try
		{
			var t = row.GetType();
			var field = t.GetField(propertyName);
			if (field != null)
			{
				var raw = field.GetValue(row);
				if (raw != null) return Convert.ToSingle(raw);
			}
			var prop = t.GetProperty(propertyName);
			if (prop == null) return fallback;
			var value = prop.GetValue(row);
			if (value == null) return fallback;
			return Convert.ToSingle(value);
		}
		catch
		{
			return fallback;
		}
	}

	/// <summary>
	/// Convert.ToBoolean accepts numbers, where non-zero is true, and the strings "true" and
	/// "false".
	/// </summary>
	private static bool _rowBool(object row, string propertyName, bool fallback)
	{
		if (row == null) return fallback;
		try
		{
			var t = row.GetType();
			var field = t.GetField(propertyName);
			if (field != null)
			{
				var raw = field.GetValue(row);
				if (raw != null) return Convert.ToBoolean(raw);
			}
			var prop = t.GetProperty(propertyName);
			if (prop == null) return fallback;
			var value = prop.GetValue(row);
			if (value == null) return fallback;
			return Convert.ToBoolean(value);
		}
		catch
		{
			return fallback;
		}
	}

	private static ulong _rowULong(object row, string propertyName, ulong fallback)
	{
		if (row == null) return fallback;
		try
		{
			var t = row.GetType();
			var field = t.GetField(propertyName);
			if (field != null)
			{
				var raw = field.GetValue(row);
				if (raw != null) return Convert.ToUInt64(raw);
			}
			var prop = t.GetProperty(propertyName);
			if (prop == null) return fallback;
			var value = prop.GetValue(row);
			if (value == null) return fallback;
			return Convert.ToUInt64(value);
		}
		catch
		{
			return fallback;
		}
	}

	/// <summary>
	/// Non-string members are returned through ToString, so an enum comes back as its name.
	/// </summary>
	private static string _rowString(object row, string propertyName, string fallback)
	{
		if (row == null) return fallback;
		try
		{
			var t = row.GetType();
			var field = t.GetField(propertyName);
			if (field != null)
			{
				var raw = field.GetValue(row);
				if (raw != null) return raw.ToString() ?? fallback;
			}
			var prop = t.GetProperty(propertyName);
			if (prop == null) return fallback;
			var value = prop.GetValue(row);
			if (value == null) return fallback;
			return value.ToString() ?? fallback;
		}
		catch
		{
			return fallback;
		}
	}

	/// <summary>
	/// Trims and lowercases, and any value other than left, right, up or down becomes "down".
	/// </summary>
	private static string _normalizeFacingDir(string value)
	{
		string d = (value ?? "").Trim().ToLowerInvariant();
		if (d == "left" || d == "right" || d == "up" || d == "down")
			return d;
		return "down";
	}

	/// <summary>
	/// Clamps before dividing, so 255 gives 1.0 and 300 also gives 1.0.
	/// </summary>
	private static float _byteToNorm(int value)
	{
		int clamped = Math.Clamp(value, 0, 255);
		return clamped / 255.0f;
	}

	/// <summary>
	/// Inverse of _byteToNorm with midpoint rounding to even, e.g. 0.5 × 255 = 127.5 gives 128. Any
	/// 0–255 value passed through _byteToNorm and back returns unchanged.
	/// </summary>
	private static int _normToByte(double value)
	{
		double clamped = Math.Clamp(value, 0.0, 1.0);
		return (int)Math.Round(clamped * 255.0);
	}

	/// <summary>
	/// 16 random bytes encode to 24 Base64 characters.
	/// </summary>
	private static string GenerateSaltBase64()
	{
		byte[] salt = new byte[16];
		RandomNumberGenerator.Fill(salt);
		return Convert.ToBase64String(salt);
	}

	/// <summary>
	/// PBKDF2 with HMAC-SHA256 gives a 32-byte key as 64 lowercase hex characters, and identical
	/// inputs always produce the same string. A null password or salt is treated as empty, and a
	/// salt that is not valid Base64 throws FormatException.
	/// </summary>
	private static string DerivePasswordHash(string password, string saltBase64, uint iterations)
	{
		byte[] salt = Convert.FromBase64String(saltBase64 ?? "");
		byte[] hash = Rfc2898DeriveBytes.Pbkdf2(
			password ?? "",
			salt,
			(int)iterations,
			HashAlgorithmName.SHA256,
			32
		);
		return Convert.ToHexString(hash).ToLowerInvariant();
	}

	private static string NormalizeEmailInput(string value)
	{
		return (value ?? "").Trim().ToLowerInvariant();
	}

	private static bool IsValidEmailInput(string email)
	{
		string cleaned = NormalizeEmailInput(email);
		if (string.IsNullOrWhiteSpace(cleaned) || cleaned.Length > 254)
			return false;

		int at = cleaned.IndexOf('@');
		if (at <= 0 || at >= cleaned.Length - 1)
			return false;

		string local = cleaned.Substring(0, at);
		string domain = cleaned.Substring(at + 1);
		if (local.Length == 0 || domain.Length == 0)
			return false;

		return domain.Contains('.');
	}

	/// <summary>
	/// Trimming and lowercasing first makes "Bob " and "bob" map to the same 64-character hex key;
	/// a blank name gives "".
	/// </summary>
	private static string BuildAccountLookupKey(string accountName)
	{
		string cleaned = (accountName ?? "").Trim().ToLowerInvariant();
		if (string.IsNullOrWhiteSpace(cleaned))
			return "";
		byte[] bytes = Encoding.UTF8.GetBytes(cleaned);
		return Convert.ToHexString(SHA256.HashData(bytes)).ToLowerInvariant();
	}

	/// <summary>
	/// Failed passes on the server's error text and OutOfEnergy gets a fixed message. Every other
	/// status counts as success with error left as "".
	/// </summary>
	private static bool IsReducerSuccess(ReducerEventContext ctx, out string error)
	{
		error = "";
		switch (ctx.Event.Status)
		{
			case SpacetimeDB.Status.Failed(var cause):
				error = cause;
				return false;
			case SpacetimeDB.Status.OutOfEnergy:
				error = "Out of energy.";
				return false;
			default:
				return true;
		}
	}

	/// <summary>
	/// Only ids 0 to 2 have names; any other id gives "Unknown".
	/// </summary>
	private static string ClassNameFromId(int classId)
	{
		return classId switch
		{
			0 => "Warrior",
			1 => "Mage",
			2 => "Hunter",
			_ => "Unknown"
		};
	}
}
