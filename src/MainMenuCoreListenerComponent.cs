/*
 * Core-context listener list of IMainMenuCoreListener objects held by one entity.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MainMenuCoreListenerComponent : IComponent
{
    public List<IMainMenuCoreListener> value;
}
