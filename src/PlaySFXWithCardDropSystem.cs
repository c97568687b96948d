using Entitas;
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Plays the card-drop sound each time the SelectedCard flag is set on a game entity.
/// </summary>
public class PlaySFXWithCardDropSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public PlaySFXWithCardDropSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.SelectedCard);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isSelectedCard;
    }

    // this function gets called when when new entities have matched the filter.
    // We get passed a list of entities that have been changed in this frame, matching the filter conditions
    protected override void Execute(List<GameEntity> entities)
    {
        // Plays once per Execute, however many cards were selected in the same frame.
        contexts.meta.soundService.Service.PlayCardDropSFX();
    }
}
