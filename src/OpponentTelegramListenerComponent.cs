/*
 * Core list filled by AddOpponentTelegramListener, as OpponentTelegramView does in Start.
 */
using System.Collections.Generic;
using Entitas;

[Core]
public class OpponentTelegramListenerComponent : IComponent
{
    public List<IOpponentTelegramListener> value;
}
