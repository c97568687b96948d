/*
 * Game-context list of IPlayer1ScoreListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class Player1ScoreListenerComponent : IComponent
{
    public List<IPlayer1ScoreListener> value;
}
