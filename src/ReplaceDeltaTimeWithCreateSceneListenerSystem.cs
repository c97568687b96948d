/*
 * Refreshes core DeltaTime from the view service whenever a game entity gains the
 * CreateSceneListener flag. EmitInputServiceSystem clears and resets that flag, so this fires on
 * every scene-listener request. The replacement in turn wakes the DeltaTime-triggered systems,
 * which keep the refresh loop running.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

public class ReplaceDeltaTimeWithCreateSceneListenerSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public ReplaceDeltaTimeWithCreateSceneListenerSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.CreateSceneListener);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isCreateSceneListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        this.contexts.core.ReplaceDeltaTime(this.contexts.meta.unityViewService.instance.GiveDeltaTime());
    }
}
