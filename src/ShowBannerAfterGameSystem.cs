/*
 * When a game entity gains a Winer component, sets the core banner request to a two-second delay,
 * which ShowHamnamaBannerAdSystem then acts on.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public class ShowBannerAfterGameSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;
    public ShowBannerAfterGameSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Winer);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasWiner;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Replace, unlike Add, does not throw when the component already exists, so each later win
        // can set it again.
        contexts.core.ReplacePlayBannerAd(2);
    }
}
