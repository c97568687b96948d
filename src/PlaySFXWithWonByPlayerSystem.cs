using Entitas;
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Plays the win sound when WonByPlayer is added to a game entity.
/// </summary>
public class PlaySFXWithWonByPlayerSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public PlaySFXWithWonByPlayerSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.WonByPlayer);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasWonByPlayer;
    }

    // this function gets called when when new entities have matched the filter.
    // We get passed a list of entities that have been changed in this frame, matching the filter conditions
    protected override void Execute(List<GameEntity> entities)
    {
        // Plays once per Execute, even if several entities get WonByPlayer in the same frame.
        contexts.meta.soundService.Service.PlayWonByPlayerSFX();
    }
}
