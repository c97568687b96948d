/*
 * Listeners kept on one entity, called only for that entity's WonByPlayer.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class WonByPlayerListenerComponent : IComponent
{
    public List<IWonByPlayerListener> value;
}
