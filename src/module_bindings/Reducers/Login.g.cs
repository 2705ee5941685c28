using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class Login : Reducer, IReducerArgs
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "password_hash")]
            public string PasswordHash;
            [DataMember(Name = "account_lookup_key")]
            public string AccountLookupKey;

            public Login(string AccountName, string PasswordHash, string AccountLookupKey)
            {
                this.AccountName = AccountName;
                this.PasswordHash = PasswordHash;
                this.AccountLookupKey = AccountLookupKey;
            }

            public Login()
            {
                AccountName = "";
                PasswordHash = "";
                AccountLookupKey = "";
            }

            string IReducerArgs.ReducerName => "login";
        }
    }
}
