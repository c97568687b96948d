/*
 * Game-context listener list for the LeftRoom any-target event.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class LeftRoomListenerComponent : IComponent
{
    public List<ILeftRoomListener> value;
}
