/*
 * Holds the IPlayAgainClickedListener objects a game listener entity subscribes with.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class PlayAgainClickedListenerComponent : IComponent
{
    public List<IPlayAgainClickedListener> value;
}
