/*
 * Core-context list of IMyProfilePublicRemovedListener subscribers held per listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MyProfilePublicRemovedListenerComponent : IComponent
{
    public List<IMyProfilePublicRemovedListener> value;
}
