/*
 * Game-context list of IPlayer2ScoreListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class Player2ScoreListenerComponent : IComponent
{
    public List<IPlayer2ScoreListener> value;
}
