/*
 * Pushes the core CurrentAvatar id to every listener in the CurrentAvatarListener group each time
 * the component is added or replaced on a core entity. Several avatar changes on different
 * entities in one frame each produce their own round of calls.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class CurrentAvatarEventSystem : ReactiveSystem<CoreEntity>
{
    private readonly IGroup<CoreEntity> _listeners;
    private readonly List<CoreEntity> _entityBuffer;
    private readonly List<ICurrentAvatarListener> _listenerBuffer;

    public CurrentAvatarEventSystem(Contexts contexts) : base(contexts.core)
    {
        _listeners = contexts.core.GetGroup(CoreMatcher.CurrentAvatarListener);
        _entityBuffer = new List<CoreEntity>();
        _listenerBuffer = new List<ICurrentAvatarListener>();
    }

    protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
    {
        return context.CreateCollector(CoreMatcher.CurrentAvatar.Added());
    }

    protected override bool Filter(CoreEntity entity)
    {
        // Skips entities whose CurrentAvatar was removed between collection and this run, so
        // entity.currentAvatar below is always present.
        return entity.hasCurrentAvatar;
    }

    protected override void Execute(List<CoreEntity> entities)
    {
        foreach (var entity in entities)
        {
            var component = entity.currentAvatar;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.currentAvatarListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnCurrentAvatar(entity, component.id);
                }
            }
        }
    }
}
