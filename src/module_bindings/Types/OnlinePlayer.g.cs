namespace SpacetimeDB.Types
{
    using System.Runtime.Serialization;
    using SpacetimeDB;

    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class OnlinePlayer : System.IEquatable<OnlinePlayer>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "presence_key")]
        public string PresenceKey;
        [DataMember(Name = "account_name")]
        public string AccountName;
        [DataMember(Name = "character_name")]
        public string CharacterName;
        [DataMember(Name = "floor")]
        public int Floor;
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
        [DataMember(Name = "last_player_attack_unix_ms")]
        public long LastPlayerAttackUnixMs;
        [DataMember(Name = "engaged_enemy_key")]
        public string EngagedEnemyKey;
        [DataMember(Name = "updated_at_unix")]
        public ulong UpdatedAtUnix;

        public OnlinePlayer(
            string PresenceKey,
            string AccountName,
            string CharacterName,
            int Floor,
            float PosX,
            float PosY,
            string FacingDir,
            bool IsMoving,
            float VelX,
            float VelY,
            bool SelfCombatEffectsEnabled,
            bool SelfDamageNumbersEnabled,
            bool RemoteCombatEffectsEnabled,
            bool RemoteDamageNumbersEnabled,
            bool SelfFootstepsEnabled,
            bool RemoteFootstepsEnabled,
            bool SelfAttackEnabled,
            bool RemoteAttackEnabled,
            long LastPlayerAttackUnixMs,
            string EngagedEnemyKey,
            ulong UpdatedAtUnix
        )
        {
            this.PresenceKey = PresenceKey;
            this.AccountName = AccountName;
            this.CharacterName = CharacterName;
            this.Floor = Floor;
            this.PosX = PosX;
            this.PosY = PosY;
            this.FacingDir = FacingDir;
            this.IsMoving = IsMoving;
            this.VelX = VelX;
            this.VelY = VelY;
            this.SelfCombatEffectsEnabled = SelfCombatEffectsEnabled;
            this.SelfDamageNumbersEnabled = SelfDamageNumbersEnabled;
            this.RemoteCombatEffectsEnabled = RemoteCombatEffectsEnabled;
            this.RemoteDamageNumbersEnabled = RemoteDamageNumbersEnabled;
            this.SelfFootstepsEnabled = SelfFootstepsEnabled;
            this.RemoteFootstepsEnabled = RemoteFootstepsEnabled;
            this.SelfAttackEnabled = SelfAttackEnabled;
            this.RemoteAttackEnabled = RemoteAttackEnabled;
            this.LastPlayerAttackUnixMs = LastPlayerAttackUnixMs;
            this.EngagedEnemyKey = EngagedEnemyKey;
            this.UpdatedAtUnix = UpdatedAtUnix;
        }

        public OnlinePlayer()
        {
            this.PresenceKey = "";
            this.AccountName = "";
            this.CharacterName = "";
            this.FacingDir = "";
            this.EngagedEnemyKey = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        public override string ToString()
        {
            return $"OnlinePlayer {{ PresenceKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.PresenceKey)}, AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CharacterName)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Floor)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.PosY)}, FacingDir = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.FacingDir)}, IsMoving = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.IsMoving)}, VelX = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.VelX)}, VelY = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.VelY)}, SelfCombatEffectsEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.SelfCombatEffectsEnabled)}, SelfDamageNumbersEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.SelfDamageNumbersEnabled)}, RemoteCombatEffectsEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.RemoteCombatEffectsEnabled)}, RemoteDamageNumbersEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.RemoteDamageNumbersEnabled)}, SelfFootstepsEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.SelfFootstepsEnabled)}, RemoteFootstepsEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.RemoteFootstepsEnabled)}, SelfAttackEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.SelfAttackEnabled)}, RemoteAttackEnabled = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.RemoteAttackEnabled)}, LastPlayerAttackUnixMs = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.LastPlayerAttackUnixMs)}, EngagedEnemyKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.EngagedEnemyKey)}, UpdatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.UpdatedAtUnix)} }}";
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= (this.PresenceKey == null ? 0 : this.PresenceKey.GetHashCode());
            hashCode ^= (this.AccountName == null ? 0 : this.AccountName.GetHashCode());
            hashCode ^= (this.CharacterName == null ? 0 : this.CharacterName.GetHashCode());
            hashCode ^= this.Floor.GetHashCode();
            hashCode ^= this.PosX.GetHashCode();
            hashCode ^= this.PosY.GetHashCode();
            hashCode ^= (this.FacingDir == null ? 0 : this.FacingDir.GetHashCode());
            hashCode ^= this.IsMoving.GetHashCode();
            hashCode ^= this.VelX.GetHashCode();
            hashCode ^= this.VelY.GetHashCode();
            hashCode ^= this.SelfCombatEffectsEnabled.GetHashCode();
            hashCode ^= this.SelfDamageNumbersEnabled.GetHashCode();
            hashCode ^= this.RemoteCombatEffectsEnabled.GetHashCode();
            hashCode ^= this.RemoteDamageNumbersEnabled.GetHashCode();
            hashCode ^= this.SelfFootstepsEnabled.GetHashCode();
            hashCode ^= this.RemoteFootstepsEnabled.GetHashCode();
            hashCode ^= this.SelfAttackEnabled.GetHashCode();
            hashCode ^= this.RemoteAttackEnabled.GetHashCode();
            hashCode ^= this.LastPlayerAttackUnixMs.GetHashCode();
            hashCode ^= (this.EngagedEnemyKey == null ? 0 : this.EngagedEnemyKey.GetHashCode());
            hashCode ^= this.UpdatedAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(OnlinePlayer that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            var PresenceKey_equal = (this.PresenceKey == null ? that.PresenceKey == null : this.PresenceKey.Equals(that.PresenceKey));
            var AccountName_equal = (this.AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName));
            var CharacterName_equal = (this.CharacterName == null ? that.CharacterName == null : this.CharacterName.Equals(that.CharacterName));
            var Floor_equal = this.Floor.Equals(that.Floor);
            var PosX_equal = this.PosX.Equals(that.PosX);
            var PosY_equal = this.PosY.Equals(that.PosY);
            var FacingDir_equal = (this.FacingDir == null ? that.FacingDir == null : this.FacingDir.Equals(that.FacingDir));
            var IsMoving_equal = this.IsMoving.Equals(that.IsMoving);
            var VelX_equal = this.VelX.Equals(that.VelX);
            var VelY_equal = this.VelY.Equals(that.VelY);
            var SelfCombatEffectsEnabled_equal = this.SelfCombatEffectsEnabled.Equals(that.SelfCombatEffectsEnabled);
            var SelfDamageNumbersEnabled_equal = this.SelfDamageNumbersEnabled.Equals(that.SelfDamageNumbersEnabled);
            var RemoteCombatEffectsEnabled_equal = this.RemoteCombatEffectsEnabled.Equals(that.RemoteCombatEffectsEnabled);
            var RemoteDamageNumbersEnabled_equal = this.RemoteDamageNumbersEnabled.Equals(that.RemoteDamageNumbersEnabled);
            var SelfFootstepsEnabled_equal = this.SelfFootstepsEnabled.Equals(that.SelfFootstepsEnabled);
            var RemoteFootstepsEnabled_equal = this.RemoteFootstepsEnabled.Equals(that.RemoteFootstepsEnabled);
            var SelfAttackEnabled_equal = this.SelfAttackEnabled.Equals(that.SelfAttackEnabled);
            var RemoteAttackEnabled_equal = this.RemoteAttackEnabled.Equals(that.RemoteAttackEnabled);
            var LastPlayerAttackUnixMs_equal = this.LastPlayerAttackUnixMs.Equals(that.LastPlayerAttackUnixMs);
            var EngagedEnemyKey_equal = (this.EngagedEnemyKey == null ? that.EngagedEnemyKey == null : this.EngagedEnemyKey.Equals(that.EngagedEnemyKey));
            var UpdatedAtUnix_equal = this.UpdatedAtUnix.Equals(that.UpdatedAtUnix);
            return PresenceKey_equal && AccountName_equal && CharacterName_equal && Floor_equal && PosX_equal && PosY_equal && FacingDir_equal && IsMoving_equal && VelX_equal && VelY_equal && SelfCombatEffectsEnabled_equal && SelfDamageNumbersEnabled_equal && RemoteCombatEffectsEnabled_equal && RemoteDamageNumbersEnabled_equal && SelfFootstepsEnabled_equal && RemoteFootstepsEnabled_equal && SelfAttackEnabled_equal && RemoteAttackEnabled_equal && LastPlayerAttackUnixMs_equal && EngagedEnemyKey_equal && UpdatedAtUnix_equal;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as OnlinePlayer;
            if (((object)that_) == null)
            {
                return false;
            }
            return this.Equals(that_);
        }

        public static bool operator ==(OnlinePlayer this_, OnlinePlayer that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(OnlinePlayer this_, OnlinePlayer that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<OnlinePlayer>
        {
            internal static readonly SpacetimeDB.BSATN.String PresenceKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 PosXRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 PosYRW = new();
            internal static readonly SpacetimeDB.BSATN.String FacingDirRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsMovingRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 VelXRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 VelYRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool SelfCombatEffectsEnabledRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool SelfDamageNumbersEnabledRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool RemoteCombatEffectsEnabledRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool RemoteDamageNumbersEnabledRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool SelfFootstepsEnabledRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool RemoteFootstepsEnabledRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool SelfAttackEnabledRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool RemoteAttackEnabledRW = new();
            internal static readonly SpacetimeDB.BSATN.I64 LastPlayerAttackUnixMsRW = new();
            internal static readonly SpacetimeDB.BSATN.String EngagedEnemyKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 UpdatedAtUnixRW = new();

            public OnlinePlayer Read(System.IO.BinaryReader reader)
            {
                var result = new OnlinePlayer();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, OnlinePlayer value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar)
            {
                return registrar.RegisterType<OnlinePlayer>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(PresenceKey), PresenceKeyRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(Floor), FloorRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(PosX), PosXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(PosY), PosYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(FacingDir), FacingDirRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(IsMoving), IsMovingRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(VelX), VelXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(VelY), VelYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(SelfCombatEffectsEnabled), SelfCombatEffectsEnabledRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(SelfDamageNumbersEnabled), SelfDamageNumbersEnabledRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(RemoteCombatEffectsEnabled), RemoteCombatEffectsEnabledRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(RemoteDamageNumbersEnabled), RemoteDamageNumbersEnabledRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(SelfFootstepsEnabled), SelfFootstepsEnabledRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(RemoteFootstepsEnabled), RemoteFootstepsEnabledRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(SelfAttackEnabled), SelfAttackEnabledRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(RemoteAttackEnabled), RemoteAttackEnabledRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(LastPlayerAttackUnixMs), LastPlayerAttackUnixMsRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(EngagedEnemyKey), EngagedEnemyKeyRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(UpdatedAtUnix), UpdatedAtUnixRW.GetAlgebraicType(registrar)),
                }));
            }

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<OnlinePlayer>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar)
            {
                return GetAlgebraicType(registrar);
            }
        }
    }
}
