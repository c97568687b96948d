/*
 * Game component holding IDahLooListener objects, edited through GameEntity's DahLooListener
 * helpers.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class DahLooListenerComponent : IComponent
{
    public List<IDahLooListener> value;
}
