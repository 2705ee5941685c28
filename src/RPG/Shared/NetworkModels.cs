/*
 * Holds plain settable data for enemy state, player presence, world entry results and item bags,
 * with no behaviour of its own. Strings start empty, and both enemy and player state share
 * position, velocity, facing and moving fields.
 */
using System.Collections.Generic;
using Godot;

namespace RPG.Shared
{
    public sealed class ServerEnemySpawnState
    {
        public string AccountName { get; set; } = "";
        public string CharacterName { get; set; } = "";
        public string EnemyKey { get; set; } = "";
        public int Floor { get; set; }
        public float PosX { get; set; }
        public float PosY { get; set; }
        /// <summary>
        /// Defaults to "Down" when unset; the string is not checked against any set of directions.
        /// </summary>
        public string FacingDir { get; set; } = "Down";
        public bool IsMoving { get; set; }
        public float VelX { get; set; }
        public float VelY { get; set; }
        public int CurrentHp { get; set; }
        public int MaxHp { get; set; }
        /// <summary>
        /// Godot's three-argument Color takes 0–1 floats and sets alpha to 1, so each default
        /// colour is fully opaque.
        /// </summary>
        public Color BodySkinColor { get; set; } = new Color(0.88f, 0.76f, 0.65f);
        public Color ShirtColor { get; set; } = new Color(0.25f, 0.45f, 0.85f);
        public Color TrimColor { get; set; } = new Color(0.62f, 0.78f, 1.00f);
        public Color PantsColor { get; set; } = new Color(0.15f, 0.18f, 0.28f);
    }

    public sealed class PlayerPresenceState
    {
        public string CharacterName { get; set; } = "";
        public string AccountName { get; set; } = "";
        public int Floor { get; set; }
        public float PosX { get; set; }
        public float PosY { get; set; }
        public string FacingDir { get; set; } = "Down";
        public bool IsMoving { get; set; }
        public float VelX { get; set; }
        public float VelY { get; set; }
    }

    public sealed class EnterWorldData
    {
        /// <summary>
        /// Defaults to false, so a fresh instance reads as a refused entry.
        /// </summary>
        public bool Granted { get; set; }
        public int Floor { get; set; }
        public float SpawnX { get; set; }
        public float SpawnY { get; set; }
        public string Message { get; set; } = "";
    }

    public sealed class ServerItemBagRow
    {
        public string ItemKey { get; set; } = "";
        public int SlotIndex { get; set; }
        public string ItemId { get; set; } = "";
        public int Quantity { get; set; }
    }

    public sealed class ServerItemBagSnapshot
    {
        public string ItemKey { get; set; } = "";
        /// <summary>
        /// Starts as an empty list, so it is empty rather than null unless null is assigned.
        /// </summary>
        public List<ServerItemBagRow> Slots { get; set; } = new();
    }
}
