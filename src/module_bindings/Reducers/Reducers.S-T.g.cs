using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class SetPlayerCombatTarget : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<SetPlayerCombatTarget>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "enemy_key")]
            public string EnemyKey;

            public SetPlayerCombatTarget(
                string AccountName,
                string CharacterName,
                string EnemyKey
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.EnemyKey = EnemyKey;
            }
            public SetPlayerCombatTarget()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.EnemyKey = "";
            }
            string IReducerArgs.ReducerName => "set_player_combat_target";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"{nameof(SetPlayerCombatTarget)} {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CharacterName)}, EnemyKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.EnemyKey)} }}";
            public override int GetHashCode()
            {
                int hashCode = (AccountName == null ? 0 : AccountName.GetHashCode()) ^ (CharacterName == null ? 0 : CharacterName.GetHashCode()) ^ (EnemyKey == null ? 0 : EnemyKey.GetHashCode());

                return hashCode;
            }
            public bool Equals(SetPlayerCombatTarget that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : that.AccountName != null && AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : that.CharacterName != null && CharacterName.Equals(that.CharacterName);
                bool EnemyKey_equals = EnemyKey == null ? that.EnemyKey == null : that.EnemyKey != null && EnemyKey.Equals(that.EnemyKey);

                return AccountName_equals && CharacterName_equals && EnemyKey_equals;
            }
            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as SetPlayerCombatTarget;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SetPlayerCombatTarget this_, SetPlayerCombatTarget that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            public static bool operator !=(SetPlayerCombatTarget this_, SetPlayerCombatTarget that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : IReadWrite<SetPlayerCombatTarget>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String EnemyKeyRW = new();

                public SetPlayerCombatTarget Read(System.IO.BinaryReader reader) => new()
                {
                    AccountName = AccountNameRW.Read(reader),
                    CharacterName = CharacterNameRW.Read(reader),
                    EnemyKey = EnemyKeyRW.Read(reader),
                };

                public void Write(System.IO.BinaryWriter writer, SetPlayerCombatTarget value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                    registrar.RegisterType<SetPlayerCombatTarget>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new AggregateElement("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                        new AggregateElement("character_name", CharacterNameRW.GetAlgebraicType(registrar)),
                        new AggregateElement("enemy_key", EnemyKeyRW.GetAlgebraicType(registrar)),
                    }));

                AlgebraicType IReadWrite<SetPlayerCombatTarget>.GetAlgebraicType(ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class TickEnemyState : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<TickEnemyState>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "enemy_key")]
            public string EnemyKey;
            [DataMember(Name = "pos_x")]
            public float PosX;
            [DataMember(Name = "pos_y")]
            public float PosY;
            [DataMember(Name = "facing_dir")]
            public string FacingDir;
            [DataMember(Name = "is_moving")]
            public bool IsMoving;
            [DataMember(Name = "vel_x")]
            public float VelX;
            [DataMember(Name = "vel_y")]
            public float VelY;
            [DataMember(Name = "current_hp")]
            public int CurrentHp;
            [DataMember(Name = "max_hp")]
            public int MaxHp;

            public TickEnemyState(
                string AccountName,
                string CharacterName,
                string EnemyKey,
                float PosX,
                float PosY,
                string FacingDir,
                bool IsMoving,
                float VelX,
                float VelY,
                int CurrentHp,
                int MaxHp
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.EnemyKey = EnemyKey;
                this.PosX = PosX;
                this.PosY = PosY;
                this.FacingDir = FacingDir;
                this.IsMoving = IsMoving;
                this.VelX = VelX;
                this.VelY = VelY;
                this.CurrentHp = CurrentHp;
                this.MaxHp = MaxHp;
            }
            public TickEnemyState()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.EnemyKey = "";
                this.FacingDir = "";
            }
            string IReducerArgs.ReducerName => "tick_enemy_state";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"{nameof(TickEnemyState)} {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CharacterName)}, EnemyKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.EnemyKey)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.PosY)}, FacingDir = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.FacingDir)}, IsMoving = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.IsMoving)}, VelX = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.VelX)}, VelY = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.VelY)}, CurrentHp = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CurrentHp)}, MaxHp = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.MaxHp)} }}";
            public override int GetHashCode()
            {
                int hashCode = (AccountName == null ? 0 : AccountName.GetHashCode()) ^ (CharacterName == null ? 0 : CharacterName.GetHashCode()) ^ (EnemyKey == null ? 0 : EnemyKey.GetHashCode()) ^ PosX.GetHashCode() ^ PosY.GetHashCode() ^ (FacingDir == null ? 0 : FacingDir.GetHashCode()) ^ IsMoving.GetHashCode() ^ VelX.GetHashCode() ^ VelY.GetHashCode() ^ CurrentHp.GetHashCode() ^ MaxHp.GetHashCode();

                return hashCode;
            }
            public bool Equals(TickEnemyState that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : that.AccountName != null && AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : that.CharacterName != null && CharacterName.Equals(that.CharacterName);
                bool EnemyKey_equals = EnemyKey == null ? that.EnemyKey == null : that.EnemyKey != null && EnemyKey.Equals(that.EnemyKey);
                bool PosX_equals = PosX.Equals(that.PosX);
                bool PosY_equals = PosY.Equals(that.PosY);
                bool FacingDir_equals = FacingDir == null ? that.FacingDir == null : that.FacingDir != null && FacingDir.Equals(that.FacingDir);
                bool IsMoving_equals = IsMoving.Equals(that.IsMoving);
                bool VelX_equals = VelX.Equals(that.VelX);
                bool VelY_equals = VelY.Equals(that.VelY);
                bool CurrentHp_equals = CurrentHp.Equals(that.CurrentHp);
                bool MaxHp_equals = MaxHp.Equals(that.MaxHp);

                return AccountName_equals && CharacterName_equals && EnemyKey_equals && PosX_equals && PosY_equals && FacingDir_equals && IsMoving_equals && VelX_equals && VelY_equals && CurrentHp_equals && MaxHp_equals;
            }
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class SendLocalChat : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<SendLocalChat>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "message")]
            public string Message;
            [DataMember(Name = "range_px")]
            public float RangePx;

            public SendLocalChat(
                string AccountName,
                string CharacterName,
                string Message,
                float RangePx
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.Message = Message;
                this.RangePx = RangePx;
            }
            public SendLocalChat()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.Message = "";
            }
            string IReducerArgs.ReducerName => "send_local_chat";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"{nameof(SendLocalChat)} {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CharacterName)}, Message = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Message)}, RangePx = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.RangePx)} }}";
            public override int GetHashCode()
            {
                int hashCode = (AccountName == null ? 0 : AccountName.GetHashCode()) ^ (CharacterName == null ? 0 : CharacterName.GetHashCode()) ^ (Message == null ? 0 : Message.GetHashCode()) ^ RangePx.GetHashCode();

                return hashCode;
            }
            public bool Equals(SendLocalChat that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : that.AccountName != null && AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : that.CharacterName != null && CharacterName.Equals(that.CharacterName);
                bool Message_equals = Message == null ? that.Message == null : that.Message != null && Message.Equals(that.Message);
                bool RangePx_equals = RangePx.Equals(that.RangePx);

                return AccountName_equals && CharacterName_equals && Message_equals && RangePx_equals;
            }
            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as SendLocalChat;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SendLocalChat this_, SendLocalChat that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            public static bool operator !=(SendLocalChat this_, SendLocalChat that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : IReadWrite<SendLocalChat>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String MessageRW = new();
                internal static readonly SpacetimeDB.BSATN.F32 RangePxRW = new();

                public SendLocalChat Read(System.IO.BinaryReader reader) => new()
                {
                    AccountName = AccountNameRW.Read(reader),
                    CharacterName = CharacterNameRW.Read(reader),
                    Message = MessageRW.Read(reader),
                    RangePx = RangePxRW.Read(reader),
                };

                public void Write(System.IO.BinaryWriter writer, SendLocalChat value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                    registrar.RegisterType<SendLocalChat>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new AggregateElement("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                        new AggregateElement("character_name", CharacterNameRW.GetAlgebraicType(registrar)),
                        new AggregateElement("message", MessageRW.GetAlgebraicType(registrar)),
                        new AggregateElement("range_px", RangePxRW.GetAlgebraicType(registrar)),
                    }));

                AlgebraicType IReadWrite<SendLocalChat>.GetAlgebraicType(ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }

        public sealed partial class SaveCharacterState : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<SaveCharacterState>
        {
            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<SaveCharacterState>
            {
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                    registrar.RegisterType<SaveCharacterState>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                    }));

                AlgebraicType IReadWrite<SaveCharacterState>.GetAlgebraicType(ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class SetCharacterRespawnPoint : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<SetCharacterRespawnPoint>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "respawn_point_id")]
            public string RespawnPointId;

            public SetCharacterRespawnPoint(
                string AccountName,
                string CharacterName,
                string RespawnPointId
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.RespawnPointId = RespawnPointId;
            }
            public SetCharacterRespawnPoint()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.RespawnPointId = "";
            }
            string IReducerArgs.ReducerName => "set_character_respawn_point";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"{nameof(SetCharacterRespawnPoint)} {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CharacterName)}, RespawnPointId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.RespawnPointId)} }}";
            public override int GetHashCode()
            {
                int hashCode = (AccountName == null ? 0 : AccountName.GetHashCode()) ^ (CharacterName == null ? 0 : CharacterName.GetHashCode()) ^ (RespawnPointId == null ? 0 : RespawnPointId.GetHashCode());

                return hashCode;
            }
            public bool Equals(SetCharacterRespawnPoint that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : that.AccountName != null && AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : that.CharacterName != null && CharacterName.Equals(that.CharacterName);
                bool RespawnPointId_equals = RespawnPointId == null ? that.RespawnPointId == null : that.RespawnPointId != null && RespawnPointId.Equals(that.RespawnPointId);

                return AccountName_equals && CharacterName_equals && RespawnPointId_equals;
            }
            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as SetCharacterRespawnPoint;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SetCharacterRespawnPoint this_, SetCharacterRespawnPoint that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            public static bool operator !=(SetCharacterRespawnPoint this_, SetCharacterRespawnPoint that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : IReadWrite<SetCharacterRespawnPoint>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String RespawnPointIdRW = new();

                public SetCharacterRespawnPoint Read(System.IO.BinaryReader reader) => new()
                {
                    AccountName = AccountNameRW.Read(reader),
                    CharacterName = CharacterNameRW.Read(reader),
                    RespawnPointId = RespawnPointIdRW.Read(reader),
                };

                public void Write(System.IO.BinaryWriter writer, SetCharacterRespawnPoint value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                    registrar.RegisterType<SetCharacterRespawnPoint>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new AggregateElement("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                        new AggregateElement("character_name", CharacterNameRW.GetAlgebraicType(registrar)),
                        new AggregateElement("respawn_point_id", RespawnPointIdRW.GetAlgebraicType(registrar)),
                    }));

                AlgebraicType IReadWrite<SetCharacterRespawnPoint>.GetAlgebraicType(ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class SetOnlinePresenceCombatVfxPreferences : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<SetOnlinePresenceCombatVfxPreferences>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "self_combat_effects_enabled")]
            public bool SelfCombatEffectsEnabled;
            [DataMember(Name = "self_damage_numbers_enabled")]
            public bool SelfDamageNumbersEnabled;
            [DataMember(Name = "remote_combat_effects_enabled")]
            public bool RemoteCombatEffectsEnabled;
            [DataMember(Name = "remote_damage_numbers_enabled")]
            public bool RemoteDamageNumbersEnabled;
            [DataMember(Name = "self_footsteps_enabled")]
            public bool SelfFootstepsEnabled;
            [DataMember(Name = "remote_footsteps_enabled")]
            public bool RemoteFootstepsEnabled;
            [DataMember(Name = "self_attack_enabled")]
            public bool SelfAttackEnabled;
            [DataMember(Name = "remote_attack_enabled")]
            public bool RemoteAttackEnabled;

            public SetOnlinePresenceCombatVfxPreferences(
                string AccountName,
                string CharacterName,
                bool SelfCombatEffectsEnabled,
                bool SelfDamageNumbersEnabled,
                bool RemoteCombatEffectsEnabled,
                bool RemoteDamageNumbersEnabled,
                bool SelfFootstepsEnabled,
                bool RemoteFootstepsEnabled,
                bool SelfAttackEnabled,
                bool RemoteAttackEnabled
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.SelfCombatEffectsEnabled = SelfCombatEffectsEnabled;
                this.SelfDamageNumbersEnabled = SelfDamageNumbersEnabled;
                this.RemoteCombatEffectsEnabled = RemoteCombatEffectsEnabled;
                this.RemoteDamageNumbersEnabled = RemoteDamageNumbersEnabled;
                this.SelfFootstepsEnabled = SelfFootstepsEnabled;
                this.RemoteFootstepsEnabled = RemoteFootstepsEnabled;
                this.SelfAttackEnabled = SelfAttackEnabled;
                this.RemoteAttackEnabled = RemoteAttackEnabled;
            }
            public SetOnlinePresenceCombatVfxPreferences()
            {
                this.AccountName = "";
                this.CharacterName = "";
            }
            string IReducerArgs.ReducerName => "set_online_presence_combat_vfx_preferences";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"{nameof(SetOnlinePresenceCombatVfxPreferences)} {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CharacterName)}, SelfCombatEffectsEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.SelfCombatEffectsEnabled)}, SelfDamageNumbersEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.SelfDamageNumbersEnabled)}, RemoteCombatEffectsEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.RemoteCombatEffectsEnabled)}, RemoteDamageNumbersEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.RemoteDamageNumbersEnabled)}, SelfFootstepsEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.SelfFootstepsEnabled)}, RemoteFootstepsEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.RemoteFootstepsEnabled)}, SelfAttackEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.SelfAttackEnabled)}, RemoteAttackEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.RemoteAttackEnabled)} }}";
            public override int GetHashCode()
            {
                int hashCode = (AccountName == null ? 0 : AccountName.GetHashCode()) ^ (CharacterName == null ? 0 : CharacterName.GetHashCode()) ^ SelfCombatEffectsEnabled.GetHashCode() ^ SelfDamageNumbersEnabled.GetHashCode() ^ RemoteCombatEffectsEnabled.GetHashCode() ^ RemoteDamageNumbersEnabled.GetHashCode() ^ SelfFootstepsEnabled.GetHashCode() ^ RemoteFootstepsEnabled.GetHashCode() ^ SelfAttackEnabled.GetHashCode() ^ RemoteAttackEnabled.GetHashCode();

                return hashCode;
            }
            public bool Equals(SetOnlinePresenceCombatVfxPreferences that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool AccountName_equals = AccountName == null ? that.AccountName == null : that.AccountName != null && AccountName.Equals(that.AccountName);
                bool CharacterName_equals = CharacterName == null ? that.CharacterName == null : that.CharacterName != null && CharacterName.Equals(that.CharacterName);
                bool SelfCombatEffectsEnabled_equals = SelfCombatEffectsEnabled.Equals(that.SelfCombatEffectsEnabled);
                bool SelfDamageNumbersEnabled_equals = SelfDamageNumbersEnabled.Equals(that.SelfDamageNumbersEnabled);
                bool RemoteCombatEffectsEnabled_equals = RemoteCombatEffectsEnabled.Equals(that.RemoteCombatEffectsEnabled);
                bool RemoteDamageNumbersEnabled_equals = RemoteDamageNumbersEnabled.Equals(that.RemoteDamageNumbersEnabled);
                bool SelfFootstepsEnabled_equals = SelfFootstepsEnabled.Equals(that.SelfFootstepsEnabled);
                bool RemoteFootstepsEnabled_equals = RemoteFootstepsEnabled.Equals(that.RemoteFootstepsEnabled);
                bool SelfAttackEnabled_equals = SelfAttackEnabled.Equals(that.SelfAttackEnabled);
                bool RemoteAttackEnabled_equals = RemoteAttackEnabled.Equals(that.RemoteAttackEnabled);

                return AccountName_equals && CharacterName_equals && SelfCombatEffectsEnabled_equals && SelfDamageNumbersEnabled_equals && RemoteCombatEffectsEnabled_equals && RemoteDamageNumbersEnabled_equals && SelfFootstepsEnabled_equals && RemoteFootstepsEnabled_equals && SelfAttackEnabled_equals && RemoteAttackEnabled_equals;
            }
            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as SetOnlinePresenceCombatVfxPreferences;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SetOnlinePresenceCombatVfxPreferences this_, SetOnlinePresenceCombatVfxPreferences that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            public static bool operator !=(SetOnlinePresenceCombatVfxPreferences this_, SetOnlinePresenceCombatVfxPreferences that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly partial struct BSATN : IReadWrite<SetOnlinePresenceCombatVfxPreferences>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.Bool SelfCombatEffectsEnabledRW = new();
                internal static readonly SpacetimeDB.BSATN.Bool SelfDamageNumbersEnabledRW = new();
                internal static readonly SpacetimeDB.BSATN.Bool RemoteCombatEffectsEnabledRW = new();
                internal static readonly SpacetimeDB.BSATN.Bool RemoteDamageNumbersEnabledRW = new();
                internal static readonly SpacetimeDB.BSATN.Bool SelfFootstepsEnabledRW = new();
                internal static readonly SpacetimeDB.BSATN.Bool RemoteFootstepsEnabledRW = new();
                internal static readonly SpacetimeDB.BSATN.Bool SelfAttackEnabledRW = new();
                internal static readonly SpacetimeDB.BSATN.Bool RemoteAttackEnabledRW = new();

                public SetOnlinePresenceCombatVfxPreferences Read(System.IO.BinaryReader reader) => new()
                {
                    AccountName = AccountNameRW.Read(reader),
                    CharacterName = CharacterNameRW.Read(reader),
                    SelfCombatEffectsEnabled = SelfCombatEffectsEnabledRW.Read(reader),
                    SelfDamageNumbersEnabled = SelfDamageNumbersEnabledRW.Read(reader),
                    RemoteCombatEffectsEnabled = RemoteCombatEffectsEnabledRW.Read(reader),
                    RemoteDamageNumbersEnabled = RemoteDamageNumbersEnabledRW.Read(reader),
                    SelfFootstepsEnabled = SelfFootstepsEnabledRW.Read(reader),
                    RemoteFootstepsEnabled = RemoteFootstepsEnabledRW.Read(reader),
                    SelfAttackEnabled = SelfAttackEnabledRW.Read(reader),
                    RemoteAttackEnabled = RemoteAttackEnabledRW.Read(reader),
                };

                public void Write(System.IO.BinaryWriter writer, SetOnlinePresenceCombatVfxPreferences value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                    registrar.RegisterType<SetOnlinePresenceCombatVfxPreferences>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new AggregateElement("account_name", AccountNameRW.GetAlgebraicType(registrar)),
                        new AggregateElement("character_name", CharacterNameRW.GetAlgebraicType(registrar)),
                        new AggregateElement("self_combat_effects_enabled", SelfCombatEffectsEnabledRW.GetAlgebraicType(registrar)),
                        new AggregateElement("self_damage_numbers_enabled", SelfDamageNumbersEnabledRW.GetAlgebraicType(registrar)),
                        new AggregateElement("remote_combat_effects_enabled", RemoteCombatEffectsEnabledRW.GetAlgebraicType(registrar)),
                        new AggregateElement("remote_damage_numbers_enabled", RemoteDamageNumbersEnabledRW.GetAlgebraicType(registrar)),
                        new AggregateElement("self_footsteps_enabled", SelfFootstepsEnabledRW.GetAlgebraicType(registrar)),
                        new AggregateElement("remote_footsteps_enabled", RemoteFootstepsEnabledRW.GetAlgebraicType(registrar)),
                        new AggregateElement("self_attack_enabled", SelfAttackEnabledRW.GetAlgebraicType(registrar)),
                        new AggregateElement("remote_attack_enabled", RemoteAttackEnabledRW.GetAlgebraicType(registrar)),
                    }));

                AlgebraicType IReadWrite<SetOnlinePresenceCombatVfxPreferences>.GetAlgebraicType(ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }
    }
}
