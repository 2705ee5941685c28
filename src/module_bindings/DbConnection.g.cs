using System;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
using SpacetimeDB;

#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class DbConnection : DbConnectionBase<DbConnection, RemoteTables, Reducer>
    {
        public readonly RemoteReducers Reducers;
        public readonly RemoteProcedures Procedures;

        public override RemoteTables Db { get; }

        public DbConnection()
        {
            Db = new(this);
            Reducers = new(this);
            Procedures = new(this);
        }

        protected override IEventContext ToEventContext(Event<Reducer> Event) =>
            new EventContext(this, Event);
        protected override IReducerEventContext ToReducerEventContext(ReducerEvent<Reducer> reducerEvent) =>
            new ReducerEventContext(this, reducerEvent);
        protected override ISubscriptionEventContext MakeSubscriptionEventContext() =>
            new SubscriptionEventContext(this);
        protected override IErrorContext ToErrorContext(Exception exception) =>
            new ErrorContext(this, exception);
        protected override IProcedureEventContext ToProcedureEventContext(ProcedureEvent procedureEvent) =>
            new ProcedureEventContext(this, procedureEvent);

        protected override bool Dispatch(IReducerEventContext context, Reducer reducer)
        {
            var eventContext = (ReducerEventContext)context;
            return reducer switch
            {
                Reducer.AcceptCharacterQuest args => Reducers.InvokeAcceptCharacterQuest(eventContext, args),
                Reducer.AttackEnemy args => Reducers.InvokeAttackEnemy(eventContext, args),
                Reducer.ClaimCharacterChestReward args => Reducers.InvokeClaimCharacterChestReward(eventContext, args),
                Reducer.ClearPlayerCombatTarget args => Reducers.InvokeClearPlayerCombatTarget(eventContext, args),
                Reducer.ClientConnectedBootstrap args => Reducers.InvokeClientConnectedBootstrap(eventContext, args),
                Reducer.ClientPing args => Reducers.InvokeClientPing(eventContext, args),
                Reducer.CompletePasswordReset args => Reducers.InvokeCompletePasswordReset(eventContext, args),
                Reducer.ConsumeCharacterFood args => Reducers.InvokeConsumeCharacterFood(eventContext, args),
                Reducer.CreateAccount args => Reducers.InvokeCreateAccount(eventContext, args),
                Reducer.CreateCharacter args => Reducers.InvokeCreateCharacter(eventContext, args),
                Reducer.DamageEnemy args => Reducers.InvokeDamageEnemy(eventContext, args),
                Reducer.DeleteCharacter args => Reducers.InvokeDeleteCharacter(eventContext, args),
                Reducer.DropCharacterInventoryItem args => Reducers.InvokeDropCharacterInventoryItem(eventContext, args),
                Reducer.DropWorldItem args => Reducers.InvokeDropWorldItem(eventContext, args),
                Reducer.EnterWorld args => Reducers.InvokeEnterWorld(eventContext, args),
                Reducer.EquipCharacterItem args => Reducers.InvokeEquipCharacterItem(eventContext, args),
                Reducer.HarvestBlueberryBush args => Reducers.InvokeHarvestBlueberryBush(eventContext, args),
                Reducer.LeaveOnlinePresence args => Reducers.InvokeLeaveOnlinePresence(eventContext, args),
                Reducer.Login args => Reducers.InvokeLogin(eventContext, args),
                Reducer.Logout args => Reducers.InvokeLogout(eventContext, args),
                Reducer.MoveCharacterInventoryItem args => Reducers.InvokeMoveCharacterInventoryItem(eventContext, args),
                Reducer.MoveWorldBagSlotItem args => Reducers.InvokeMoveWorldBagSlotItem(eventContext, args),
                Reducer.MoveWorldItem args => Reducers.InvokeMoveWorldItem(eventContext, args),
                Reducer.MutateCharacterInventory args => Reducers.InvokeMutateCharacterInventory(eventContext, args),
                Reducer.PickupWorldItem args => Reducers.InvokePickupWorldItem(eventContext, args),
                Reducer.ProcessBlueberryBushRegrowPulse args => Reducers.InvokeProcessBlueberryBushRegrowPulse(eventContext, args),
                Reducer.ProcessCharacterFoodTick args => Reducers.InvokeProcessCharacterFoodTick(eventContext, args),
                Reducer.ProcessEnemyWorldPulse args => Reducers.InvokeProcessEnemyWorldPulse(eventContext, args),
                Reducer.ProcessPendingPlayerAttack args => Reducers.InvokeProcessPendingPlayerAttack(eventContext, args),
                Reducer.RegisterCharacterQuestInteraction args => Reducers.InvokeRegisterCharacterQuestInteraction(eventContext, args),
                Reducer.RegisterCharacterQuestTalk args => Reducers.InvokeRegisterCharacterQuestTalk(eventContext, args),
                Reducer.RemoveEnemyLootBag args => Reducers.InvokeRemoveEnemyLootBag(eventContext, args),
                Reducer.RequestPasswordReset args => Reducers.InvokeRequestPasswordReset(eventContext, args),
                Reducer.RespawnCharacter args => Reducers.InvokeRespawnCharacter(eventContext, args),
                Reducer.SaveCharacterState args => Reducers.InvokeSaveCharacterState(eventContext, args),
                Reducer.SendLocalChat args => Reducers.InvokeSendLocalChat(eventContext, args),
                Reducer.SetCharacterRespawnPoint args => Reducers.InvokeSetCharacterRespawnPoint(eventContext, args),
                Reducer.SetOnlinePresenceCombatVfxPreferences args => Reducers.InvokeSetOnlinePresenceCombatVfxPreferences(eventContext, args),
                Reducer.SetPlayerCombatTarget args => Reducers.InvokeSetPlayerCombatTarget(eventContext, args),
                Reducer.TickEnemyState args => Reducers.InvokeTickEnemyState(eventContext, args),
                Reducer.TransferInventoryItemToWorldGroundBag args => Reducers.InvokeTransferInventoryItemToWorldGroundBag(eventContext, args),
                Reducer.TransferWorldBagSlotToGround args => Reducers.InvokeTransferWorldBagSlotToGround(eventContext, args),
                Reducer.TransferWorldBagSlotToInventory args => Reducers.InvokeTransferWorldBagSlotToInventory(eventContext, args),
                Reducer.TransferWorldGroundItemToWorldBag args => Reducers.InvokeTransferWorldGroundItemToWorldBag(eventContext, args),
                Reducer.TurnInCharacterQuest args => Reducers.InvokeTurnInCharacterQuest(eventContext, args),
                Reducer.UnequipCharacterItem args => Reducers.InvokeUnequipCharacterItem(eventContext, args),
                Reducer.UpdateEnemyLootBagContents args => Reducers.InvokeUpdateEnemyLootBagContents(eventContext, args),
                Reducer.UpsertOnlinePresence args => Reducers.InvokeUpsertOnlinePresence(eventContext, args),
                Reducer.ValidateSession args => Reducers.InvokeValidateSession(eventContext, args),
                Reducer.WarmSharedWorld args => Reducers.InvokeWarmSharedWorld(eventContext, args),
                Reducer.WarmSharedWorldFull args => Reducers.InvokeWarmSharedWorldFull(eventContext, args),
                _ => throw new ArgumentOutOfRangeException("Reducer", $"Unknown reducer {reducer}")
            };
        }

        public SubscriptionBuilder SubscriptionBuilder() => new(this);

        public event Action<ReducerEventContext, Exception>? OnUnhandledReducerError
        {
            add => Reducers.InternalOnUnhandledReducerError += value;
            remove => Reducers.InternalOnUnhandledReducerError -= value;
        }
    }
}
