/*
 * Listener list for the MatchFoundMessageReceived added event in the game context.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class MatchFoundMessageReceivedListenerComponent : IComponent
{
    public List<IMatchFoundMessageReceivedListener> value;
}
