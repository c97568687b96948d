/*
 * Listener list for the MatchFoundMessageReceived removed event in the game context.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class MatchFoundMessageReceivedRemovedListenerComponent : IComponent
{
    public List<IMatchFoundMessageReceivedRemovedListener> value;
}
