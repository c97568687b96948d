/*
 * Core-context component holding a list of ICurrentAvatarListener objects for one entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class CurrentAvatarListenerComponent : IComponent
{
    public List<ICurrentAvatarListener> value;
}
