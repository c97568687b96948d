/*
 * Listener list on an entity for its own HiddenCard removed event.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class HiddenCardRemovedListenerComponent : IComponent
{
    public List<IHiddenCardRemovedListener> value;
}
