/*
 * Rotates the camera whenever the local player's Self component is set: player 2 gets a view
 * turned 180 degrees, and any other id, such as 1, gets 0.
 */
using System.Collections.Generic;
using Entitas;

public class RotateCameraForPlayer2WithSelfSystem : ReactiveSystem<CoreEntity>
{
    private readonly Contexts contexts;

    public RotateCameraForPlayer2WithSelfSystem(Contexts contexts) : base(contexts.core)
    {
        this.contexts = contexts;
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.Self);
    }

    protected override bool Filter(CoreEntity entity)
    {
        return entity.hasSelf;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var entity in entities)
        {
            // When several entities are collected, the last one decides the final rotation.
            if (entity.self.playerID == 2)
            {
                contexts.meta.unityViewService.instance.RotateCamera(180);
            }
            else
            {
                contexts.meta.unityViewService.instance.RotateCamera(0);
            }
        }
    }
}
