/*
 * Holds the IMyTelegramListener objects a core listener entity subscribes with.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class MyTelegramListenerComponent : IComponent
{
    public List<IMyTelegramListener> value;
}
