/*
 * Core-context list of IPlayerNameListener subscribers kept on a listener entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class PlayerNameListenerComponent : IComponent
{
    public List<IPlayerNameListener> value;
}
