/*
 * Game-context listener list for the MatchMaking removed event.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class MatchMakingRemovedListenerComponent : IComponent
{
    public List<IMatchMakingRemovedListener> value;
}
