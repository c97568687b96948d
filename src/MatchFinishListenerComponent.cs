/*
 * Game-context listener list of IMatchFinishListener objects held by one entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class MatchFinishListenerComponent : IComponent
{
    public List<IMatchFinishListener> value;
}
