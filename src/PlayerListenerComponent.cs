/*
 * Game-context list of IPlayerListener subscribers kept on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class PlayerListenerComponent : IComponent
{
    public List<IPlayerListener> value;
}
