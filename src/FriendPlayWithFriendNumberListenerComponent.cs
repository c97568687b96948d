/*
 * Core component holding the IFriendPlayWithFriendNumberListener objects registered on one entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class FriendPlayWithFriendNumberListenerComponent : IComponent
{
    public List<IFriendPlayWithFriendNumberListener> value;
}
