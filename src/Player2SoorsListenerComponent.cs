/*
 * Game-context list of IPlayer2SoorsListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class Player2SoorsListenerComponent : IComponent
{
    public List<IPlayer2SoorsListener> value;
}
