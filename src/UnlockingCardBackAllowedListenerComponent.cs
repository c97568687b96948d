/*
 * Holds the listeners called when card-back unlocking becomes allowed.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class UnlockingCardBackAllowedListenerComponent : IComponent
{
    public List<IUnlockingCardBackAllowedListener> value;
}
