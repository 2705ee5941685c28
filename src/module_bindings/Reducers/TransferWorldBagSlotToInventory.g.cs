using System;
using System.Runtime.Serialization;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
	public abstract partial class Reducer
	{
		[Type]
		[DataContract]
		public sealed partial class TransferWorldBagSlotToInventory : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<TransferWorldBagSlotToInventory>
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
			[DataMember(Name = "target_container_path_json")]
			public string TargetContainerPathJson;
			[DataMember(Name = "target_slot_index")]
			public int TargetSlotIndex;

			public TransferWorldBagSlotToInventory(
				string AccountName,
				string CharacterName,
				ulong BagWorldItemId,
				int SlotIndex,
				int Quantity,
				string TargetContainerPathJson,
				int TargetSlotIndex
			)
			{
				this.AccountName = AccountName;
				this.CharacterName = CharacterName;
				this.BagWorldItemId = BagWorldItemId;
				this.SlotIndex = SlotIndex;
				this.Quantity = Quantity;
				this.TargetContainerPathJson = TargetContainerPathJson;
				this.TargetSlotIndex = TargetSlotIndex;
			}

			public TransferWorldBagSlotToInventory()
			{
				AccountName = "";
				CharacterName = "";
				TargetContainerPathJson = "";
			}

			string IReducerArgs.ReducerName => "transfer_world_bag_slot_to_inventory";

			object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

			public override string ToString() => $"TransferWorldBagSlotToInventory {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, BagWorldItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(BagWorldItemId)}, SlotIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(SlotIndex)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)}, TargetContainerPathJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetContainerPathJson)}, TargetSlotIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetSlotIndex)} }}";

			public override int GetHashCode()
			{
				int hashAccountName = AccountName == null ? 0 : AccountName.GetHashCode();
				int hashCharacterName = CharacterName == null ? 0 : CharacterName.GetHashCode();
				int hashBagWorldItemId = BagWorldItemId.GetHashCode();
				int hashSlotIndex = SlotIndex.GetHashCode();
				int hashQuantity = Quantity.GetHashCode();
				int hashTargetContainerPathJson = TargetContainerPathJson == null ? 0 : TargetContainerPathJson.GetHashCode();
				int hashTargetSlotIndex = TargetSlotIndex.GetHashCode();
				return hashAccountName ^ hashCharacterName ^ hashBagWorldItemId ^ hashSlotIndex ^ hashQuantity ^ hashTargetContainerPathJson ^ hashTargetSlotIndex;
			}

			public bool Equals(TransferWorldBagSlotToInventory that)
			{
				if (((object)that) == null)
					return false;
				bool equalsAccountName = AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName);
				bool equalsCharacterName = CharacterName == null ? that.CharacterName == null : this.CharacterName.Equals(that.CharacterName);
				bool equalsBagWorldItemId = this.BagWorldItemId.Equals(that.BagWorldItemId);
				bool equalsSlotIndex = this.SlotIndex.Equals(that.SlotIndex);
				bool equalsQuantity = this.Quantity.Equals(that.Quantity);
				bool equalsTargetContainerPathJson = TargetContainerPathJson == null ? that.TargetContainerPathJson == null : this.TargetContainerPathJson.Equals(that.TargetContainerPathJson);
				bool equalsTargetSlotIndex = this.TargetSlotIndex.Equals(that.TargetSlotIndex);
				return equalsAccountName && equalsCharacterName && equalsBagWorldItemId && equalsSlotIndex && equalsQuantity && equalsTargetContainerPathJson && equalsTargetSlotIndex;
			}

			public override bool Equals(object that)
			{
				if (that == null)
					return false;
				var that_ = that as TransferWorldBagSlotToInventory;
				if (that_ == null)
					return false;
				return Equals(that_);
			}

			public static bool operator ==(TransferWorldBagSlotToInventory this_, TransferWorldBagSlotToInventory that)
			{
				if (((object)this_) == null || ((object)that) == null)
					return object.Equals(this_, that);
				return this_.Equals(that);
			}

			public static bool operator !=(TransferWorldBagSlotToInventory this_, TransferWorldBagSlotToInventory that)
			{
				if (((object)this_) == null || ((object)that) == null)
					return !object.Equals(this_, that);
				return !this_.Equals(that);
			}

			public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<TransferWorldBagSlotToInventory>
			{
				internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
				internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
				internal static readonly SpacetimeDB.BSATN.U64 BagWorldItemIdRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 SlotIndexRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 QuantityRW = new();
				internal static readonly SpacetimeDB.BSATN.String TargetContainerPathJsonRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 TargetSlotIndexRW = new();

				public TransferWorldBagSlotToInventory Read(System.IO.BinaryReader reader)
				{
					var value = new TransferWorldBagSlotToInventory();
					value.ReadFields(reader);
					return value;
				}

				public void Write(System.IO.BinaryWriter writer, TransferWorldBagSlotToInventory value)
				{
					value.WriteFields(writer);
				}

				public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<TransferWorldBagSlotToInventory>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
				{
					new(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
					new(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
					new(nameof(BagWorldItemId), BagWorldItemIdRW.GetAlgebraicType(registrar)),
					new(nameof(SlotIndex), SlotIndexRW.GetAlgebraicType(registrar)),
					new(nameof(Quantity), QuantityRW.GetAlgebraicType(registrar)),
					new(nameof(TargetContainerPathJson), TargetContainerPathJsonRW.GetAlgebraicType(registrar)),
					new(nameof(TargetSlotIndex), TargetSlotIndexRW.GetAlgebraicType(registrar)),
				}));

				SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<TransferWorldBagSlotToInventory>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
			}
		}
	}
}
