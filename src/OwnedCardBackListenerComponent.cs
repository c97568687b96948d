/*
 * OwnedCardBackView subscribes through this core list to hear owned card back changes.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OwnedCardBackListenerComponent : IComponent
{
    public List<IOwnedCardBackListener> value;
}
