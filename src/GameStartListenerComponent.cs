/*
 * Entitas listener list: the IGameStartListener objects subscribed through one game entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class GameStartListenerComponent : IComponent
{
    public List<IGameStartListener> value;
}
