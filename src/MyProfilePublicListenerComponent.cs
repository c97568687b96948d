/*
 * Core-context list of IMyProfilePublicListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MyProfilePublicListenerComponent : IComponent
{
    public List<IMyProfilePublicListener> value;
}
