// Stand-in for the game's SpacetimeDB module (its server-side reducers), which is not in this
// project: only the few effects a client job reads back (issues 4, 6 and 7). Every other reducer
// is committed with no change, apart from the session check on reducers that name an account.
// Each effect returns "" when committed, else the failure text (and then changes nothing).
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using SpacetimeDB.Types;

namespace SpacetimeStandIn;

internal sealed class Module
{
    private readonly Database db;
    private ulong nextCombatEventId = 1;

    public Module(Database db) => this.db = db;

    public string Run(object args, string caller, Transaction tx)
    {
        if (args is not (Reducer.CreateAccount or Reducer.Login or Reducer.ValidateSession or Reducer.Logout or Reducer.ClientPing)
            && FirstArgumentIsAccountName(args))
        {
            string sessionError = CheckSession((string)args.GetType().GetField("AccountName").GetValue(args), caller);
            if (sessionError != "")
                return sessionError;
        }
        return args switch
        {
            Reducer.CreateAccount a => CreateAccount(a, tx),
            Reducer.Login a => Login(a, caller, tx),
            Reducer.ValidateSession a => ValidateSession(a, caller, tx),
            Reducer.Logout a => Logout(a, caller, tx),
            Reducer.CreateCharacter a => CreateCharacter(a, tx),
            Reducer.DeleteCharacter a => DeleteCharacter(a, tx),
            Reducer.SaveCharacterState a => SaveCharacterState(a, tx),
            Reducer.UpsertOnlinePresence a => UpsertOnlinePresence(a, tx),
            Reducer.LeaveOnlinePresence a => LeaveOnlinePresence(a, tx),
            Reducer.SetPlayerCombatTarget a => SetEngagedEnemy(a.AccountName, a.CharacterName, a.EnemyKey, tx),
            Reducer.ClearPlayerCombatTarget a => SetEngagedEnemy(a.AccountName, a.CharacterName, "", tx),
            Reducer.AttackEnemy a => AttackEnemy(a, tx),
            _ => ""
        };
    }

    // ---- accounts (issue 4) ----

    private string CreateAccount(Reducer.CreateAccount a, Transaction tx)
    {
        if (FindAccount(a.AccountName) != null || db.Rows<AccountAuth>("account_auths").Any(r => r.AccountLookupKey == a.AccountLookupKey))
            return "Account already exists.";
        tx.Insert("accounts", new Account
        {
            AccountName = a.AccountName,
            Email = a.Email,
            PasswordHash = a.PasswordHash,
            PasswordSalt = a.PasswordSalt,
            PasswordIterations = a.PasswordIterations,
            CreatedAtUnix = Now()
        });
        tx.Insert("account_auths", new AccountAuth
        {
            AccountLookupKey = a.AccountLookupKey,
            PasswordSalt = a.PasswordSalt,
            PasswordIterations = a.PasswordIterations,
            UpdatedAtUnix = Now()
        });
        return "";
    }

    private string Login(Reducer.Login a, string caller, Transaction tx)
    {
        var account = db.Rows<Account>("accounts").FirstOrDefault(r => LookupKey(r.AccountName) == a.AccountLookupKey);
        bool ok = account != null && account.PasswordHash == a.PasswordHash;
        WriteLoginResult(caller, a.AccountLookupKey, ok, "Invalid credentials.", tx);
        if (ok)
        {
            tx.Update("account_sessions", FindSession(account.AccountName), new AccountSession
            {
                AccountName = account.AccountName,
                SessionToken = RandomHex(),
                SenderIdentity = caller,
                UpdatedAtUnix = Now()
            });
        }
        return "";
    }

    private string ValidateSession(Reducer.ValidateSession a, string caller, Transaction tx)
    {
        bool ok = FindSession(a.AccountName)?.SenderIdentity == caller;
        WriteLoginResult(caller, a.AccountLookupKey, ok, "Session expired. Please log in again.", tx);
        return "";
    }

    private string Logout(Reducer.Logout a, string caller, Transaction tx)
    {
        var session = FindSession(a.AccountName);
        if (session != null && session.SenderIdentity == caller)
            tx.Delete("account_sessions", session);
        return "";
    }

    /// <summary>Upserts the login_results row the client reads back (attempt key = caller|lookup key).</summary>
    private void WriteLoginResult(string caller, string lookupKey, bool ok, string failure, Transaction tx)
    {
        string attemptKey = caller + "|" + lookupKey;
        tx.Update("login_results", db.Rows<LoginResultRow>("login_results").FirstOrDefault(r => r.AttemptKey == attemptKey), new LoginResultRow
        {
            AttemptKey = attemptKey,
            SenderIdentity = caller,
            AccountLookupKey = lookupKey,
            Status = ok ? "success" : "invalid",
            Message = ok ? "" : failure,
            UpdatedAtUnix = Now()
        });
    }

    /// <summary>Reducers whose first argument is the account name need that account's session, held by the caller.</summary>
    private string CheckSession(string accountName, string caller)
    {
        var session = FindSession(accountName);
        if (session == null)
            return "not logged in";
        return session.SenderIdentity == caller ? "" : "session ownership mismatch";
    }

    private static bool FirstArgumentIsAccountName(object args) =>
        args.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(f => f.MetadataToken).FirstOrDefault()?.Name == "AccountName";

    // ---- characters (issue 6) ----

    private string CreateCharacter(Reducer.CreateCharacter a, Transaction tx)
    {
        if (FindCharacter(a.AccountName, a.CharacterName) != null)
            return "Character already exists.";
        var characters = db.Rows<Character>("characters");
        tx.Insert("characters", new Character
        {
            CharacterId = characters.Select(r => r.CharacterId).DefaultIfEmpty(0UL).Max() + 1,
            AccountName = a.AccountName,
            CharacterName = a.CharacterName,
            ClassId = a.ClassId,
            BodyTypeId = a.BodyTypeId,
            Level = 1,
            CurrentHp = 100,
            FacingDir = "down",
            // the outfit colours SpacetimeClient treats as defaults (_buildCharacterStateDictionary)
            HeadR = 219, HeadG = 184, HeadB = 112, HeadA = 255,
            ChestR = 51, ChestG = 148, ChestB = 219, ChestA = 255,
            LegsR = 64, LegsG = 71, LegsB = 158, LegsA = 255,
            BootsR = 92, BootsG = 56, BootsB = 31, BootsA = 255,
            DetailR = 235, DetailG = 219, DetailB = 89, DetailA = 255,
            EquippedJson = "{}",
            InventoryJson = "{}",
            CreatedAtUnix = Now()
        });
        return "";
    }

    private string DeleteCharacter(Reducer.DeleteCharacter a, Transaction tx)
    {
        var row = FindCharacter(a.AccountName, a.CharacterName);
        if (row != null)
            tx.Delete("characters", row);
        return "";
    }

    private string SaveCharacterState(Reducer.SaveCharacterState a, Transaction tx)
    {
        var row = FindCharacter(a.AccountName, a.CharacterName);
        if (row == null)
            return "";
        // Every argument but the two names is a column of the same name (Level, Floor, PosX, HeadR, FacingDir, ...).
        var saved = Database.Copy(row);
        foreach (var argument in typeof(Reducer.SaveCharacterState).GetFields())
        {
            if (argument.Name is "AccountName" or "CharacterName")
                continue;
            var column = typeof(Character).GetField(argument.Name);
            column.SetValue(saved, Convert.ChangeType(argument.GetValue(a), column.FieldType));
        }
        tx.Update("characters", row, saved);
        return "";
    }

    // ---- online presence and combat (issue 7) ----

    private string UpsertOnlinePresence(Reducer.UpsertOnlinePresence a, Transaction tx)
    {
        string key = PresenceKey(a.AccountName, a.CharacterName);
        var old = FindPresence(key);
        var row = old == null ? new OnlinePlayer { PresenceKey = key } : Database.Copy(old);
        row.AccountName = a.AccountName;
        row.CharacterName = a.CharacterName;
        row.Floor = a.Floor;
        row.PosX = a.PosX;
        row.PosY = a.PosY;
        row.FacingDir = a.FacingDir;
        row.IsMoving = a.IsMoving;
        row.VelX = a.VelX;
        row.VelY = a.VelY;
        row.UpdatedAtUnix = Now();
        tx.Update("online_players", old, row);
        return "";
    }

    private string LeaveOnlinePresence(Reducer.LeaveOnlinePresence a, Transaction tx)
    {
        var row = FindPresence(PresenceKey(a.AccountName, a.CharacterName));
        if (row != null)
            tx.Delete("online_players", row);
        return "";
    }

    private string SetEngagedEnemy(string accountName, string characterName, string enemyKey, Transaction tx)
    {
        var old = FindPresence(PresenceKey(accountName, characterName));
        if (old == null)
            return "";
        var row = Database.Copy(old);
        row.EngagedEnemyKey = enemyKey;
        tx.Update("online_players", old, row);
        return "";
    }

    private string AttackEnemy(Reducer.AttackEnemy a, Transaction tx)
    {
        string key = PresenceKey(a.AccountName, a.CharacterName);
        var old = FindPresence(key);
        if (old != null)
        {
            var row = Database.Copy(old);
            row.EngagedEnemyKey = a.EnemyKey;
            row.LastPlayerAttackUnixMs = Math.Max(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), old.LastPlayerAttackUnixMs + 1);
            tx.Update("online_players", old, row);
        }
        var enemy = db.Rows<EnemyInstance>("enemy_instances").FirstOrDefault(r => r.EnemyKey == a.EnemyKey);
        tx.Insert("combat_visual_events", new CombatVisualEvent
        {
            EventId = nextCombatEventId++,
            RecipientPresenceKey = key,
            EventKind = "attack",
            ResultType = "hit",
            IsSelfEvent = true,
            FlowKind = "melee",
            EnemyKey = a.EnemyKey,
            Floor = enemy?.Floor ?? old?.Floor ?? 0,
            PosX = enemy?.PosX ?? old?.PosX ?? 0f,
            PosY = enemy?.PosY ?? old?.PosY ?? 0f,
            AttackerPosX = old?.PosX ?? 0f,
            AttackerPosY = old?.PosY ?? 0f,
            CreatedAtUnix = Now()
        });
        return "";
    }

    // ---- lookups ----

    private static bool SameName(string a, string b) => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

    private Account FindAccount(string name) => db.Rows<Account>("accounts").FirstOrDefault(r => SameName(r.AccountName, name));

    private AccountSession FindSession(string accountName) =>
        db.Rows<AccountSession>("account_sessions").FirstOrDefault(r => SameName(r.AccountName, accountName));

    private Character FindCharacter(string accountName, string characterName) =>
        db.Rows<Character>("characters").FirstOrDefault(r => SameName(r.AccountName, accountName) && SameName(r.CharacterName, characterName));

    private OnlinePlayer FindPresence(string key) => db.Rows<OnlinePlayer>("online_players").FirstOrDefault(r => r.PresenceKey == key);

    /// <summary>As SpacetimeClient._buildPresenceKey: lower(account) + "|" + lower(character).</summary>
    private static string PresenceKey(string accountName, string characterName) =>
        accountName.Trim().ToLowerInvariant() + "|" + characterName.Trim().ToLowerInvariant();

    /// <summary>As SpacetimeClient.BuildAccountLookupKey: hex SHA-256 of the trimmed lower-case name.</summary>
    private static string LookupKey(string accountName) =>
        Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(accountName.Trim().ToLowerInvariant()))).ToLowerInvariant();

    private static ulong Now() => (ulong)DateTimeOffset.UtcNow.ToUnixTimeSeconds();

    private static string RandomHex() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
}
