#nullable enable

using System;
using System.Runtime.Serialization;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class LocalChatEvent : IEquatable<LocalChatEvent>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "event_id")]
        public ulong EventId;
        [DataMember(Name = "recipient_presence_key")]
        public string RecipientPresenceKey;
        [DataMember(Name = "recipient_account_name")]
        public string RecipientAccountName;
        [DataMember(Name = "recipient_character_name")]
        public string RecipientCharacterName;
        [DataMember(Name = "sender_account_name")]
        public string SenderAccountName;
        [DataMember(Name = "sender_character_name")]
        public string SenderCharacterName;
        [DataMember(Name = "message")]
        public string Message;
        [DataMember(Name = "floor")]
        public int Floor;
        [DataMember(Name = "sender_pos_x")]
        public float SenderPosX;
        [DataMember(Name = "sender_pos_y")]
        public float SenderPosY;
        [DataMember(Name = "created_at_unix")]
        public ulong CreatedAtUnix;

        public LocalChatEvent(
            ulong EventId,
            string RecipientPresenceKey,
            string RecipientAccountName,
            string RecipientCharacterName,
            string SenderAccountName,
            string SenderCharacterName,
            string Message,
            int Floor,
            float SenderPosX,
            float SenderPosY,
            ulong CreatedAtUnix
        )
        {
            this.EventId = EventId;
            this.RecipientPresenceKey = RecipientPresenceKey;
            this.RecipientAccountName = RecipientAccountName;
            this.RecipientCharacterName = RecipientCharacterName;
            this.SenderAccountName = SenderAccountName;
            this.SenderCharacterName = SenderCharacterName;
            this.Message = Message;
            this.Floor = Floor;
            this.SenderPosX = SenderPosX;
            this.SenderPosY = SenderPosY;
            this.CreatedAtUnix = CreatedAtUnix;
        }

        public LocalChatEvent()
        {
            RecipientPresenceKey = "";
            RecipientAccountName = "";
            RecipientCharacterName = "";
            SenderAccountName = "";
            SenderCharacterName = "";
            Message = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"LocalChatEvent {{ EventId = {SpacetimeDB.BSATN.StringUtil.GenericToString(EventId)}, RecipientPresenceKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(RecipientPresenceKey)}, RecipientAccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(RecipientAccountName)}, RecipientCharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(RecipientCharacterName)}, SenderAccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(SenderAccountName)}, SenderCharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(SenderCharacterName)}, Message = {SpacetimeDB.BSATN.StringUtil.GenericToString(Message)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, SenderPosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(SenderPosX)}, SenderPosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(SenderPosY)}, CreatedAtUnix = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAtUnix)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<LocalChatEvent>
        {
            internal static readonly SpacetimeDB.BSATN.U64 EventIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String RecipientPresenceKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String RecipientAccountNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String RecipientCharacterNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String SenderAccountNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String SenderCharacterNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String MessageRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 SenderPosXRW = new();
            internal static readonly SpacetimeDB.BSATN.F32 SenderPosYRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CreatedAtUnixRW = new();

            public LocalChatEvent Read(System.IO.BinaryReader reader)
            {
                var value = new LocalChatEvent();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, LocalChatEvent value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                registrar.RegisterType<LocalChatEvent>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new(nameof(EventId), EventIdRW.GetAlgebraicType(registrar)),
                    new(nameof(RecipientPresenceKey), RecipientPresenceKeyRW.GetAlgebraicType(registrar)),
                    new(nameof(RecipientAccountName), RecipientAccountNameRW.GetAlgebraicType(registrar)),
                    new(nameof(RecipientCharacterName), RecipientCharacterNameRW.GetAlgebraicType(registrar)),
                    new(nameof(SenderAccountName), SenderAccountNameRW.GetAlgebraicType(registrar)),
                    new(nameof(SenderCharacterName), SenderCharacterNameRW.GetAlgebraicType(registrar)),
                    new(nameof(Message), MessageRW.GetAlgebraicType(registrar)),
                    new(nameof(Floor), FloorRW.GetAlgebraicType(registrar)),
                    new(nameof(SenderPosX), SenderPosXRW.GetAlgebraicType(registrar)),
                    new(nameof(SenderPosY), SenderPosYRW.GetAlgebraicType(registrar)),
                    new(nameof(CreatedAtUnix), CreatedAtUnixRW.GetAlgebraicType(registrar))
                }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<LocalChatEvent>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= EventId.GetHashCode();
            hashCode ^= RecipientPresenceKey == null ? 0 : RecipientPresenceKey.GetHashCode();
            hashCode ^= RecipientAccountName == null ? 0 : RecipientAccountName.GetHashCode();
            hashCode ^= RecipientCharacterName == null ? 0 : RecipientCharacterName.GetHashCode();
            hashCode ^= SenderAccountName == null ? 0 : SenderAccountName.GetHashCode();
            hashCode ^= SenderCharacterName == null ? 0 : SenderCharacterName.GetHashCode();
            hashCode ^= Message == null ? 0 : Message.GetHashCode();
            hashCode ^= Floor.GetHashCode();
            hashCode ^= SenderPosX.GetHashCode();
            hashCode ^= SenderPosY.GetHashCode();
            hashCode ^= CreatedAtUnix.GetHashCode();
            return hashCode;
        }

        public bool Equals(LocalChatEvent that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            return
                EventId.Equals(that.EventId) &&
                (RecipientPresenceKey == null ? that.RecipientPresenceKey == null : RecipientPresenceKey.Equals(that.RecipientPresenceKey)) &&
                (RecipientAccountName == null ? that.RecipientAccountName == null : RecipientAccountName.Equals(that.RecipientAccountName)) &&
                (RecipientCharacterName == null ? that.RecipientCharacterName == null : RecipientCharacterName.Equals(that.RecipientCharacterName)) &&
                (SenderAccountName == null ? that.SenderAccountName == null : SenderAccountName.Equals(that.SenderAccountName)) &&
                (SenderCharacterName == null ? that.SenderCharacterName == null : SenderCharacterName.Equals(that.SenderCharacterName)) &&
                (Message == null ? that.Message == null : Message.Equals(that.Message)) &&
                Floor.Equals(that.Floor) &&
                SenderPosX.Equals(that.SenderPosX) &&
                SenderPosY.Equals(that.SenderPosY) &&
                CreatedAtUnix.Equals(that.CreatedAtUnix);
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as LocalChatEvent;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator==(LocalChatEvent this_, LocalChatEvent that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator!=(LocalChatEvent this_, LocalChatEvent that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
