using System;
using System.Runtime.Serialization;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
	public abstract partial class Reducer
	{
		[Type]
		[DataContract]
		public sealed partial class TransferWorldGroundItemToWorldBag : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<TransferWorldGroundItemToWorldBag>
		{
			[DataMember(Name = "account_name")]
			public string AccountName;
			[DataMember(Name = "character_name")]
			public string CharacterName;
			[DataMember(Name = "source_world_item_id")]
			public ulong SourceWorldItemId;
			[DataMember(Name = "target_bag_world_item_id")]
			public ulong TargetBagWorldItemId;

			public TransferWorldGroundItemToWorldBag(
				string AccountName,
				string CharacterName,
				ulong SourceWorldItemId,
				ulong TargetBagWorldItemId
			)
			{
				this.AccountName = AccountName;
				this.CharacterName = CharacterName;
				this.SourceWorldItemId = SourceWorldItemId;
				this.TargetBagWorldItemId = TargetBagWorldItemId;
			}

			public TransferWorldGroundItemToWorldBag()
			{
				AccountName = "";
				CharacterName = "";
			}

			string IReducerArgs.ReducerName => "transfer_world_ground_item_to_world_bag";

			object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

			public override string ToString() => $"TransferWorldGroundItemToWorldBag {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, SourceWorldItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(SourceWorldItemId)}, TargetBagWorldItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetBagWorldItemId)} }}";

			public override int GetHashCode()
			{
				int hashAccountName = AccountName == null ? 0 : AccountName.GetHashCode();
				int hashCharacterName = CharacterName == null ? 0 : CharacterName.GetHashCode();
				int hashSourceWorldItemId = SourceWorldItemId.GetHashCode();
				int hashTargetBagWorldItemId = TargetBagWorldItemId.GetHashCode();
				return hashAccountName ^ hashCharacterName ^ hashSourceWorldItemId ^ hashTargetBagWorldItemId;
			}

			public bool Equals(TransferWorldGroundItemToWorldBag that)
			{
				if (((object)that) == null)
					return false;
				bool equalsAccountName = AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName);
				bool equalsCharacterName = CharacterName == null ? that.CharacterName == null : this.CharacterName.Equals(that.CharacterName);
				bool equalsSourceWorldItemId = this.SourceWorldItemId.Equals(that.SourceWorldItemId);
				bool equalsTargetBagWorldItemId = this.TargetBagWorldItemId.Equals(that.TargetBagWorldItemId);
				return equalsAccountName && equalsCharacterName && equalsSourceWorldItemId && equalsTargetBagWorldItemId;
			}

			public override bool Equals(object that)
			{
				if (that == null)
					return false;
				var that_ = that as TransferWorldGroundItemToWorldBag;
				if (that_ == null)
					return false;
				return Equals(that_);
			}

			public static bool operator ==(TransferWorldGroundItemToWorldBag this_, TransferWorldGroundItemToWorldBag that)
			{
				if (((object)this_) == null || ((object)that) == null)
					return object.Equals(this_, that);
				return this_.Equals(that);
			}

			public static bool operator !=(TransferWorldGroundItemToWorldBag this_, TransferWorldGroundItemToWorldBag that)
			{
				if (((object)this_) == null || ((object)that) == null)
					return !object.Equals(this_, that);
				return !this_.Equals(that);
			}

			public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<TransferWorldGroundItemToWorldBag>
			{
				internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
				internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
				internal static readonly SpacetimeDB.BSATN.U64 SourceWorldItemIdRW = new();
				internal static readonly SpacetimeDB.BSATN.U64 TargetBagWorldItemIdRW = new();

				public TransferWorldGroundItemToWorldBag Read(System.IO.BinaryReader reader)
				{
					var value = new TransferWorldGroundItemToWorldBag();
					value.ReadFields(reader);
					return value;
				}

				public void Write(System.IO.BinaryWriter writer, TransferWorldGroundItemToWorldBag value)
				{
					value.WriteFields(writer);
				}

				public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<TransferWorldGroundItemToWorldBag>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
				{
					new(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
					new(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
					new(nameof(SourceWorldItemId), SourceWorldItemIdRW.GetAlgebraicType(registrar)),
					new(nameof(TargetBagWorldItemId), TargetBagWorldItemIdRW.GetAlgebraicType(registrar)),
				}));

				SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<TransferWorldGroundItemToWorldBag>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
			}
		}
	}
}
