/*
 * Holds the IOpponentCardBackListener objects a core listener entity subscribes with.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OpponentCardBackListenerComponent : IComponent
{
    public List<IOpponentCardBackListener> value;
}
