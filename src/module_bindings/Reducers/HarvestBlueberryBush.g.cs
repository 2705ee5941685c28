using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class HarvestBlueberryBush : Reducer, IReducerArgs
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "bush_key")]
            public string BushKey;

            public HarvestBlueberryBush(string AccountName, string CharacterName, string BushKey)
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.BushKey = BushKey;
            }

            public HarvestBlueberryBush()
            {
                AccountName = "";
                CharacterName = "";
                BushKey = "";
            }

            string IReducerArgs.ReducerName => "harvest_blueberry_bush";
        }
    }
}
