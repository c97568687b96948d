/*
 * Broadcasts a BluetoothPartnerDisconnected flag set on a game entity to all registered listeners
 * in the game context. Each collected entity is delivered to each listener of each entity in the
 * listener group. With no listener entities, the collected entities are dropped without any call.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class BluetoothPartnerDisconnectedEventSystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// Entitas keeps this group current, so listener entities that gain the listener component
    /// later are included in later runs.
    /// </summary>
    private readonly IGroup<GameEntity> _listeners;
    private readonly List<GameEntity> _entityBuffer;
    private readonly List<IBluetoothPartnerDisconnectedListener> _listenerBuffer;

    public BluetoothPartnerDisconnectedEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.BluetoothPartnerDisconnectedListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IBluetoothPartnerDisconnectedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.BluetoothPartnerDisconnected.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isBluetoothPartnerDisconnected;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.bluetoothPartnerDisconnectedListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnBluetoothPartnerDisconnected(entity);
                }
            }
        }
    }
}
