/*
 * Per-entity list of listeners for the CardPoseInPlayerHand event on game entities.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class CardPoseInPlayerHandListenerComponent : IComponent
{
    public List<ICardPoseInPlayerHandListener> value;
}
