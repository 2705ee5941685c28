using System;
using System.Runtime.CompilerServices;
using SpacetimeDB;
using SpacetimeDB.ClientApi;
using SpacetimeDB.Types;

namespace SpacetimeDB.Types
{
    public sealed class RemoteReducers : RemoteBase
    {
        public delegate void AcceptCharacterQuestHandler(ReducerEventContext ctx, string accountName, string characterName, string npcName, string questId);
        public event AcceptCharacterQuestHandler? OnAcceptCharacterQuest;

        public void AcceptCharacterQuest(string accountName, string characterName, string npcName, string questId)
        {
            conn.InternalCallReducer(new Reducer.AcceptCharacterQuest(accountName, characterName, npcName, questId));
        }

        public bool InvokeAcceptCharacterQuest(ReducerEventContext ctx, Reducer.AcceptCharacterQuest args)
        {
            if (OnAcceptCharacterQuest == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnAcceptCharacterQuest(ctx, args.AccountName, args.CharacterName, args.NpcName, args.QuestId);
            return true;
        }

        public delegate void AttackEnemyHandler(ReducerEventContext ctx, string accountName, string characterName, string enemyKey);
        public event AttackEnemyHandler? OnAttackEnemy;

        public void AttackEnemy(string accountName, string characterName, string enemyKey)
        {
            conn.InternalCallReducer(new Reducer.AttackEnemy(accountName, characterName, enemyKey));
        }

        public bool InvokeAttackEnemy(ReducerEventContext ctx, Reducer.AttackEnemy args)
        {
            if (OnAttackEnemy == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnAttackEnemy(ctx, args.AccountName, args.CharacterName, args.EnemyKey);
            return true;
        }

        public delegate void ClaimCharacterChestRewardHandler(ReducerEventContext ctx, string accountName, string characterName, string chestId, string rewardItemsJson);
        public event ClaimCharacterChestRewardHandler? OnClaimCharacterChestReward;

        public void ClaimCharacterChestReward(string accountName, string characterName, string chestId, string rewardItemsJson)
        {
            conn.InternalCallReducer(new Reducer.ClaimCharacterChestReward(accountName, characterName, chestId, rewardItemsJson));
        }

        public bool InvokeClaimCharacterChestReward(ReducerEventContext ctx, Reducer.ClaimCharacterChestReward args)
        {
            if (OnClaimCharacterChestReward == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnClaimCharacterChestReward(ctx, args.AccountName, args.CharacterName, args.ChestId, args.RewardItemsJson);
            return true;
        }

        public delegate void ClearPlayerCombatTargetHandler(ReducerEventContext ctx, string accountName, string characterName);
        public event ClearPlayerCombatTargetHandler? OnClearPlayerCombatTarget;

        public void ClearPlayerCombatTarget(string accountName, string characterName)
        {
            conn.InternalCallReducer(new Reducer.ClearPlayerCombatTarget(accountName, characterName));
        }

        public bool InvokeClearPlayerCombatTarget(ReducerEventContext ctx, Reducer.ClearPlayerCombatTarget args)
        {
            if (OnClearPlayerCombatTarget == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnClearPlayerCombatTarget(ctx, args.AccountName, args.CharacterName);
            return true;
        }

        public delegate void ClientConnectedBootstrapHandler(ReducerEventContext ctx);
        public event ClientConnectedBootstrapHandler? OnClientConnectedBootstrap;

        public bool InvokeClientConnectedBootstrap(ReducerEventContext ctx, Reducer.ClientConnectedBootstrap args)
        {
            if (OnClientConnectedBootstrap == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnClientConnectedBootstrap(ctx);
            return true;
        }

        public delegate void ClientPingHandler(ReducerEventContext ctx);
        public event ClientPingHandler? OnClientPing;

        public void ClientPing()
        {
            conn.InternalCallReducer(new Reducer.ClientPing());
        }

        public bool InvokeClientPing(ReducerEventContext ctx, Reducer.ClientPing args)
        {
            if (OnClientPing == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnClientPing(ctx);
            return true;
        }

        public delegate void CompletePasswordResetHandler(ReducerEventContext ctx, string tokenPlain, string passwordPlain, string passwordHash, string passwordSalt, uint passwordIterations);
        public event CompletePasswordResetHandler? OnCompletePasswordReset;

        public void CompletePasswordReset(string tokenPlain, string passwordPlain, string passwordHash, string passwordSalt, uint passwordIterations)
        {
            conn.InternalCallReducer(new Reducer.CompletePasswordReset(tokenPlain, passwordPlain, passwordHash, passwordSalt, passwordIterations));
        }

        public bool InvokeCompletePasswordReset(ReducerEventContext ctx, Reducer.CompletePasswordReset args)
        {
            if (OnCompletePasswordReset == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnCompletePasswordReset(ctx, args.TokenPlain, args.PasswordPlain, args.PasswordHash, args.PasswordSalt, args.PasswordIterations);
            return true;
        }

        public delegate void ConsumeCharacterFoodHandler(ReducerEventContext ctx, string accountName, string characterName, string sourceContainerPathJson, int sourceSlotIndex);
        public event ConsumeCharacterFoodHandler? OnConsumeCharacterFood;

        public void ConsumeCharacterFood(string accountName, string characterName, string sourceContainerPathJson, int sourceSlotIndex)
        {
            conn.InternalCallReducer(new Reducer.ConsumeCharacterFood(accountName, characterName, sourceContainerPathJson, sourceSlotIndex));
        }

        public bool InvokeConsumeCharacterFood(ReducerEventContext ctx, Reducer.ConsumeCharacterFood args)
        {
            if (OnConsumeCharacterFood == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnConsumeCharacterFood(ctx, args.AccountName, args.CharacterName, args.SourceContainerPathJson, args.SourceSlotIndex);
            return true;
        }

        public delegate void CreateAccountHandler(ReducerEventContext ctx, string accountName, string email, string passwordPlain, string passwordHash, string passwordSalt, uint passwordIterations, string accountLookupKey);
        public event CreateAccountHandler? OnCreateAccount;

        public void CreateAccount(string accountName, string email, string passwordPlain, string passwordHash, string passwordSalt, uint passwordIterations, string accountLookupKey)
        {
            conn.InternalCallReducer(new Reducer.CreateAccount(accountName, email, passwordPlain, passwordHash, passwordSalt, passwordIterations, accountLookupKey));
        }

        public bool InvokeCreateAccount(ReducerEventContext ctx, Reducer.CreateAccount args)
        {
            if (OnCreateAccount == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnCreateAccount(ctx, args.AccountName, args.Email, args.PasswordPlain, args.PasswordHash, args.PasswordSalt, args.PasswordIterations, args.AccountLookupKey);
            return true;
        }

        public delegate void CreateCharacterHandler(ReducerEventContext ctx, string accountName, string characterName, uint classId, uint bodyTypeId);
        public event CreateCharacterHandler? OnCreateCharacter;

        public void CreateCharacter(string accountName, string characterName, uint classId, uint bodyTypeId)
        {
            conn.InternalCallReducer(new Reducer.CreateCharacter(accountName, characterName, classId, bodyTypeId));
        }

        public bool InvokeCreateCharacter(ReducerEventContext ctx, Reducer.CreateCharacter args)
        {
            if (OnCreateCharacter == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnCreateCharacter(ctx, args.AccountName, args.CharacterName, args.ClassId, args.BodyTypeId);
            return true;
        }

        public delegate void DamageEnemyHandler(ReducerEventContext ctx, string accountName, string characterName, string enemyKey, int damage, uint respawnSeconds);
        public event DamageEnemyHandler? OnDamageEnemy;

        public void DamageEnemy(string accountName, string characterName, string enemyKey, int damage, uint respawnSeconds)
        {
            conn.InternalCallReducer(new Reducer.DamageEnemy(accountName, characterName, enemyKey, damage, respawnSeconds));
        }

        public bool InvokeDamageEnemy(ReducerEventContext ctx, Reducer.DamageEnemy args)
        {
            if (OnDamageEnemy == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnDamageEnemy(ctx, args.AccountName, args.CharacterName, args.EnemyKey, args.Damage, args.RespawnSeconds);
            return true;
        }

        public delegate void DeleteCharacterHandler(ReducerEventContext ctx, string accountName, string characterName);
        public event DeleteCharacterHandler? OnDeleteCharacter;

        public void DeleteCharacter(string accountName, string characterName)
        {
            conn.InternalCallReducer(new Reducer.DeleteCharacter(accountName, characterName));
        }

        public bool InvokeDeleteCharacter(ReducerEventContext ctx, Reducer.DeleteCharacter args)
        {
            if (OnDeleteCharacter == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnDeleteCharacter(ctx, args.AccountName, args.CharacterName);
            return true;
        }

        public delegate void DropCharacterInventoryItemHandler(ReducerEventContext ctx, string accountName, string characterName, string sourceContainerPathJson, int sourceSlotIndex, int quantity, int floor, int posX, int posY);
        public event DropCharacterInventoryItemHandler? OnDropCharacterInventoryItem;

        public void DropCharacterInventoryItem(string accountName, string characterName, string sourceContainerPathJson, int sourceSlotIndex, int quantity, int floor, int posX, int posY)
        {
            conn.InternalCallReducer(new Reducer.DropCharacterInventoryItem(accountName, characterName, sourceContainerPathJson, sourceSlotIndex, quantity, floor, posX, posY));
        }

        public bool InvokeDropCharacterInventoryItem(ReducerEventContext ctx, Reducer.DropCharacterInventoryItem args)
        {
            if (OnDropCharacterInventoryItem == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnDropCharacterInventoryItem(ctx, args.AccountName, args.CharacterName, args.SourceContainerPathJson, args.SourceSlotIndex, args.Quantity, args.Floor, args.PosX, args.PosY);
            return true;
        }

        public delegate void DropWorldItemHandler(ReducerEventContext ctx, string accountName, string characterName, string itemId, int quantity, int floor, int posX, int posY, string bagContentsJson);
        public event DropWorldItemHandler? OnDropWorldItem;

        public void DropWorldItem(string accountName, string characterName, string itemId, int quantity, int floor, int posX, int posY, string bagContentsJson)
        {
            conn.InternalCallReducer(new Reducer.DropWorldItem(accountName, characterName, itemId, quantity, floor, posX, posY, bagContentsJson));
        }

        public bool InvokeDropWorldItem(ReducerEventContext ctx, Reducer.DropWorldItem args)
        {
            if (OnDropWorldItem == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnDropWorldItem(ctx, args.AccountName, args.CharacterName, args.ItemId, args.Quantity, args.Floor, args.PosX, args.PosY, args.BagContentsJson);
            return true;
        }

        public delegate void EnterWorldHandler(ReducerEventContext ctx, string accountName, string characterName);
        public event EnterWorldHandler? OnEnterWorld;

        public void EnterWorld(string accountName, string characterName)
        {
            conn.InternalCallReducer(new Reducer.EnterWorld(accountName, characterName));
        }

        public bool InvokeEnterWorld(ReducerEventContext ctx, Reducer.EnterWorld args)
        {
            if (OnEnterWorld == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnEnterWorld(ctx, args.AccountName, args.CharacterName);
            return true;
        }

        public delegate void EquipCharacterItemHandler(ReducerEventContext ctx, string accountName, string characterName, string itemId, string slotName, int quantity);
        public event EquipCharacterItemHandler? OnEquipCharacterItem;

        public void EquipCharacterItem(string accountName, string characterName, string itemId, string slotName, int quantity)
        {
            conn.InternalCallReducer(new Reducer.EquipCharacterItem(accountName, characterName, itemId, slotName, quantity));
        }

        public bool InvokeEquipCharacterItem(ReducerEventContext ctx, Reducer.EquipCharacterItem args)
        {
            if (OnEquipCharacterItem == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnEquipCharacterItem(ctx, args.AccountName, args.CharacterName, args.ItemId, args.SlotName, args.Quantity);
            return true;
        }

        public delegate void HarvestBlueberryBushHandler(ReducerEventContext ctx, string accountName, string characterName, string bushKey);
        public event HarvestBlueberryBushHandler? OnHarvestBlueberryBush;

        public void HarvestBlueberryBush(string accountName, string characterName, string bushKey)
        {
            conn.InternalCallReducer(new Reducer.HarvestBlueberryBush(accountName, characterName, bushKey));
        }

        public bool InvokeHarvestBlueberryBush(ReducerEventContext ctx, Reducer.HarvestBlueberryBush args)
        {
            if (OnHarvestBlueberryBush == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnHarvestBlueberryBush(ctx, args.AccountName, args.CharacterName, args.BushKey);
            return true;
        }

        public delegate void LeaveOnlinePresenceHandler(ReducerEventContext ctx, string accountName, string characterName);
        public event LeaveOnlinePresenceHandler? OnLeaveOnlinePresence;

        public void LeaveOnlinePresence(string accountName, string characterName)
        {
            conn.InternalCallReducer(new Reducer.LeaveOnlinePresence(accountName, characterName));
        }

        public bool InvokeLeaveOnlinePresence(ReducerEventContext ctx, Reducer.LeaveOnlinePresence args)
        {
            if (OnLeaveOnlinePresence == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnLeaveOnlinePresence(ctx, args.AccountName, args.CharacterName);
            return true;
        }

        public delegate void LoginHandler(ReducerEventContext ctx, string accountName, string passwordHash, string accountLookupKey);
        public event LoginHandler? OnLogin;

        public void Login(string accountName, string passwordHash, string accountLookupKey)
        {
            conn.InternalCallReducer(new Reducer.Login(accountName, passwordHash, accountLookupKey));
        }

        public bool InvokeLogin(ReducerEventContext ctx, Reducer.Login args)
        {
            if (OnLogin == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnLogin(ctx, args.AccountName, args.PasswordHash, args.AccountLookupKey);
            return true;
        }

        public delegate void LogoutHandler(ReducerEventContext ctx, string accountName);
        public event LogoutHandler? OnLogout;

        public void Logout(string accountName)
        {
            conn.InternalCallReducer(new Reducer.Logout(accountName));
        }

        public bool InvokeLogout(ReducerEventContext ctx, Reducer.Logout args)
        {
            if (OnLogout == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnLogout(ctx, args.AccountName);
            return true;
        }

        public delegate void MoveCharacterInventoryItemHandler(ReducerEventContext ctx, string accountName, string characterName, string sourceContainerPathJson, int sourceSlotIndex, string targetContainerPathJson, int targetSlotIndex, int quantity);
        public event MoveCharacterInventoryItemHandler? OnMoveCharacterInventoryItem;

        public void MoveCharacterInventoryItem(string accountName, string characterName, string sourceContainerPathJson, int sourceSlotIndex, string targetContainerPathJson, int targetSlotIndex, int quantity)
        {
            conn.InternalCallReducer(new Reducer.MoveCharacterInventoryItem(accountName, characterName, sourceContainerPathJson, sourceSlotIndex, targetContainerPathJson, targetSlotIndex, quantity));
        }

        public bool InvokeMoveCharacterInventoryItem(ReducerEventContext ctx, Reducer.MoveCharacterInventoryItem args)
        {
            if (OnMoveCharacterInventoryItem == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnMoveCharacterInventoryItem(ctx, args.AccountName, args.CharacterName, args.SourceContainerPathJson, args.SourceSlotIndex, args.TargetContainerPathJson, args.TargetSlotIndex, args.Quantity);
            return true;
        }

        public delegate void MoveWorldBagSlotItemHandler(ReducerEventContext ctx, string accountName, string characterName, ulong bagWorldItemId, int sourceSlotIndex, int targetSlotIndex, int quantity);
        public event MoveWorldBagSlotItemHandler? OnMoveWorldBagSlotItem;

        public void MoveWorldBagSlotItem(string accountName, string characterName, ulong bagWorldItemId, int sourceSlotIndex, int targetSlotIndex, int quantity)
        {
            conn.InternalCallReducer(new Reducer.MoveWorldBagSlotItem(accountName, characterName, bagWorldItemId, sourceSlotIndex, targetSlotIndex, quantity));
        }

        public bool InvokeMoveWorldBagSlotItem(ReducerEventContext ctx, Reducer.MoveWorldBagSlotItem args)
        {
            if (OnMoveWorldBagSlotItem == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnMoveWorldBagSlotItem(ctx, args.AccountName, args.CharacterName, args.BagWorldItemId, args.SourceSlotIndex, args.TargetSlotIndex, args.Quantity);
            return true;
        }

        public delegate void MoveWorldItemHandler(ReducerEventContext ctx, string accountName, string characterName, ulong worldItemId, int posX, int posY);
        public event MoveWorldItemHandler? OnMoveWorldItem;

        public void MoveWorldItem(string accountName, string characterName, ulong worldItemId, int posX, int posY)
        {
            conn.InternalCallReducer(new Reducer.MoveWorldItem(accountName, characterName, worldItemId, posX, posY));
        }

        public bool InvokeMoveWorldItem(ReducerEventContext ctx, Reducer.MoveWorldItem args)
        {
            if (OnMoveWorldItem == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnMoveWorldItem(ctx, args.AccountName, args.CharacterName, args.WorldItemId, args.PosX, args.PosY);
            return true;
        }

        public delegate void MutateCharacterInventoryHandler(ReducerEventContext ctx, string accountName, string characterName, string removeItemsJson, string addItemsJson);
        public event MutateCharacterInventoryHandler? OnMutateCharacterInventory;

        public void MutateCharacterInventory(string accountName, string characterName, string removeItemsJson, string addItemsJson)
        {
            conn.InternalCallReducer(new Reducer.MutateCharacterInventory(accountName, characterName, removeItemsJson, addItemsJson));
        }

        public bool InvokeMutateCharacterInventory(ReducerEventContext ctx, Reducer.MutateCharacterInventory args)
        {
            if (OnMutateCharacterInventory == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnMutateCharacterInventory(ctx, args.AccountName, args.CharacterName, args.RemoveItemsJson, args.AddItemsJson);
            return true;
        }

        public delegate void PickupWorldItemHandler(ReducerEventContext ctx, string accountName, string characterName, ulong worldItemId);
        public event PickupWorldItemHandler? OnPickupWorldItem;

        public void PickupWorldItem(string accountName, string characterName, ulong worldItemId)
        {
            conn.InternalCallReducer(new Reducer.PickupWorldItem(accountName, characterName, worldItemId));
        }

        public bool InvokePickupWorldItem(ReducerEventContext ctx, Reducer.PickupWorldItem args)
        {
            if (OnPickupWorldItem == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnPickupWorldItem(ctx, args.AccountName, args.CharacterName, args.WorldItemId);
            return true;
        }

        public delegate void ProcessBlueberryBushRegrowPulseHandler(ReducerEventContext ctx, BlueberryBushRegrowPulse pulse);
        public event ProcessBlueberryBushRegrowPulseHandler? OnProcessBlueberryBushRegrowPulse;

        public void ProcessBlueberryBushRegrowPulse(BlueberryBushRegrowPulse pulse)
        {
            conn.InternalCallReducer(new Reducer.ProcessBlueberryBushRegrowPulse(pulse));
        }

        public bool InvokeProcessBlueberryBushRegrowPulse(ReducerEventContext ctx, Reducer.ProcessBlueberryBushRegrowPulse args)
        {
            if (OnProcessBlueberryBushRegrowPulse == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnProcessBlueberryBushRegrowPulse(ctx, args.Pulse);
            return true;
        }

        public delegate void ProcessCharacterFoodTickHandler(ReducerEventContext ctx, CharacterFoodTick tick);
        public event ProcessCharacterFoodTickHandler? OnProcessCharacterFoodTick;

        public void ProcessCharacterFoodTick(CharacterFoodTick tick)
        {
            conn.InternalCallReducer(new Reducer.ProcessCharacterFoodTick(tick));
        }

        public bool InvokeProcessCharacterFoodTick(ReducerEventContext ctx, Reducer.ProcessCharacterFoodTick args)
        {
            if (OnProcessCharacterFoodTick == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnProcessCharacterFoodTick(ctx, args.Tick);
            return true;
        }

        public delegate void ProcessEnemyWorldPulseHandler(ReducerEventContext ctx, EnemyWorldPulse pulse);
        public event ProcessEnemyWorldPulseHandler? OnProcessEnemyWorldPulse;

        public void ProcessEnemyWorldPulse(EnemyWorldPulse pulse)
        {
            conn.InternalCallReducer(new Reducer.ProcessEnemyWorldPulse(pulse));
        }

        public bool InvokeProcessEnemyWorldPulse(ReducerEventContext ctx, Reducer.ProcessEnemyWorldPulse args)
        {
            if (OnProcessEnemyWorldPulse == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnProcessEnemyWorldPulse(ctx, args.Pulse);
            return true;
        }

        public delegate void ProcessPendingPlayerAttackHandler(ReducerEventContext ctx, PendingPlayerAttack pending);
        public event ProcessPendingPlayerAttackHandler? OnProcessPendingPlayerAttack;

        public void ProcessPendingPlayerAttack(PendingPlayerAttack pending)
        {
            conn.InternalCallReducer(new Reducer.ProcessPendingPlayerAttack(pending));
        }

        public bool InvokeProcessPendingPlayerAttack(ReducerEventContext ctx, Reducer.ProcessPendingPlayerAttack args)
        {
            if (OnProcessPendingPlayerAttack == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnProcessPendingPlayerAttack(ctx, args.Pending);
            return true;
        }

        public delegate void RegisterCharacterQuestInteractionHandler(ReducerEventContext ctx, string accountName, string characterName, string interactionId, string interactionMetaKey);
        public event RegisterCharacterQuestInteractionHandler? OnRegisterCharacterQuestInteraction;

        public void RegisterCharacterQuestInteraction(string accountName, string characterName, string interactionId, string interactionMetaKey)
        {
            conn.InternalCallReducer(new Reducer.RegisterCharacterQuestInteraction(accountName, characterName, interactionId, interactionMetaKey));
        }

        public bool InvokeRegisterCharacterQuestInteraction(ReducerEventContext ctx, Reducer.RegisterCharacterQuestInteraction args)
        {
            if (OnRegisterCharacterQuestInteraction == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnRegisterCharacterQuestInteraction(ctx, args.AccountName, args.CharacterName, args.InteractionId, args.InteractionMetaKey);
            return true;
        }

        public delegate void RegisterCharacterQuestTalkHandler(ReducerEventContext ctx, string accountName, string characterName, string npcName);
        public event RegisterCharacterQuestTalkHandler? OnRegisterCharacterQuestTalk;

        public void RegisterCharacterQuestTalk(string accountName, string characterName, string npcName)
        {
            conn.InternalCallReducer(new Reducer.RegisterCharacterQuestTalk(accountName, characterName, npcName));
        }

        public bool InvokeRegisterCharacterQuestTalk(ReducerEventContext ctx, Reducer.RegisterCharacterQuestTalk args)
        {
            if (OnRegisterCharacterQuestTalk == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnRegisterCharacterQuestTalk(ctx, args.AccountName, args.CharacterName, args.NpcName);
            return true;
        }

        public delegate void RemoveEnemyLootBagHandler(ReducerEventContext ctx, string accountName, string characterName, ulong lootBagId);
        public event RemoveEnemyLootBagHandler? OnRemoveEnemyLootBag;

        public void RemoveEnemyLootBag(string accountName, string characterName, ulong lootBagId)
        {
            conn.InternalCallReducer(new Reducer.RemoveEnemyLootBag(accountName, characterName, lootBagId));
        }

        public bool InvokeRemoveEnemyLootBag(ReducerEventContext ctx, Reducer.RemoveEnemyLootBag args)
        {
            if (OnRemoveEnemyLootBag == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnRemoveEnemyLootBag(ctx, args.AccountName, args.CharacterName, args.LootBagId);
            return true;
        }

        public delegate void RequestPasswordResetHandler(ReducerEventContext ctx, string email, string tokenHash, ulong expiresAtUnix);
        public event RequestPasswordResetHandler? OnRequestPasswordReset;

        public void RequestPasswordReset(string email, string tokenHash, ulong expiresAtUnix)
        {
            conn.InternalCallReducer(new Reducer.RequestPasswordReset(email, tokenHash, expiresAtUnix));
        }

        public bool InvokeRequestPasswordReset(ReducerEventContext ctx, Reducer.RequestPasswordReset args)
        {
            if (OnRequestPasswordReset == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnRequestPasswordReset(ctx, args.Email, args.TokenHash, args.ExpiresAtUnix);
            return true;
        }

        public delegate void RespawnCharacterHandler(ReducerEventContext ctx, string accountName, string characterName);
        public event RespawnCharacterHandler? OnRespawnCharacter;

        public void RespawnCharacter(string accountName, string characterName)
        {
            conn.InternalCallReducer(new Reducer.RespawnCharacter(accountName, characterName));
        }

        public bool InvokeRespawnCharacter(ReducerEventContext ctx, Reducer.RespawnCharacter args)
        {
            if (OnRespawnCharacter == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnRespawnCharacter(ctx, args.AccountName, args.CharacterName);
            return true;
        }

        public delegate void SaveCharacterStateHandler(ReducerEventContext ctx, string accountName, string characterName, uint level, ulong xpTotal, int floor, int posX, int posY, int currentHp, string equippedJson, string inventoryJson, int headR, int headG, int headB, int headA, int chestR, int chestG, int chestB, int chestA, int legsR, int legsG, int legsB, int legsA, int bootsR, int bootsG, int bootsB, int bootsA, int detailR, int detailG, int detailB, int detailA, string facingDir);
        public event SaveCharacterStateHandler? OnSaveCharacterState;

        public void SaveCharacterState(string accountName, string characterName, uint level, ulong xpTotal, int floor, int posX, int posY, int currentHp, string equippedJson, string inventoryJson, int headR, int headG, int headB, int headA, int chestR, int chestG, int chestB, int chestA, int legsR, int legsG, int legsB, int legsA, int bootsR, int bootsG, int bootsB, int bootsA, int detailR, int detailG, int detailB, int detailA, string facingDir)
        {
            conn.InternalCallReducer(new Reducer.SaveCharacterState(accountName, characterName, level, xpTotal, floor, posX, posY, currentHp, equippedJson, inventoryJson, headR, headG, headB, headA, chestR, chestG, chestB, chestA, legsR, legsG, legsB, legsA, bootsR, bootsG, bootsB, bootsA, detailR, detailG, detailB, detailA, facingDir));
        }

        public bool InvokeSaveCharacterState(ReducerEventContext ctx, Reducer.SaveCharacterState args)
        {
            if (OnSaveCharacterState == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnSaveCharacterState(ctx, args.AccountName, args.CharacterName, args.Level, args.XpTotal, args.Floor, args.PosX, args.PosY, args.CurrentHp, args.EquippedJson, args.InventoryJson, args.HeadR, args.HeadG, args.HeadB, args.HeadA, args.ChestR, args.ChestG, args.ChestB, args.ChestA, args.LegsR, args.LegsG, args.LegsB, args.LegsA, args.BootsR, args.BootsG, args.BootsB, args.BootsA, args.DetailR, args.DetailG, args.DetailB, args.DetailA, args.FacingDir);
            return true;
        }

        public delegate void SendLocalChatHandler(ReducerEventContext ctx, string accountName, string characterName, string message, float rangePx);
        public event SendLocalChatHandler? OnSendLocalChat;

        public void SendLocalChat(string accountName, string characterName, string message, float rangePx)
        {
            conn.InternalCallReducer(new Reducer.SendLocalChat(accountName, characterName, message, rangePx));
        }

        public bool InvokeSendLocalChat(ReducerEventContext ctx, Reducer.SendLocalChat args)
        {
            if (OnSendLocalChat == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnSendLocalChat(ctx, args.AccountName, args.CharacterName, args.Message, args.RangePx);
            return true;
        }

        public delegate void SetCharacterRespawnPointHandler(ReducerEventContext ctx, string accountName, string characterName, string respawnPointId);
        public event SetCharacterRespawnPointHandler? OnSetCharacterRespawnPoint;

        public void SetCharacterRespawnPoint(string accountName, string characterName, string respawnPointId)
        {
            conn.InternalCallReducer(new Reducer.SetCharacterRespawnPoint(accountName, characterName, respawnPointId));
        }

        public bool InvokeSetCharacterRespawnPoint(ReducerEventContext ctx, Reducer.SetCharacterRespawnPoint args)
        {
            if (OnSetCharacterRespawnPoint == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnSetCharacterRespawnPoint(ctx, args.AccountName, args.CharacterName, args.RespawnPointId);
            return true;
        }

        public delegate void SetOnlinePresenceCombatVfxPreferencesHandler(ReducerEventContext ctx, string accountName, string characterName, bool selfCombatEffectsEnabled, bool selfDamageNumbersEnabled, bool remoteCombatEffectsEnabled, bool remoteDamageNumbersEnabled, bool selfFootstepsEnabled, bool remoteFootstepsEnabled, bool selfAttackEnabled, bool remoteAttackEnabled);
        public event SetOnlinePresenceCombatVfxPreferencesHandler? OnSetOnlinePresenceCombatVfxPreferences;

        public void SetOnlinePresenceCombatVfxPreferences(string accountName, string characterName, bool selfCombatEffectsEnabled, bool selfDamageNumbersEnabled, bool remoteCombatEffectsEnabled, bool remoteDamageNumbersEnabled, bool selfFootstepsEnabled, bool remoteFootstepsEnabled, bool selfAttackEnabled, bool remoteAttackEnabled)
        {
            conn.InternalCallReducer(new Reducer.SetOnlinePresenceCombatVfxPreferences(accountName, characterName, selfCombatEffectsEnabled, selfDamageNumbersEnabled, remoteCombatEffectsEnabled, remoteDamageNumbersEnabled, selfFootstepsEnabled, remoteFootstepsEnabled, selfAttackEnabled, remoteAttackEnabled));
        }

        public bool InvokeSetOnlinePresenceCombatVfxPreferences(ReducerEventContext ctx, Reducer.SetOnlinePresenceCombatVfxPreferences args)
        {
            if (OnSetOnlinePresenceCombatVfxPreferences == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnSetOnlinePresenceCombatVfxPreferences(ctx, args.AccountName, args.CharacterName, args.SelfCombatEffectsEnabled, args.SelfDamageNumbersEnabled, args.RemoteCombatEffectsEnabled, args.RemoteDamageNumbersEnabled, args.SelfFootstepsEnabled, args.RemoteFootstepsEnabled, args.SelfAttackEnabled, args.RemoteAttackEnabled);
            return true;
        }

        public delegate void SetPlayerCombatTargetHandler(ReducerEventContext ctx, string accountName, string characterName, string enemyKey);
        public event SetPlayerCombatTargetHandler? OnSetPlayerCombatTarget;

        public void SetPlayerCombatTarget(string accountName, string characterName, string enemyKey)
        {
            conn.InternalCallReducer(new Reducer.SetPlayerCombatTarget(accountName, characterName, enemyKey));
        }

        public bool InvokeSetPlayerCombatTarget(ReducerEventContext ctx, Reducer.SetPlayerCombatTarget args)
        {
            if (OnSetPlayerCombatTarget == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnSetPlayerCombatTarget(ctx, args.AccountName, args.CharacterName, args.EnemyKey);
            return true;
        }

        public delegate void TickEnemyStateHandler(ReducerEventContext ctx, string accountName, string characterName, string enemyKey, float posX, float posY, string facingDir, bool isMoving, float velX, float velY, int currentHp, int maxHp);
        public event TickEnemyStateHandler? OnTickEnemyState;

        public void TickEnemyState(string accountName, string characterName, string enemyKey, float posX, float posY, string facingDir, bool isMoving, float velX, float velY, int currentHp, int maxHp)
        {
            conn.InternalCallReducer(new Reducer.TickEnemyState(accountName, characterName, enemyKey, posX, posY, facingDir, isMoving, velX, velY, currentHp, maxHp));
        }

        public bool InvokeTickEnemyState(ReducerEventContext ctx, Reducer.TickEnemyState args)
        {
            if (OnTickEnemyState == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnTickEnemyState(ctx, args.AccountName, args.CharacterName, args.EnemyKey, args.PosX, args.PosY, args.FacingDir, args.IsMoving, args.VelX, args.VelY, args.CurrentHp, args.MaxHp);
            return true;
        }

        public delegate void TransferInventoryItemToWorldGroundBagHandler(ReducerEventContext ctx, string accountName, string characterName, string sourceContainerPathJson, int sourceSlotIndex, int quantity, ulong targetBagWorldItemId);
        public event TransferInventoryItemToWorldGroundBagHandler? OnTransferInventoryItemToWorldGroundBag;

        public void TransferInventoryItemToWorldGroundBag(string accountName, string characterName, string sourceContainerPathJson, int sourceSlotIndex, int quantity, ulong targetBagWorldItemId)
        {
            conn.InternalCallReducer(new Reducer.TransferInventoryItemToWorldGroundBag(accountName, characterName, sourceContainerPathJson, sourceSlotIndex, quantity, targetBagWorldItemId));
        }

        public bool InvokeTransferInventoryItemToWorldGroundBag(ReducerEventContext ctx, Reducer.TransferInventoryItemToWorldGroundBag args)
        {
            if (OnTransferInventoryItemToWorldGroundBag == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnTransferInventoryItemToWorldGroundBag(ctx, args.AccountName, args.CharacterName, args.SourceContainerPathJson, args.SourceSlotIndex, args.Quantity, args.TargetBagWorldItemId);
            return true;
        }

        public delegate void TransferWorldBagSlotToGroundHandler(ReducerEventContext ctx, string accountName, string characterName, ulong bagWorldItemId, int slotIndex, int quantity, int floor, int posX, int posY);
        public event TransferWorldBagSlotToGroundHandler? OnTransferWorldBagSlotToGround;

        public void TransferWorldBagSlotToGround(string accountName, string characterName, ulong bagWorldItemId, int slotIndex, int quantity, int floor, int posX, int posY)
        {
            conn.InternalCallReducer(new Reducer.TransferWorldBagSlotToGround(accountName, characterName, bagWorldItemId, slotIndex, quantity, floor, posX, posY));
        }

        public bool InvokeTransferWorldBagSlotToGround(ReducerEventContext ctx, Reducer.TransferWorldBagSlotToGround args)
        {
            if (OnTransferWorldBagSlotToGround == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnTransferWorldBagSlotToGround(ctx, args.AccountName, args.CharacterName, args.BagWorldItemId, args.SlotIndex, args.Quantity, args.Floor, args.PosX, args.PosY);
            return true;
        }

        public delegate void TransferWorldBagSlotToInventoryHandler(ReducerEventContext ctx, string accountName, string characterName, ulong bagWorldItemId, int slotIndex, int quantity, string targetContainerPathJson, int targetSlotIndex);
        public event TransferWorldBagSlotToInventoryHandler? OnTransferWorldBagSlotToInventory;

        public void TransferWorldBagSlotToInventory(string accountName, string characterName, ulong bagWorldItemId, int slotIndex, int quantity, string targetContainerPathJson, int targetSlotIndex)
        {
            conn.InternalCallReducer(new Reducer.TransferWorldBagSlotToInventory(accountName, characterName, bagWorldItemId, slotIndex, quantity, targetContainerPathJson, targetSlotIndex));
        }

        public bool InvokeTransferWorldBagSlotToInventory(ReducerEventContext ctx, Reducer.TransferWorldBagSlotToInventory args)
        {
            if (OnTransferWorldBagSlotToInventory == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnTransferWorldBagSlotToInventory(ctx, args.AccountName, args.CharacterName, args.BagWorldItemId, args.SlotIndex, args.Quantity, args.TargetContainerPathJson, args.TargetSlotIndex);
            return true;
        }

        public delegate void TransferWorldGroundItemToWorldBagHandler(ReducerEventContext ctx, string accountName, string characterName, ulong sourceWorldItemId, ulong targetBagWorldItemId);
        public event TransferWorldGroundItemToWorldBagHandler? OnTransferWorldGroundItemToWorldBag;

        public void TransferWorldGroundItemToWorldBag(string accountName, string characterName, ulong sourceWorldItemId, ulong targetBagWorldItemId)
        {
            conn.InternalCallReducer(new Reducer.TransferWorldGroundItemToWorldBag(accountName, characterName, sourceWorldItemId, targetBagWorldItemId));
        }

        public bool InvokeTransferWorldGroundItemToWorldBag(ReducerEventContext ctx, Reducer.TransferWorldGroundItemToWorldBag args)
        {
            if (OnTransferWorldGroundItemToWorldBag == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnTransferWorldGroundItemToWorldBag(ctx, args.AccountName, args.CharacterName, args.SourceWorldItemId, args.TargetBagWorldItemId);
            return true;
        }

        public delegate void TurnInCharacterQuestHandler(ReducerEventContext ctx, string accountName, string characterName, string npcName, string questId);
        public event TurnInCharacterQuestHandler? OnTurnInCharacterQuest;

        public void TurnInCharacterQuest(string accountName, string characterName, string npcName, string questId)
        {
            conn.InternalCallReducer(new Reducer.TurnInCharacterQuest(accountName, characterName, npcName, questId));
        }

        public bool InvokeTurnInCharacterQuest(ReducerEventContext ctx, Reducer.TurnInCharacterQuest args)
        {
            if (OnTurnInCharacterQuest == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnTurnInCharacterQuest(ctx, args.AccountName, args.CharacterName, args.NpcName, args.QuestId);
            return true;
        }

        public delegate void UnequipCharacterItemHandler(ReducerEventContext ctx, string accountName, string characterName, string slotName);
        public event UnequipCharacterItemHandler? OnUnequipCharacterItem;

        public void UnequipCharacterItem(string accountName, string characterName, string slotName)
        {
            conn.InternalCallReducer(new Reducer.UnequipCharacterItem(accountName, characterName, slotName));
        }

        public bool InvokeUnequipCharacterItem(ReducerEventContext ctx, Reducer.UnequipCharacterItem args)
        {
            if (OnUnequipCharacterItem == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnUnequipCharacterItem(ctx, args.AccountName, args.CharacterName, args.SlotName);
            return true;
        }

        public delegate void UpdateEnemyLootBagContentsHandler(ReducerEventContext ctx, string accountName, string characterName, ulong lootBagId, string lootJson);
        public event UpdateEnemyLootBagContentsHandler? OnUpdateEnemyLootBagContents;

        public void UpdateEnemyLootBagContents(string accountName, string characterName, ulong lootBagId, string lootJson)
        {
            conn.InternalCallReducer(new Reducer.UpdateEnemyLootBagContents(accountName, characterName, lootBagId, lootJson));
        }

        public bool InvokeUpdateEnemyLootBagContents(ReducerEventContext ctx, Reducer.UpdateEnemyLootBagContents args)
        {
            if (OnUpdateEnemyLootBagContents == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnUpdateEnemyLootBagContents(ctx, args.AccountName, args.CharacterName, args.LootBagId, args.LootJson);
            return true;
        }

        public delegate void UpsertOnlinePresenceHandler(ReducerEventContext ctx, string accountName, string characterName, int floor, float posX, float posY, string facingDir, bool isMoving, float velX, float velY);
        public event UpsertOnlinePresenceHandler? OnUpsertOnlinePresence;

        public void UpsertOnlinePresence(string accountName, string characterName, int floor, float posX, float posY, string facingDir, bool isMoving, float velX, float velY)
        {
            conn.InternalCallReducer(new Reducer.UpsertOnlinePresence(accountName, characterName, floor, posX, posY, facingDir, isMoving, velX, velY));
        }

        public bool InvokeUpsertOnlinePresence(ReducerEventContext ctx, Reducer.UpsertOnlinePresence args)
        {
            if (OnUpsertOnlinePresence == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnUpsertOnlinePresence(ctx, args.AccountName, args.CharacterName, args.Floor, args.PosX, args.PosY, args.FacingDir, args.IsMoving, args.VelX, args.VelY);
            return true;
        }

        public delegate void ValidateSessionHandler(ReducerEventContext ctx, string accountName, string accountLookupKey);
        public event ValidateSessionHandler? OnValidateSession;

        public void ValidateSession(string accountName, string accountLookupKey)
        {
            conn.InternalCallReducer(new Reducer.ValidateSession(accountName, accountLookupKey));
        }

        public bool InvokeValidateSession(ReducerEventContext ctx, Reducer.ValidateSession args)
        {
            if (OnValidateSession == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnValidateSession(ctx, args.AccountName, args.AccountLookupKey);
            return true;
        }

        public delegate void WarmSharedWorldHandler(ReducerEventContext ctx);
        public event WarmSharedWorldHandler? OnWarmSharedWorld;

        public void WarmSharedWorld()
        {
            conn.InternalCallReducer(new Reducer.WarmSharedWorld());
        }

        public bool InvokeWarmSharedWorld(ReducerEventContext ctx, Reducer.WarmSharedWorld args)
        {
            if (OnWarmSharedWorld == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnWarmSharedWorld(ctx);
            return true;
        }

        public delegate void WarmSharedWorldFullHandler(ReducerEventContext ctx);
        public event WarmSharedWorldFullHandler? OnWarmSharedWorldFull;

        public void WarmSharedWorldFull()
        {
            conn.InternalCallReducer(new Reducer.WarmSharedWorldFull());
        }

        public bool InvokeWarmSharedWorldFull(ReducerEventContext ctx, Reducer.WarmSharedWorldFull args)
        {
            if (OnWarmSharedWorldFull == null)
            {
                if (InternalOnUnhandledReducerError != null)
                {
                    switch (ctx.Event.Status)
                    {
                        case Status.Failed(var reason): InternalOnUnhandledReducerError(ctx, new Exception(reason)); break;
                        case Status.OutOfEnergy: InternalOnUnhandledReducerError(ctx, new Exception("out of energy")); break;
                    }
                }
                return false;
            }
            OnWarmSharedWorldFull(ctx);
            return true;
        }

        internal RemoteReducers(DbConnection conn) : base(conn) { }

        internal event Action<ReducerEventContext, Exception>? InternalOnUnhandledReducerError;
    }
}
