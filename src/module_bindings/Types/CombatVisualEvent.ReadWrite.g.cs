using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public sealed partial class CombatVisualEvent
    {
        public void ReadFields(System.IO.BinaryReader reader)
        {
            EventId = BSATN.EventIdRW.Read(reader);
            RecipientPresenceKey = BSATN.RecipientPresenceKeyRW.Read(reader);
            EventKind = BSATN.EventKindRW.Read(reader);
            ResultType = BSATN.ResultTypeRW.Read(reader);
            IsSelfEvent = BSATN.IsSelfEventRW.Read(reader);
            FlowKind = BSATN.FlowKindRW.Read(reader);
            EnemyKey = BSATN.EnemyKeyRW.Read(reader);
            Floor = BSATN.FloorRW.Read(reader);
            PosX = BSATN.PosXRW.Read(reader);
            PosY = BSATN.PosYRW.Read(reader);
            Damage = BSATN.DamageRW.Read(reader);
            AttackDirX = BSATN.AttackDirXRW.Read(reader);
            AttackDirY = BSATN.AttackDirYRW.Read(reader);
            AttackerPosX = BSATN.AttackerPosXRW.Read(reader);
            AttackerPosY = BSATN.AttackerPosYRW.Read(reader);
            TileDistance = BSATN.TileDistanceRW.Read(reader);
            TravelMs = BSATN.TravelMsRW.Read(reader);
            WeaponItemId = BSATN.WeaponItemIdRW.Read(reader);
            AmmoItemId = BSATN.AmmoItemIdRW.Read(reader);
            CreatedAtUnix = BSATN.CreatedAtUnixRW.Read(reader);
        }

        public void WriteFields(System.IO.BinaryWriter writer)
        {
            BSATN.EventIdRW.Write(writer, EventId);
            BSATN.RecipientPresenceKeyRW.Write(writer, RecipientPresenceKey);
            BSATN.EventKindRW.Write(writer, EventKind);
            BSATN.ResultTypeRW.Write(writer, ResultType);
            BSATN.IsSelfEventRW.Write(writer, IsSelfEvent);
            BSATN.FlowKindRW.Write(writer, FlowKind);
            BSATN.EnemyKeyRW.Write(writer, EnemyKey);
            BSATN.FloorRW.Write(writer, Floor);
            BSATN.PosXRW.Write(writer, PosX);
            BSATN.PosYRW.Write(writer, PosY);
            BSATN.DamageRW.Write(writer, Damage);
            BSATN.AttackDirXRW.Write(writer, AttackDirX);
            BSATN.AttackDirYRW.Write(writer, AttackDirY);
            BSATN.AttackerPosXRW.Write(writer, AttackerPosX);
            BSATN.AttackerPosYRW.Write(writer, AttackerPosY);
            BSATN.TileDistanceRW.Write(writer, TileDistance);
            BSATN.TravelMsRW.Write(writer, TravelMs);
            BSATN.WeaponItemIdRW.Write(writer, WeaponItemId);
            BSATN.AmmoItemIdRW.Write(writer, AmmoItemId);
            BSATN.CreatedAtUnixRW.Write(writer, CreatedAtUnix);
        }
    }
}
