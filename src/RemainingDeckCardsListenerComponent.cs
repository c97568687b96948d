/*
 * Game-context component listing the listener objects for remaining-deck-card notifications.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class RemainingDeckCardsListenerComponent : IComponent
{
    public List<IRemainingDeckCardsListener> value;
}
