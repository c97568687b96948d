/*
 * Game-context listener list for the MatchFoundMessage any-target event.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class MatchFoundMessageListenerComponent : IComponent
{
    public List<IMatchFoundMessageListener> value;
}
