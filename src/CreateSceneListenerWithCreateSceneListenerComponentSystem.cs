/*
 * Reacts when the CreateSceneListener flag is added to the game context by calling CreateListener
 * on every SceneListener in the view service's list. The collected entities are not used, so each
 * run walks the whole list once.
 */
using Entitas;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;


public class CreateSceneListenerWithCreateSceneListenerComponentSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public CreateSceneListenerWithCreateSceneListenerComponentSystem(Contexts contexts) : base(contexts.game)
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
        // Only listeners whose Start has already run are in this list; a SceneListener that starts
        // later is not called by this run.
        foreach (SceneListener sceneListener in contexts.meta.unityViewService.instance.SceneListenersList)
        {
            sceneListener.CreateListener();
        }
    }
}
