/*
 * Sets the core timer to the configured turn time at initialize. It reads the game config service,
 * so RegisterGameConfigServiceSystem must have stored it first.
 */
using Entitas;
using UnityEngine;

public class ReplaceTimerOnInitializeSystem : IInitializeSystem, ISystem
{
    readonly Contexts contexts;

    public ReplaceTimerOnInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        this.contexts.core.ReplaceTimer(this.contexts.meta.gameConfigService.Service.turnTime);
    }
}
