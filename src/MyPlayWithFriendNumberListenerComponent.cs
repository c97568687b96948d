/*
 * Core-context list of IMyPlayWithFriendNumberListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MyPlayWithFriendNumberListenerComponent : IComponent
{
    public List<IMyPlayWithFriendNumberListener> value;
}
