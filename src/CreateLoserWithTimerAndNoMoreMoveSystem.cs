/*
 * In online games that aren't Bluetooth, when the core Timer drops below 1 while NoMoreMove is
 * unset, marks the player whose turn it is as the loser on time.
 */
using System.Collections.Generic;
using Entitas;

public class CreateLoserWithTimerAndNoMoreMoveSystem : ReactiveSystem<CoreEntity> {
    private readonly Contexts contexts;

    public CreateLoserWithTimerAndNoMoreMoveSystem(Contexts contexts) : base(contexts.core) {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
        return context.CreateCollector(CoreMatcher.Timer);
    }

    protected override bool Filter(CoreEntity entity) {
        return !contexts.game.isOfflineGame &&
               !contexts.game.isBluetoothGame &&
               entity.timer.value < 1f &&
               !contexts.game.isNoMoreMove;
    }

    protected override void Execute(List<CoreEntity> entities) {
        // Acts only once the game has started; LoserWithTime on the game context triggers
        // LeaveRoomWithLoserWithTimeSystem.
        if (contexts.game.isGameStart) {
            contexts.game.ReplaceLoserWithTime(contexts.game.turn.turnID);
        }
    }
}
