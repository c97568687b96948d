using System.Collections.Generic;
using Entitas;

/// <summary>
/// Leaving a game that is not offline asks for the game to be reset; the listeners of
/// ResetGameContext leave the room and bring the menu back.
/// </summary>
public class ResetGameContextWithMainMenuClickedSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public ResetGameContextWithMainMenuClickedSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.MainMenuClicked);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isMainMenuClicked;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        contexts.core.CreateEntity().isResetGameContext = true;
    }
}
