/*
 * When the game-start flag is added, shows the chat button for online matches and hides it for
 * offline ones, going by the OfflineGame flag at that moment.
 */
using System.Collections.Generic;
using Entitas;

public class TurnChatButtonWithGameStartSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public TurnChatButtonWithGameStartSystem(Contexts contexts) : base(contexts.game)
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
        // The flag is read only at game start, so the button does not follow a later change of it.
        if (contexts.game.isOfflineGame)
        {
            contexts.meta.unityViewService.instance.TurnChatButton(false);
        }
        else
        {
            contexts.meta.unityViewService.instance.TurnChatButton(true);
        }
    }
}
