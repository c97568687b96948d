/*
 * Game-context list of IPlayer2JacksListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class Player2JacksListenerComponent : IComponent
{
    public List<IPlayer2JacksListener> value;
}
