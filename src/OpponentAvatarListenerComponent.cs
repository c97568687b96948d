/*
 * Core-context list of IOpponentAvatarListener subscribers on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OpponentAvatarListenerComponent : IComponent
{
    public List<IOpponentAvatarListener> value;
}
