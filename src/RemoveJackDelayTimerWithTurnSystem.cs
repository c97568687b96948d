/*
 * On every turn change, strips JackDelayTimer from all entities that still carry it.
 */
using System.Collections.Generic;
using Entitas;

public class RemoveJackDelayTimerWithTurnSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;
    private IGroup<GameEntity> jackGroup;

    public RemoveJackDelayTimerWithTurnSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
        this.jackGroup = this.contexts.game.GetGroup(GameMatcher.JackDelayTimer);
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasTurn;
    }

    protected override void Execute(List<GameEntity> entities) {
        // Iterates the group's array snapshot, because removing the component takes the entity out
        // of the group. Once the timer is removed, CleareMidWithJackSystem's filter no longer
        // passes for that entity.
        foreach (var entity in jackGroup.GetEntities()) {
            if (entity.hasJackDelayTimer) {
                entity.RemoveJackDelayTimer();
            }
        }
    }
}
