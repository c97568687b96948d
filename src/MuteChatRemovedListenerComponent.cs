/*
 * Core-context listener list for the MuteChat removed event.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MuteChatRemovedListenerComponent : IComponent
{
    public List<IMuteChatRemovedListener> value;
}
