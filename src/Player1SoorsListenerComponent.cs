/*
 * Game-context list of IPlayer1SoorsListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class Player1SoorsListenerComponent : IComponent
{
    public List<IPlayer1SoorsListener> value;
}
