/*
 * Holds the listeners called when card-back unlocking stops being allowed.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class UnlockingCardBackAllowedRemovedListenerComponent : IComponent
{
    public List<IUnlockingCardBackAllowedRemovedListener> value;
}
