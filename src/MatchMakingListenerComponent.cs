/*
 * Game-context listener list for the MatchMaking added event.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class MatchMakingListenerComponent : IComponent
{
    public List<IMatchMakingListener> value;
}
