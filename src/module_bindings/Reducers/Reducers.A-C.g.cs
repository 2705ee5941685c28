#nullable enable

using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    /// <summary>
    /// Base class representing a reducer. Every reducer is a partial class that extends this type.
    /// This allows matching and parsing any reducer as this common type using pattern matching in C#.
    /// This class is abstract, users cannot instantiate it directly.
    /// Each subclass represents a specific reducer and its arguments.
    /// </summary>
    public abstract partial class Reducer
    {
        private Reducer() { }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class AcceptCharacterQuest : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<AcceptCharacterQuest>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "npc_name")]
            public string NpcName;
            [DataMember(Name = "quest_id")]
            public string QuestId;

            public AcceptCharacterQuest(string AccountName, string CharacterName, string NpcName, string QuestId)
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.NpcName = NpcName;
                this.QuestId = QuestId;
            }

            public AcceptCharacterQuest()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.NpcName = "";
                this.QuestId = "";
            }

            string IReducerArgs.ReducerName => "accept_character_quest";
            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"AcceptCharacterQuest {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, NpcName = {SpacetimeDB.BSATN.StringUtil.GenericToString(NpcName)}, QuestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestId)} }}";
            public override int GetHashCode() {
                int hashCode = (AccountName == null ? 0 : AccountName.GetHashCode());
                hashCode ^= (CharacterName == null ? 0 : CharacterName.GetHashCode());
                hashCode ^= (NpcName == null ? 0 : NpcName.GetHashCode());
                hashCode ^= (QuestId == null ? 0 : QuestId.GetHashCode());
                return hashCode;
            }
            public bool Equals(AcceptCharacterQuest that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool NpcName_equals = NpcName == null ? that.NpcName == null : NpcName.Equals(that.NpcName);
                bool QuestId_equals = QuestId == null ? that.QuestId == null : QuestId.Equals(that.QuestId);
                return AccountName_equals && CharacterName_equals && NpcName_equals && QuestId_equals;
            }
            public override bool Equals(object that) {
                if (that == null) {
                    return false;
                }
                var that_ = that as AcceptCharacterQuest;
                if (that_ == null) {
                    return false;
                }
                return Equals(that_);
            }
            public static bool operator ==(AcceptCharacterQuest this_, AcceptCharacterQuest that) {
                if ((object)this_ == null || (object)that == null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            public static bool operator !=(AcceptCharacterQuest this_, AcceptCharacterQuest that) {
                if ((object)this_ == null || (object)that == null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<AcceptCharacterQuest>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String NpcNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String QuestIdRW = new();

                public AcceptCharacterQuest Read(BinaryReader reader)
                {
                    var result = new AcceptCharacterQuest();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, AcceptCharacterQuest value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<AcceptCharacterQuest>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                    new("character_name", CharacterNameRW.GetAlgebraicType(registrar)),
                    new("npc_name", NpcNameRW.GetAlgebraicType(registrar)),
                    new("quest_id", QuestIdRW.GetAlgebraicType(registrar))
                }));

                AlgebraicType SpacetimeDB.BSATN.IReadWrite<AcceptCharacterQuest>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
        
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class AttackEnemy : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<AttackEnemy>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "enemy_key")]
            public string EnemyKey;

            public AttackEnemy(string AccountName, string CharacterName, string EnemyKey)
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.EnemyKey = EnemyKey;
            }

            public AttackEnemy()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.EnemyKey = "";
            }

            string IReducerArgs.ReducerName => "attack_enemy";
            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"AttackEnemy {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, EnemyKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(EnemyKey)} }}";
            public override int GetHashCode() {
                int hashCode = (AccountName == null ? 0 : AccountName.GetHashCode());
                hashCode ^= (CharacterName == null ? 0 : CharacterName.GetHashCode());
                hashCode ^= (EnemyKey == null ? 0 : EnemyKey.GetHashCode());
                return hashCode;
            }
            public bool Equals(AttackEnemy that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool EnemyKey_equals = EnemyKey == null ? that.EnemyKey == null : EnemyKey.Equals(that.EnemyKey);
                return AccountName_equals && CharacterName_equals && EnemyKey_equals;
            }
            public override bool Equals(object that) {
                if (that == null) {
                    return false;
                }
                var that_ = that as AttackEnemy;
                if (that_ == null) {
                    return false;
                }
                return Equals(that_);
            }
            public static bool operator ==(AttackEnemy this_, AttackEnemy that) {
                if ((object)this_ == null || (object)that == null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            public static bool operator !=(AttackEnemy this_, AttackEnemy that) {
                if ((object)this_ == null || (object)that == null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<AttackEnemy>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String EnemyKeyRW = new();

                public AttackEnemy Read(BinaryReader reader)
                {
                    var result = new AttackEnemy();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, AttackEnemy value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<AttackEnemy>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                    new("character_name", CharacterNameRW.GetAlgebraicType(registrar)),
                    new("enemy_key", EnemyKeyRW.GetAlgebraicType(registrar))
                }));

                AlgebraicType SpacetimeDB.BSATN.IReadWrite<AttackEnemy>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
        
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class ClaimCharacterChestReward : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<ClaimCharacterChestReward>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "chest_id")]
            public string ChestId;
            [DataMember(Name = "reward_items_json")]
            public string RewardItemsJson;

            public ClaimCharacterChestReward(string AccountName, string CharacterName, string ChestId, string RewardItemsJson)
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.ChestId = ChestId;
                this.RewardItemsJson = RewardItemsJson;
            }

            public ClaimCharacterChestReward()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.ChestId = "";
                this.RewardItemsJson = "";
            }

            string IReducerArgs.ReducerName => "claim_character_chest_reward";
            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"ClaimCharacterChestReward {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, ChestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChestId)}, RewardItemsJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(RewardItemsJson)} }}";
            public override int GetHashCode() {
                int hashCode = (AccountName == null ? 0 : AccountName.GetHashCode());
                hashCode ^= (CharacterName == null ? 0 : CharacterName.GetHashCode());
                hashCode ^= (ChestId == null ? 0 : ChestId.GetHashCode());
                hashCode ^= (RewardItemsJson == null ? 0 : RewardItemsJson.GetHashCode());
                return hashCode;
            }
            public bool Equals(ClaimCharacterChestReward that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool ChestId_equals = ChestId == null ? that.ChestId == null : ChestId.Equals(that.ChestId);
                bool RewardItemsJson_equals = RewardItemsJson == null ? that.RewardItemsJson == null : RewardItemsJson.Equals(that.RewardItemsJson);
                return AccountName_equals && CharacterName_equals && ChestId_equals && RewardItemsJson_equals;
            }
            public override bool Equals(object that) {
                if (that == null) {
                    return false;
                }
                var that_ = that as ClaimCharacterChestReward;
                if (that_ == null) {
                    return false;
                }
                return Equals(that_);
            }
            public static bool operator ==(ClaimCharacterChestReward this_, ClaimCharacterChestReward that) {
                if ((object)this_ == null || (object)that == null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            public static bool operator !=(ClaimCharacterChestReward this_, ClaimCharacterChestReward that) {
                if ((object)this_ == null || (object)that == null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<ClaimCharacterChestReward>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String ChestIdRW = new();
                internal static readonly SpacetimeDB.BSATN.String RewardItemsJsonRW = new();

                public ClaimCharacterChestReward Read(BinaryReader reader)
                {
                    var result = new ClaimCharacterChestReward();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, ClaimCharacterChestReward value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<ClaimCharacterChestReward>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                    new("character_name", CharacterNameRW.GetAlgebraicType(registrar)),
                    new("chest_id", ChestIdRW.GetAlgebraicType(registrar)),
                    new("reward_items_json", RewardItemsJsonRW.GetAlgebraicType(registrar))
                }));

                AlgebraicType SpacetimeDB.BSATN.IReadWrite<ClaimCharacterChestReward>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
        
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class ClearPlayerCombatTarget : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<ClearPlayerCombatTarget>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;

            public ClearPlayerCombatTarget(string AccountName, string CharacterName)
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
            }

            public ClearPlayerCombatTarget()
            {
                this.AccountName = "";
                this.CharacterName = "";
            }

            string IReducerArgs.ReducerName => "clear_player_combat_target";
            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"ClearPlayerCombatTarget {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)} }}";
            public override int GetHashCode() {
                int hashCode = (AccountName == null ? 0 : AccountName.GetHashCode());
                hashCode ^= (CharacterName == null ? 0 : CharacterName.GetHashCode());
                return hashCode;
            }
            public bool Equals(ClearPlayerCombatTarget that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                return AccountName_equals && CharacterName_equals;
            }
            public override bool Equals(object that) {
                if (that == null) {
                    return false;
                }
                var that_ = that as ClearPlayerCombatTarget;
                if (that_ == null) {
                    return false;
                }
                return Equals(that_);
            }
            public static bool operator ==(ClearPlayerCombatTarget this_, ClearPlayerCombatTarget that) {
                if ((object)this_ == null || (object)that == null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            public static bool operator !=(ClearPlayerCombatTarget this_, ClearPlayerCombatTarget that) {
                if ((object)this_ == null || (object)that == null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<ClearPlayerCombatTarget>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();

                public ClearPlayerCombatTarget Read(BinaryReader reader)
                {
                    var result = new ClearPlayerCombatTarget();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, ClearPlayerCombatTarget value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<ClearPlayerCombatTarget>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                    new("character_name", CharacterNameRW.GetAlgebraicType(registrar))
                }));

                AlgebraicType SpacetimeDB.BSATN.IReadWrite<ClearPlayerCombatTarget>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
        
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class ClientConnectedBootstrap : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<ClientConnectedBootstrap>
        {

            string IReducerArgs.ReducerName => "client_connected_bootstrap";
            public void ReadFields(BinaryReader reader)
            {
            }

            public void WriteFields(BinaryWriter writer)
            {
            }

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"ClientConnectedBootstrap {{  }}";
            public override int GetHashCode() {
                int hashCode = 0;
                return hashCode;
            }
            public bool Equals(ClientConnectedBootstrap that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                return true;
            }
            public override bool Equals(object that) {
                if (that == null) {
                    return false;
                }
                var that_ = that as ClientConnectedBootstrap;
                if (that_ == null) {
                    return false;
                }
                return Equals(that_);
            }
            public static bool operator ==(ClientConnectedBootstrap this_, ClientConnectedBootstrap that) {
                if ((object)this_ == null || (object)that == null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            public static bool operator !=(ClientConnectedBootstrap this_, ClientConnectedBootstrap that) {
                if ((object)this_ == null || (object)that == null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public ClientConnectedBootstrap()
            {
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<ClientConnectedBootstrap>
            {
                public ClientConnectedBootstrap Read(BinaryReader reader) => new();
                public void Write(BinaryWriter writer, ClientConnectedBootstrap value) { }
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<ClientConnectedBootstrap>(_ => new AlgebraicType.Product(new AggregateElement[] {
                }));
                AlgebraicType SpacetimeDB.BSATN.IReadWrite<ClientConnectedBootstrap>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
        
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class ClientPing : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<ClientPing>
        {

            string IReducerArgs.ReducerName => "client_ping";
            public void ReadFields(BinaryReader reader)
            {
            }

            public void WriteFields(BinaryWriter writer)
            {
            }

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"ClientPing {{  }}";
            public override int GetHashCode() {
                int hashCode = 0;
                return hashCode;
            }
            public bool Equals(ClientPing that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                return true;
            }
            public override bool Equals(object that) {
                if (that == null) {
                    return false;
                }
                var that_ = that as ClientPing;
                if (that_ == null) {
                    return false;
                }
                return Equals(that_);
            }
            public static bool operator ==(ClientPing this_, ClientPing that) {
                if ((object)this_ == null || (object)that == null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            public static bool operator !=(ClientPing this_, ClientPing that) {
                if ((object)this_ == null || (object)that == null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public ClientPing()
            {
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<ClientPing>
            {
                public ClientPing Read(BinaryReader reader) => new();
                public void Write(BinaryWriter writer, ClientPing value) { }
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<ClientPing>(_ => new AlgebraicType.Product(new AggregateElement[] {
                }));
                AlgebraicType SpacetimeDB.BSATN.IReadWrite<ClientPing>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
        
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class CompletePasswordReset : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, IEquatable<CompletePasswordReset>
        {
            [DataMember(Name = "token_plain")]
            public string TokenPlain;
            [DataMember(Name = "password_plain")]
            public string PasswordPlain;
            [DataMember(Name = "password_hash")]
            public string PasswordHash;
            [DataMember(Name = "password_salt")]
            public string PasswordSalt;
            [DataMember(Name = "password_iterations")]
            public uint PasswordIterations;

            public CompletePasswordReset(string TokenPlain, string PasswordPlain, string PasswordHash, string PasswordSalt, uint PasswordIterations)
            {
                this.TokenPlain = TokenPlain;
                this.PasswordPlain = PasswordPlain;
                this.PasswordHash = PasswordHash;
                this.PasswordSalt = PasswordSalt;
                this.PasswordIterations = PasswordIterations;
            }

            public CompletePasswordReset()
            {
                this.TokenPlain = "";
                this.PasswordPlain = "";
                this.PasswordHash = "";
                this.PasswordSalt = "";
            }

            string IReducerArgs.ReducerName => "complete_password_reset";
            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"CompletePasswordReset {{ TokenPlain = <redacted>, PasswordPlain = <redacted>, PasswordHash = <redacted>, PasswordSalt = {SpacetimeDB.BSATN.StringUtil.GenericToString(PasswordSalt)}, PasswordIterations = {SpacetimeDB.BSATN.StringUtil.GenericToString(PasswordIterations)} }}";
            public override int GetHashCode() {
                int hashCode = (TokenPlain == null ? 0 : TokenPlain.GetHashCode());
                hashCode ^= (PasswordPlain == null ? 0 : PasswordPlain.GetHashCode());
                hashCode ^= (PasswordHash == null ? 0 : PasswordHash.GetHashCode());
                hashCode ^= (PasswordSalt == null ? 0 : PasswordSalt.GetHashCode());
                hashCode ^= PasswordIterations.GetHashCode();
                return hashCode;
            }
            public bool Equals(CompletePasswordReset that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool TokenPlain_equals = TokenPlain == null ? that.TokenPlain == null : TokenPlain.Equals(that.TokenPlain);
                bool PasswordPlain_equals = PasswordPlain == null ? that.PasswordPlain == null : PasswordPlain.Equals(that.PasswordPlain);
                bool PasswordHash_equals = PasswordHash == null ? that.PasswordHash == null : PasswordHash.Equals(that.PasswordHash);
                bool PasswordSalt_equals = PasswordSalt == null ? that.PasswordSalt == null : PasswordSalt.Equals(that.PasswordSalt);
                bool PasswordIterations_equals = PasswordIterations.Equals(that.PasswordIterations);
                return TokenPlain_equals && PasswordPlain_equals && PasswordHash_equals && PasswordSalt_equals && PasswordIterations_equals;
            }
            public override bool Equals(object that) {
                if (that == null) {
                    return false;
                }
                var that_ = that as CompletePasswordReset;
                if (that_ == null) {
                    return false;
                }
                return Equals(that_);
            }
            public static bool operator ==(CompletePasswordReset this_, CompletePasswordReset that) {
                if ((object)this_ == null || (object)that == null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            public static bool operator !=(CompletePasswordReset this_, CompletePasswordReset that) {
                if ((object)this_ == null || (object)that == null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<CompletePasswordReset>
            {
                internal static readonly SpacetimeDB.BSATN.String TokenPlainRW = new();
                internal static readonly SpacetimeDB.BSATN.String PasswordPlainRW = new();
                internal static readonly SpacetimeDB.BSATN.String PasswordHashRW = new();
                internal static readonly SpacetimeDB.BSATN.String PasswordSaltRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 PasswordIterationsRW = new();

                public CompletePasswordReset Read(BinaryReader reader)
                {
                    var result = new CompletePasswordReset();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, CompletePasswordReset value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CompletePasswordReset>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new("token_plain", TokenPlainRW.GetAlgebraicType(registrar)),
                    new("password_plain", PasswordPlainRW.GetAlgebraicType(registrar)),
                    new("password_hash", PasswordHashRW.GetAlgebraicType(registrar)),
                    new("password_salt", PasswordSaltRW.GetAlgebraicType(registrar)),
                    new("password_iterations", PasswordIterationsRW.GetAlgebraicType(registrar))
                }));
            }
        }
    }
}
