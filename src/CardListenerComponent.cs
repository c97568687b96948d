/*
 * Per-entity list of card listeners for the Card event on game entities.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class CardListenerComponent : IComponent
{
    public List<ICardListener> value;
}
