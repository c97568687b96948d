/*
 * Holds the listeners notified through the BuyAvatarRequest event in the core context.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class BuyAvatarRequestListenerComponent : IComponent
{
    public List<IBuyAvatarRequestListener> value;
}
