/*
 * Game-context list of IPlayer1AcesListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class Player1AcesListenerComponent : IComponent
{
    public List<IPlayer1AcesListener> value;
}
