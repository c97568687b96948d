/*
 * Game-context listener list of IMainMenuListener objects held by one entity.
 */
using System.Collections.Generic;
using Entitas;

[Game]
public class MainMenuListenerComponent : IComponent
{
    public List<IMainMenuListener> value;
}
