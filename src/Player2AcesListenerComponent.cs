/*
 * Game-context list of IPlayer2AcesListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class Player2AcesListenerComponent : IComponent
{
    public List<IPlayer2AcesListener> value;
}
