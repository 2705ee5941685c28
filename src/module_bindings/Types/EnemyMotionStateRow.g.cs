using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	[DataContract]
	public sealed partial class EnemyMotionStateRow
	{
		[DataMember(Name = "enemy_key")]
		public string EnemyKey;
		[DataMember(Name = "has_destination_tile")]
		public bool HasDestinationTile;
		[DataMember(Name = "destination_tile_x")]
		public int DestinationTileX;
		[DataMember(Name = "destination_tile_y")]
		public int DestinationTileY;
		[DataMember(Name = "chase_state")]
		public int ChaseState;
		[DataMember(Name = "has_reserved_source_tile")]
		public bool HasReservedSourceTile;
		[DataMember(Name = "reserved_source_tile_x")]
		public int ReservedSourceTileX;
		[DataMember(Name = "reserved_source_tile_y")]
		public int ReservedSourceTileY;
		[DataMember(Name = "has_locked_target")]
		public bool HasLockedTarget;
		[DataMember(Name = "was_in_wake")]
		public bool WasInWake;
		[DataMember(Name = "has_last_seen_target_tile")]
		public bool HasLastSeenTargetTile;
		[DataMember(Name = "last_seen_target_tile_x")]
		public int LastSeenTargetTileX;
		[DataMember(Name = "last_seen_target_tile_y")]
		public int LastSeenTargetTileY;
		[DataMember(Name = "has_progress_gate_target_tile")]
		public bool HasProgressGateTargetTile;
		[DataMember(Name = "progress_gate_target_tile_x")]
		public int ProgressGateTargetTileX;
		[DataMember(Name = "progress_gate_target_tile_y")]
		public int ProgressGateTargetTileY;
		[DataMember(Name = "last_repath_unix_ms")]
		public long LastRepathUnixMs;
		[DataMember(Name = "last_wander_unix_ms")]
		public long LastWanderUnixMs;
		[DataMember(Name = "last_melee_attack_unix_ms")]
		public long LastMeleeAttackUnixMs;
		[DataMember(Name = "last_projectile_attack_unix_ms")]
		public long LastProjectileAttackUnixMs;
		[DataMember(Name = "has_last_wander_tile")]
		public bool HasLastWanderTile;
		[DataMember(Name = "last_wander_tile_x")]
		public int LastWanderTileX;
		[DataMember(Name = "last_wander_tile_y")]
		public int LastWanderTileY;
		[DataMember(Name = "repath_pending")]
		public bool RepathPending;
		[DataMember(Name = "committed_path_packed")]
		public string CommittedPathPacked;
		[DataMember(Name = "committed_path_index")]
		public int CommittedPathIndex;
		[DataMember(Name = "wander_idle_until_unix_ms")]
		public long WanderIdleUntilUnixMs;
		[DataMember(Name = "has_far_chase_no_backstep_tile")]
		public bool HasFarChaseNoBackstepTile;
		[DataMember(Name = "far_chase_no_backstep_tile_x")]
		public int FarChaseNoBackstepTileX;
		[DataMember(Name = "far_chase_no_backstep_tile_y")]
		public int FarChaseNoBackstepTileY;
		
		public EnemyMotionStateRow(
			string EnemyKey,
			bool HasDestinationTile,
			int DestinationTileX,
			int DestinationTileY,
			int ChaseState,
			bool HasReservedSourceTile,
			int ReservedSourceTileX,
			int ReservedSourceTileY,
			bool HasLockedTarget,
			bool WasInWake,
			bool HasLastSeenTargetTile,
			int LastSeenTargetTileX,
			int LastSeenTargetTileY,
			bool HasProgressGateTargetTile,
			int ProgressGateTargetTileX,
			int ProgressGateTargetTileY,
			long LastRepathUnixMs,
			long LastWanderUnixMs,
			long LastMeleeAttackUnixMs,
			long LastProjectileAttackUnixMs,
			bool HasLastWanderTile,
			int LastWanderTileX,
			int LastWanderTileY,
			bool RepathPending,
			string CommittedPathPacked,
			int CommittedPathIndex,
			long WanderIdleUntilUnixMs,
			bool HasFarChaseNoBackstepTile,
			int FarChaseNoBackstepTileX,
			int FarChaseNoBackstepTileY
		)
		{
			this.EnemyKey = EnemyKey;
			this.HasDestinationTile = HasDestinationTile;
			this.DestinationTileX = DestinationTileX;
			this.DestinationTileY = DestinationTileY;
			this.ChaseState = ChaseState;
			this.HasReservedSourceTile = HasReservedSourceTile;
			this.ReservedSourceTileX = ReservedSourceTileX;
			this.ReservedSourceTileY = ReservedSourceTileY;
			this.HasLockedTarget = HasLockedTarget;
			this.WasInWake = WasInWake;
			this.HasLastSeenTargetTile = HasLastSeenTargetTile;
			this.LastSeenTargetTileX = LastSeenTargetTileX;
			this.LastSeenTargetTileY = LastSeenTargetTileY;
			this.HasProgressGateTargetTile = HasProgressGateTargetTile;
			this.ProgressGateTargetTileX = ProgressGateTargetTileX;
			this.ProgressGateTargetTileY = ProgressGateTargetTileY;
			this.LastRepathUnixMs = LastRepathUnixMs;
			this.LastWanderUnixMs = LastWanderUnixMs;
			this.LastMeleeAttackUnixMs = LastMeleeAttackUnixMs;
			this.LastProjectileAttackUnixMs = LastProjectileAttackUnixMs;
			this.HasLastWanderTile = HasLastWanderTile;
			this.LastWanderTileX = LastWanderTileX;
			this.LastWanderTileY = LastWanderTileY;
			this.RepathPending = RepathPending;
			this.CommittedPathPacked = CommittedPathPacked;
			this.CommittedPathIndex = CommittedPathIndex;
			this.WanderIdleUntilUnixMs = WanderIdleUntilUnixMs;
			this.HasFarChaseNoBackstepTile = HasFarChaseNoBackstepTile;
			this.FarChaseNoBackstepTileX = FarChaseNoBackstepTileX;
			this.FarChaseNoBackstepTileY = FarChaseNoBackstepTileY;
		}
		
		public EnemyMotionStateRow()
		{
			this.EnemyKey = "";
			this.CommittedPathPacked = "";
		}
	}
}
