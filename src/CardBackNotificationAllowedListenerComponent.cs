/*
 * Holds views like CardBackNotificationView, told when CardBackNotificationAllowed is added.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class CardBackNotificationAllowedListenerComponent : IComponent
{
    public List<ICardBackNotificationAllowedListener> value;
}
