using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class Login : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<Login>
        {
            public bool Equals(Login that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var AccountName_equals = this.AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName);
                var PasswordHash_equals = this.PasswordHash == null ? that.PasswordHash == null : this.PasswordHash.Equals(that.PasswordHash);
                var AccountLookupKey_equals = this.AccountLookupKey == null ? that.AccountLookupKey == null : this.AccountLookupKey.Equals(that.AccountLookupKey);
                return
                    AccountName_equals &&
                    PasswordHash_equals &&
                    AccountLookupKey_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as Login;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(Login this_, Login that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(Login this_, Login that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly struct BSATN : IReadWrite<Login>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String PasswordHashRW = new();
                internal static readonly SpacetimeDB.BSATN.String AccountLookupKeyRW = new();

                public Login Read(System.IO.BinaryReader reader)
                {
                    var ret = new Login();
                    ret.ReadFields(reader);
                    return ret;
                }

                public void Write(System.IO.BinaryWriter writer, Login value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<Login>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(PasswordHash), PasswordHashRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountLookupKey), AccountLookupKeyRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType IReadWrite<Login>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class Logout : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<Logout>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;

            public Logout(
                string AccountName
            )
            {
                this.AccountName = AccountName;
            }

            public Logout()
            {
                this.AccountName = "";
            }

            string IReducerArgs.ReducerName => "logout";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"Logout {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)} }}";

            public override int GetHashCode() => (AccountName == null ? 0 : AccountName.GetHashCode());
            public bool Equals(Logout that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var AccountName_equals = this.AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName);
                return
                    AccountName_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as Logout;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(Logout this_, Logout that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(Logout this_, Logout that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly struct BSATN : IReadWrite<Logout>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();

                public Logout Read(System.IO.BinaryReader reader)
                {
                    var ret = new Logout();
                    ret.ReadFields(reader);
                    return ret;
                }

                public void Write(System.IO.BinaryWriter writer, Logout value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<Logout>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType IReadWrite<Logout>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class MoveCharacterInventoryItem : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<MoveCharacterInventoryItem>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "source_container_path_json")]
            public string SourceContainerPathJson;
            [DataMember(Name = "source_slot_index")]
            public int SourceSlotIndex;
            [DataMember(Name = "target_container_path_json")]
            public string TargetContainerPathJson;
            [DataMember(Name = "target_slot_index")]
            public int TargetSlotIndex;
            [DataMember(Name = "quantity")]
            public int Quantity;

            public MoveCharacterInventoryItem(
                string AccountName,
                string CharacterName,
                string SourceContainerPathJson,
                int SourceSlotIndex,
                string TargetContainerPathJson,
                int TargetSlotIndex,
                int Quantity
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.SourceContainerPathJson = SourceContainerPathJson;
                this.SourceSlotIndex = SourceSlotIndex;
                this.TargetContainerPathJson = TargetContainerPathJson;
                this.TargetSlotIndex = TargetSlotIndex;
                this.Quantity = Quantity;
            }

            public MoveCharacterInventoryItem()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.SourceContainerPathJson = "";
                this.TargetContainerPathJson = "";
            }

            string IReducerArgs.ReducerName => "move_character_inventory_item";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"MoveCharacterInventoryItem {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, SourceContainerPathJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(SourceContainerPathJson)}, SourceSlotIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(SourceSlotIndex)}, TargetContainerPathJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetContainerPathJson)}, TargetSlotIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetSlotIndex)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)} }}";

            public override int GetHashCode() => ((AccountName == null ? 0 : AccountName.GetHashCode()) ^ (CharacterName == null ? 0 : CharacterName.GetHashCode()) ^ (SourceContainerPathJson == null ? 0 : SourceContainerPathJson.GetHashCode()) ^ SourceSlotIndex.GetHashCode() ^ (TargetContainerPathJson == null ? 0 : TargetContainerPathJson.GetHashCode()) ^ TargetSlotIndex.GetHashCode() ^ Quantity.GetHashCode());
            public bool Equals(MoveCharacterInventoryItem that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var AccountName_equals = this.AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName);
                var CharacterName_equals = this.CharacterName == null ? that.CharacterName == null : this.CharacterName.Equals(that.CharacterName);
                var SourceContainerPathJson_equals = this.SourceContainerPathJson == null ? that.SourceContainerPathJson == null : this.SourceContainerPathJson.Equals(that.SourceContainerPathJson);
                var SourceSlotIndex_equals = this.SourceSlotIndex.Equals(that.SourceSlotIndex);
                var TargetContainerPathJson_equals = this.TargetContainerPathJson == null ? that.TargetContainerPathJson == null : this.TargetContainerPathJson.Equals(that.TargetContainerPathJson);
                var TargetSlotIndex_equals = this.TargetSlotIndex.Equals(that.TargetSlotIndex);
                var Quantity_equals = this.Quantity.Equals(that.Quantity);
                return
                    AccountName_equals &&
                    CharacterName_equals &&
                    SourceContainerPathJson_equals &&
                    SourceSlotIndex_equals &&
                    TargetContainerPathJson_equals &&
                    TargetSlotIndex_equals &&
                    Quantity_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as MoveCharacterInventoryItem;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(MoveCharacterInventoryItem this_, MoveCharacterInventoryItem that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(MoveCharacterInventoryItem this_, MoveCharacterInventoryItem that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly struct BSATN : IReadWrite<MoveCharacterInventoryItem>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String SourceContainerPathJsonRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 SourceSlotIndexRW = new();
                internal static readonly SpacetimeDB.BSATN.String TargetContainerPathJsonRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 TargetSlotIndexRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 QuantityRW = new();

                public MoveCharacterInventoryItem Read(System.IO.BinaryReader reader)
                {
                    var ret = new MoveCharacterInventoryItem();
                    ret.ReadFields(reader);
                    return ret;
                }

                public void Write(System.IO.BinaryWriter writer, MoveCharacterInventoryItem value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<MoveCharacterInventoryItem>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(SourceContainerPathJson), SourceContainerPathJsonRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(SourceSlotIndex), SourceSlotIndexRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(TargetContainerPathJson), TargetContainerPathJsonRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(TargetSlotIndex), TargetSlotIndexRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(Quantity), QuantityRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType IReadWrite<MoveCharacterInventoryItem>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class MoveWorldBagSlotItem : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<MoveWorldBagSlotItem>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "bag_world_item_id")]
            public ulong BagWorldItemId;
            [DataMember(Name = "source_slot_index")]
            public int SourceSlotIndex;
            [DataMember(Name = "target_slot_index")]
            public int TargetSlotIndex;
            [DataMember(Name = "quantity")]
            public int Quantity;

            public MoveWorldBagSlotItem(
                string AccountName,
                string CharacterName,
                ulong BagWorldItemId,
                int SourceSlotIndex,
                int TargetSlotIndex,
                int Quantity
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.BagWorldItemId = BagWorldItemId;
                this.SourceSlotIndex = SourceSlotIndex;
                this.TargetSlotIndex = TargetSlotIndex;
                this.Quantity = Quantity;
            }

            public MoveWorldBagSlotItem()
            {
                this.AccountName = "";
                this.CharacterName = "";
            }

            string IReducerArgs.ReducerName => "move_world_bag_slot_item";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"MoveWorldBagSlotItem {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, BagWorldItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(BagWorldItemId)}, SourceSlotIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(SourceSlotIndex)}, TargetSlotIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetSlotIndex)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)} }}";

            public override int GetHashCode() => ((AccountName == null ? 0 : AccountName.GetHashCode()) ^ (CharacterName == null ? 0 : CharacterName.GetHashCode()) ^ BagWorldItemId.GetHashCode() ^ SourceSlotIndex.GetHashCode() ^ TargetSlotIndex.GetHashCode() ^ Quantity.GetHashCode());
            public bool Equals(MoveWorldBagSlotItem that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var AccountName_equals = this.AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName);
                var CharacterName_equals = this.CharacterName == null ? that.CharacterName == null : this.CharacterName.Equals(that.CharacterName);
                var BagWorldItemId_equals = this.BagWorldItemId.Equals(that.BagWorldItemId);
                var SourceSlotIndex_equals = this.SourceSlotIndex.Equals(that.SourceSlotIndex);
                var TargetSlotIndex_equals = this.TargetSlotIndex.Equals(that.TargetSlotIndex);
                var Quantity_equals = this.Quantity.Equals(that.Quantity);
                return
                    AccountName_equals &&
                    CharacterName_equals &&
                    BagWorldItemId_equals &&
                    SourceSlotIndex_equals &&
                    TargetSlotIndex_equals &&
                    Quantity_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as MoveWorldBagSlotItem;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(MoveWorldBagSlotItem this_, MoveWorldBagSlotItem that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(MoveWorldBagSlotItem this_, MoveWorldBagSlotItem that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly struct BSATN : IReadWrite<MoveWorldBagSlotItem>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.U64 BagWorldItemIdRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 SourceSlotIndexRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 TargetSlotIndexRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 QuantityRW = new();

                public MoveWorldBagSlotItem Read(System.IO.BinaryReader reader)
                {
                    var ret = new MoveWorldBagSlotItem();
                    ret.ReadFields(reader);
                    return ret;
                }

                public void Write(System.IO.BinaryWriter writer, MoveWorldBagSlotItem value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<MoveWorldBagSlotItem>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(BagWorldItemId), BagWorldItemIdRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(SourceSlotIndex), SourceSlotIndexRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(TargetSlotIndex), TargetSlotIndexRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(Quantity), QuantityRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType IReadWrite<MoveWorldBagSlotItem>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class MoveWorldItem : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<MoveWorldItem>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "world_item_id")]
            public ulong WorldItemId;
            [DataMember(Name = "pos_x")]
            public int PosX;
            [DataMember(Name = "pos_y")]
            public int PosY;

            public MoveWorldItem(
                string AccountName,
                string CharacterName,
                ulong WorldItemId,
                int PosX,
                int PosY
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.WorldItemId = WorldItemId;
                this.PosX = PosX;
                this.PosY = PosY;
            }

            public MoveWorldItem()
            {
                this.AccountName = "";
                this.CharacterName = "";
            }

            string IReducerArgs.ReducerName => "move_world_item";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"MoveWorldItem {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, WorldItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(WorldItemId)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosY)} }}";

            public override int GetHashCode() => ((AccountName == null ? 0 : AccountName.GetHashCode()) ^ (CharacterName == null ? 0 : CharacterName.GetHashCode()) ^ WorldItemId.GetHashCode() ^ PosX.GetHashCode() ^ PosY.GetHashCode());
            public bool Equals(MoveWorldItem that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var AccountName_equals = this.AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName);
                var CharacterName_equals = this.CharacterName == null ? that.CharacterName == null : this.CharacterName.Equals(that.CharacterName);
                var WorldItemId_equals = this.WorldItemId.Equals(that.WorldItemId);
                var PosX_equals = this.PosX.Equals(that.PosX);
                var PosY_equals = this.PosY.Equals(that.PosY);
                return
                    AccountName_equals &&
                    CharacterName_equals &&
                    WorldItemId_equals &&
                    PosX_equals &&
                    PosY_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as MoveWorldItem;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(MoveWorldItem this_, MoveWorldItem that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(MoveWorldItem this_, MoveWorldItem that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly struct BSATN : IReadWrite<MoveWorldItem>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.U64 WorldItemIdRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 PosXRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 PosYRW = new();

                public MoveWorldItem Read(System.IO.BinaryReader reader)
                {
                    var ret = new MoveWorldItem();
                    ret.ReadFields(reader);
                    return ret;
                }

                public void Write(System.IO.BinaryWriter writer, MoveWorldItem value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<MoveWorldItem>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(WorldItemId), WorldItemIdRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(PosX), PosXRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(PosY), PosYRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType IReadWrite<MoveWorldItem>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class MutateCharacterInventory : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<MutateCharacterInventory>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "remove_items_json")]
            public string RemoveItemsJson;
            [DataMember(Name = "add_items_json")]
            public string AddItemsJson;

            public MutateCharacterInventory(
                string AccountName,
                string CharacterName,
                string RemoveItemsJson,
                string AddItemsJson
            )
            {
                this.AccountName = AccountName;
                this.CharacterName = CharacterName;
                this.RemoveItemsJson = RemoveItemsJson;
                this.AddItemsJson = AddItemsJson;
            }

            public MutateCharacterInventory()
            {
                this.AccountName = "";
                this.CharacterName = "";
                this.RemoveItemsJson = "";
                this.AddItemsJson = "";
            }

            string IReducerArgs.ReducerName => "mutate_character_inventory";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"MutateCharacterInventory {{ AccountName = {SpacetimeDB.BSATN.StringUtil.GenericToString(AccountName)}, CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, RemoveItemsJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(RemoveItemsJson)}, AddItemsJson = {SpacetimeDB.BSATN.StringUtil.GenericToString(AddItemsJson)} }}";

            public override int GetHashCode() => ((AccountName == null ? 0 : AccountName.GetHashCode()) ^ (CharacterName == null ? 0 : CharacterName.GetHashCode()) ^ (RemoveItemsJson == null ? 0 : RemoveItemsJson.GetHashCode()) ^ (AddItemsJson == null ? 0 : AddItemsJson.GetHashCode()));
            public bool Equals(MutateCharacterInventory that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var AccountName_equals = this.AccountName == null ? that.AccountName == null : this.AccountName.Equals(that.AccountName);
                var CharacterName_equals = this.CharacterName == null ? that.CharacterName == null : this.CharacterName.Equals(that.CharacterName);
                var RemoveItemsJson_equals = this.RemoveItemsJson == null ? that.RemoveItemsJson == null : this.RemoveItemsJson.Equals(that.RemoveItemsJson);
                var AddItemsJson_equals = this.AddItemsJson == null ? that.AddItemsJson == null : this.AddItemsJson.Equals(that.AddItemsJson);
                return
                    AccountName_equals &&
                    CharacterName_equals &&
                    RemoveItemsJson_equals &&
                    AddItemsJson_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as MutateCharacterInventory;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(MutateCharacterInventory this_, MutateCharacterInventory that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(MutateCharacterInventory this_, MutateCharacterInventory that)
            {
                if ((object)this_ == null || (object)that == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly struct BSATN : IReadWrite<MutateCharacterInventory>
            {
                internal static readonly SpacetimeDB.BSATN.String AccountNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.String RemoveItemsJsonRW = new();
                internal static readonly SpacetimeDB.BSATN.String AddItemsJsonRW = new();

                public MutateCharacterInventory Read(System.IO.BinaryReader reader)
                {
                    var ret = new MutateCharacterInventory();
                    ret.ReadFields(reader);
                    return ret;
                }

                public void Write(System.IO.BinaryWriter writer, MutateCharacterInventory value)
                {
                    value.WriteFields(writer);
                }

                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    registrar.RegisterType<MutateCharacterInventory>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                    {
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AccountName), AccountNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(RemoveItemsJson), RemoveItemsJsonRW.GetAlgebraicType(registrar)),
                        new SpacetimeDB.BSATN.AggregateElement(nameof(AddItemsJson), AddItemsJsonRW.GetAlgebraicType(registrar))
                    }));

                SpacetimeDB.BSATN.AlgebraicType IReadWrite<MutateCharacterInventory>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) =>
                    GetAlgebraicType(registrar);
            }
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class PickupWorldItem : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<PickupWorldItem>
        {
            [DataMember(Name = "account_name")]
            public string AccountName;
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "world_item_id")]
            public ulong WorldItemId;
        }
    }
}
