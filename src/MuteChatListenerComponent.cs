/*
 * Core-context listener list for the MuteChat added event.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MuteChatListenerComponent : IComponent
{
    public List<IMuteChatListener> value;
}
