using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using SpacetimeDB.ClientApi;
using SpacetimeDB;
using SpacetimeDB.Types;
namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class DamageEnemy : Reducer, IReducerArgs, IEquatable<DamageEnemy>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "enemy_key")]
            public string EnemyKey;
            [DataMember(Name = "damage")]
            public int Damage;
            [DataMember(Name = "respawn_seconds")]
            public uint RespawnSeconds;

            public DamageEnemy(
                string AccountName,
                string CharacterName,
                string EnemyKey,
                int Damage,
                uint RespawnSeconds
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.EnemyKey = EnemyKey;
                this.Damage = Damage;
                this.RespawnSeconds = RespawnSeconds;
            }

            public DamageEnemy()
            {
                AccountName = "";
                CharacterName = "";
                EnemyKey = "";
            }

            string IReducerArgs.ReducerName => "damage_enemy";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
            {
                return new BSATN();
            }

            public override string ToString() => $"DamageEnemy {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, EnemyKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(EnemyKey)}, Damage = {SpacetimeDB.BSATN.StringUtil.GenericToString(Damage)}, RespawnSeconds = {SpacetimeDB.BSATN.StringUtil.GenericToString(RespawnSeconds)} }}";

            public override int GetHashCode()
            {
                int accountNameHashCode = AccountName == null ? 0 : AccountName.GetHashCode();
                int characterNameHashCode = CharacterName == null ? 0 : CharacterName.GetHashCode();
                int enemyKeyHashCode = EnemyKey == null ? 0 : EnemyKey.GetHashCode();
                int damageHashCode = Damage.GetHashCode();
                int respawnSecondsHashCode = RespawnSeconds.GetHashCode();
                return accountNameHashCode ^ characterNameHashCode ^ enemyKeyHashCode ^ damageHashCode ^ respawnSecondsHashCode;
            }

            public bool Equals(DamageEnemy that)
            {
                if (((object)that)==null) {
                    return false;
                }
                bool accountNameEquals = AccountName == null ? that.AccountName == null : AccountName.Equals(that.AccountName);
                bool characterNameEquals = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool enemyKeyEquals = EnemyKey == null ? that.EnemyKey == null : EnemyKey.Equals(that.EnemyKey);
                bool damageEquals = Damage.Equals(that.Damage);
                bool respawnSecondsEquals = RespawnSeconds.Equals(that.RespawnSeconds);
                return accountNameEquals && characterNameEquals && enemyKeyEquals && damageEquals && respawnSecondsEquals;
            }

            public override bool Equals(object that)
            {
                if (that == null) {
                    return false;
                }
                var that_ = that as DamageEnemy;
                if (((object)that_)==null) {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(DamageEnemy this_, DamageEnemy that)
            {
                if (((object)this_)==null || ((object)that)==null) {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(DamageEnemy this_, DamageEnemy that)
            {
                if (((object)this_)==null || ((object)that)==null) {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.DamageEnemy>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String EnemyKeyRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 DamageRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 RespawnSecondsRW = new();

                public Reducer.DamageEnemy Read(System.IO.BinaryReader reader) => new Reducer.DamageEnemy
                {
                    AccountName = AccountNameRW.Read(reader),
                    CharacterName = CharacterNameRW.Read(reader),
                    EnemyKey = EnemyKeyRW.Read(reader),
                    Damage = DamageRW.Read(reader),
                    RespawnSeconds = RespawnSecondsRW.Read(reader),
                };

                public void Write(System.IO.BinaryWriter writer, Reducer.DamageEnemy value)
                {
                    AccountNameRW.Write(writer, value.AccountName);
                    CharacterNameRW.Write(writer, value.CharacterName);
                    EnemyKeyRW.Write(writer, value.EnemyKey);
                    DamageRW.Write(writer, value.Damage);
                    RespawnSecondsRW.Write(writer, value.RespawnSeconds);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.DamageEnemy>(
                    typeRef => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(EnemyKey), EnemyKeyRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(Damage), DamageRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(RespawnSeconds), RespawnSecondsRW.GetAlgebraicType(registrar))
                    }
                ));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.Reducer.DamageEnemy>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
