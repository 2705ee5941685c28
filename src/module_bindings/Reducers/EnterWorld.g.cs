using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class EnterWorld : Reducer, IReducerArgs
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;

            public EnterWorld(string AccountName, string CharacterName)
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
            }

            public EnterWorld()
            {
                AccountName = "";
                CharacterName = "";
            }

            string IReducerArgs.ReducerName => "enter_world";
        }
    }
}
