/*
 * Listener list on an entity for its own HiddenCard added event.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class HiddenCardListenerComponent : IComponent
{
    public List<IHiddenCardListener> value;
}
