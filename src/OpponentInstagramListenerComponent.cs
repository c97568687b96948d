/*
 * Core list filled by AddOpponentInstagramListener, as OpponentInstagramView does in Start.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OpponentInstagramListenerComponent : IComponent
{
    public List<IOpponentInstagramListener> value;
}
