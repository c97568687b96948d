using System.Collections.Generic;
using Entitas;

/// <summary>
/// The menu goes away when a game starts, whether it was started from a button or by a match.
/// </summary>
public class SetMenuOffWithGameStartSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public SetMenuOffWithGameStartSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.GameStart);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isGameStart;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        contexts.meta.unityViewService.instance.SetMenuOff();
    }
}
