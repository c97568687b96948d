/*
 * Game component holding IDoLooListener objects, edited through GameEntity's DoLooListener
 * helpers.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class DoLooListenerComponent : IComponent
{
    public List<IDoLooListener> value;
}
