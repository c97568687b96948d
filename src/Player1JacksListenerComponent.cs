/*
 * Game-context list of IPlayer1JacksListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class Player1JacksListenerComponent : IComponent
{
    public List<IPlayer1JacksListener> value;
}
