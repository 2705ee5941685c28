using System;
using System.Runtime.Serialization;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
	public abstract partial class Reducer
	{
		[Type]
		[DataContract]
		public sealed partial class TransferWorldBagSlotToGround : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<TransferWorldBagSlotToGround>
		{
			[DataMember(Name = "account_name")]
			public string AccountName;
			[DataMember(Name = "character_name")]
			public string CharacterName;
			[DataMember(Name = "bag_world_item_id")]
			public ulong BagWorldItemId;
			[DataMember(Name = "slot_index")]
			public int SlotIndex;
			[DataMember(Name = "quantity")]
			public int Quantity;
			[DataMember(Name = "floor")]
			public int Floor;
			[DataMember(Name = "pos_x")]
			public int PosX;
			[DataMember(Name = "pos_y")]
			public int PosY;

			public TransferWorldBagSlotToGround(
				string AccountName,
				string CharacterName,
				ulong BagWorldItemId,
				int SlotIndex,
				int Quantity,
				int Floor,
				int PosX,
				int PosY
			)
			{
				this.AccountName = AccountName;
				this.CharacterName = CharacterName;
				this.BagWorldItemId = BagWorldItemId;
				this.SlotIndex = SlotIndex;
				this.Quantity = Quantity;
				this.Floor = Floor;
				this.PosX = PosX;
				this.PosY = PosY;
			}

			public TransferWorldBagSlotToGround()
			{
				AccountName = "";
				CharacterName = "";
			}

			string IReducerArgs.ReducerName => "transfer_world_bag_slot_to_ground";

			object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

			public override string ToString() => $"TransferWorldBagSlotToGround {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, BagWorldItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(BagWorldItemId)}, SlotIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(SlotIndex)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)}, Floor = {SpacetimeDB.BSATN.StringUtil.GenericToString(Floor)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosY)} }}";

			public override int GetHashCode()
			{
				int hashAccountName = AccountName == null ? 0 : AccountName.GetHashCode();
				int hashCharacterName = CharacterName == null ? 0 : CharacterName.GetHashCode();
				int hashBagWorldItemId = BagWorldItemId.GetHashCode();
				int hashSlotIndex = SlotIndex.GetHashCode();
				int hashQuantity = Quantity.GetHashCode();
				int hashFloor = Floor.GetHashCode();
				int hashPosX = PosX.GetHashCode();
				int hashPosY = PosY.GetHashCode();
				return hashAccountName ^ hashCharacterName ^ hashBagWorldItemId ^ hashSlotIndex ^ hashQuantity ^ hashFloor ^ hashPosX ^ hashPosY;
			}

			public bool Equals(TransferWorldBagSlotToGround that)
			{
				if (((object)that) == null)
					return false;
				bool equalsAccountName = AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName);
				bool equalsCharacterName = CharacterName == null ? that.CharacterName == null : this.CharacterName.Equals(that.CharacterName);
				bool equalsBagWorldItemId = this.BagWorldItemId.Equals(that.BagWorldItemId);
				bool equalsSlotIndex = this.SlotIndex.Equals(that.SlotIndex);
				bool equalsQuantity = this.Quantity.Equals(that.Quantity);
				bool equalsFloor = this.Floor.Equals(that.Floor);
				bool equalsPosX = this.PosX.Equals(that.PosX);
				bool equalsPosY = this.PosY.Equals(that.PosY);
				return equalsAccountName && equalsCharacterName && equalsBagWorldItemId && equalsSlotIndex && equalsQuantity && equalsFloor && equalsPosX && equalsPosY;
			}

			public override bool Equals(object that)
			{
				if (that == null)
					return false;
				var that_ = that as TransferWorldBagSlotToGround;
				if (that_ == null)
					return false;
				return Equals(that_);
			}

			public static bool operator ==(TransferWorldBagSlotToGround this_, TransferWorldBagSlotToGround that)
			{
				if (((object)this_) == null || ((object)that) == null)
					return object.Equals(this_, that);
				return this_.Equals(that);
			}

			public static bool operator !=(TransferWorldBagSlotToGround this_, TransferWorldBagSlotToGround that)
			{
				if (((object)this_) == null || ((object)that) == null)
					return !object.Equals(this_, that);
				return !this_.Equals(that);
			}

			public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<TransferWorldBagSlotToGround>
			{
				internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
				internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
				internal static readonly SpacetimeDB.BSATN.U64 BagWorldItemIdRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 SlotIndexRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 QuantityRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 FloorRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 PosXRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 PosYRW = new();

				public TransferWorldBagSlotToGround Read(System.IO.BinaryReader reader)
				{
					var value = new TransferWorldBagSlotToGround();
					value.ReadFields(reader);
					return value;
				}

				public void Write(System.IO.BinaryWriter writer, TransferWorldBagSlotToGround value)
				{
					value.WriteFields(writer);
				}

				public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<TransferWorldBagSlotToGround>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
				{
					new(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
					new(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
					new(nameof(BagWorldItemId), BagWorldItemIdRW.GetAlgebraicType(registrar)),
					new(nameof(SlotIndex), SlotIndexRW.GetAlgebraicType(registrar)),
					new(nameof(Quantity), QuantityRW.GetAlgebraicType(registrar)),
					new(nameof(Floor), FloorRW.GetAlgebraicType(registrar)),
					new(nameof(PosX), PosXRW.GetAlgebraicType(registrar)),
					new(nameof(PosY), PosYRW.GetAlgebraicType(registrar)),
				}));

				SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<TransferWorldBagSlotToGround>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
			}
		}
	}
}
