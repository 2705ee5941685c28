using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class LeaveOnlinePresence : Reducer, IReducerArgs
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;

            public LeaveOnlinePresence(string AccountName, string CharacterName)
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
            }

            public LeaveOnlinePresence()
            {
                AccountName = "";
                CharacterName = "";
            }

            string IReducerArgs.ReducerName => "leave_online_presence";
        }
    }
}
