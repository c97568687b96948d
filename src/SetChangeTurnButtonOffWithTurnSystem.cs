using System.Collections.Generic;
using Entitas;

/// <summary>
/// Disables the change-turn button at the start of each turn, until NoMoreMove turns it back on,
/// and confirms to the view whether the new turn is the local player's.
/// </summary>
public class SetChangeTurnButtonOffWithTurnSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public SetChangeTurnButtonOffWithTurnSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasTurn;
    }

    protected override void Execute(List<GameEntity> entities) {
        contexts.meta.unityViewService.instance.SetTurnButtonsIntractable(false);
        contexts.meta.unityViewService.instance.MyTurnConfirmedAction(contexts.game.turn.turnID == contexts.core.self.playerID);
    }
}
