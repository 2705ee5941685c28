using System;
using System.Runtime.Serialization;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
	public abstract partial class Reducer
	{
		[Type]
		[DataContract]
		public sealed partial class TransferInventoryItemToWorldGroundBag : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<TransferInventoryItemToWorldGroundBag>
		{
			[DataMember(Name = "account_name")]
			public string AccountName;
			[DataMember(Name = "character_name")]
			public string CharacterName;
			[DataMember(Name = "source_container_path_json")]
			public string SourceContainerPathJson;
			[DataMember(Name = "source_slot_index")]
			public int SourceSlotIndex;
			[DataMember(Name = "quantity")]
			public int Quantity;
			[DataMember(Name = "target_bag_world_item_id")]
			public ulong TargetBagWorldItemId;

			public TransferInventoryItemToWorldGroundBag(
				string AccountName,
				string CharacterName,
				string SourceContainerPathJson,
				int SourceSlotIndex,
				int Quantity,
				ulong TargetBagWorldItemId
			)
			{
				this.AccountName = AccountName;
				this.CharacterName = CharacterName;
				this.SourceContainerPathJson = SourceContainerPathJson;
				this.SourceSlotIndex = SourceSlotIndex;
				this.Quantity = Quantity;
				this.TargetBagWorldItemId = TargetBagWorldItemId;
			}

			public TransferInventoryItemToWorldGroundBag()
			{
				AccountName = "";
				CharacterName = "";
				SourceContainerPathJson = "";
			}

			string IReducerArgs.ReducerName => "transfer_inventory_item_to_world_ground_bag";

			object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

			public override string ToString() => $"TransferInventoryItemToWorldGroundBag {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, SourceContainerPathJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(SourceContainerPathJson)}, SourceSlotIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(SourceSlotIndex)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)}, TargetBagWorldItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetBagWorldItemId)} }}";

			public override int GetHashCode()
			{
				int hashAccountName = AccountName == null ? 0 : AccountName.GetHashCode();
				int hashCharacterName = CharacterName == null ? 0 : CharacterName.GetHashCode();
				int hashSourceContainerPathJson = SourceContainerPathJson == null ? 0 : SourceContainerPathJson.GetHashCode();
				int hashSourceSlotIndex = SourceSlotIndex.GetHashCode();
				int hashQuantity = Quantity.GetHashCode();
				int hashTargetBagWorldItemId = TargetBagWorldItemId.GetHashCode();
				return hashAccountName ^ hashCharacterName ^ hashSourceContainerPathJson ^ hashSourceSlotIndex ^ hashQuantity ^ hashTargetBagWorldItemId;
			}

			public bool Equals(TransferInventoryItemToWorldGroundBag that)
			{
				if (((object)that) == null)
					return false;
				bool equalsAccountName = AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName);
				bool equalsCharacterName = CharacterName == null ? that.CharacterName == null : this.CharacterName.Equals(that.CharacterName);
				bool equalsSourceContainerPathJson = SourceContainerPathJson == null ? that.SourceContainerPathJson == null : this.SourceContainerPathJson.Equals(that.SourceContainerPathJson);
				bool equalsSourceSlotIndex = this.SourceSlotIndex.Equals(that.SourceSlotIndex);
				bool equalsQuantity = this.Quantity.Equals(that.Quantity);
				bool equalsTargetBagWorldItemId = this.TargetBagWorldItemId.Equals(that.TargetBagWorldItemId);
				return equalsAccountName && equalsCharacterName && equalsSourceContainerPathJson && equalsSourceSlotIndex && equalsQuantity && equalsTargetBagWorldItemId;
			}

			public override bool Equals(object that)
			{
				if (that == null)
					return false;
				var that_ = that as TransferInventoryItemToWorldGroundBag;
				if (that_ == null)
					return false;
				return Equals(that_);
			}

			public static bool operator ==(TransferInventoryItemToWorldGroundBag this_, TransferInventoryItemToWorldGroundBag that)
			{
				if (((object)this_) == null || ((object)that) == null)
					return object.Equals(this_, that);
				return this_.Equals(that);
			}

			public static bool operator !=(TransferInventoryItemToWorldGroundBag this_, TransferInventoryItemToWorldGroundBag that)
			{
				if (((object)this_) == null || ((object)that) == null)
					return !object.Equals(this_, that);
				return !this_.Equals(that);
			}

			public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<TransferInventoryItemToWorldGroundBag>
			{
				internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
				internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
				internal static readonly SpacetimeDB.BSATN.String SourceContainerPathJsonRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 SourceSlotIndexRW = new();
				internal static readonly SpacetimeDB.BSATN.I32 QuantityRW = new();
				internal static readonly SpacetimeDB.BSATN.U64 TargetBagWorldItemIdRW = new();

				public TransferInventoryItemToWorldGroundBag Read(System.IO.BinaryReader reader)
				{
					var value = new TransferInventoryItemToWorldGroundBag();
					value.ReadFields(reader);
					return value;
				}

				public void Write(System.IO.BinaryWriter writer, TransferInventoryItemToWorldGroundBag value)
				{
					value.WriteFields(writer);
				}

				public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<TransferInventoryItemToWorldGroundBag>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
				{
					new(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
					new(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
					new(nameof(SourceContainerPathJson), SourceContainerPathJsonRW.GetAlgebraicType(registrar)),
					new(nameof(SourceSlotIndex), SourceSlotIndexRW.GetAlgebraicType(registrar)),
					new(nameof(Quantity), QuantityRW.GetAlgebraicType(registrar)),
					new(nameof(TargetBagWorldItemId), TargetBagWorldItemIdRW.GetAlgebraicType(registrar)),
				}));

				SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<TransferInventoryItemToWorldGroundBag>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
			}
		}
	}
}
