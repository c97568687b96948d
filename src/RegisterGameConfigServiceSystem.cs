/*
 * Stores the injected game config service in the meta context at initialize. Systems that read
 * turnTime from it, such as ReplaceTimerOnInitializeSystem, depend on this running first.
 */
using Entitas;
using UnityEngine;

public class RegisterGameConfigServiceSystem : IInitializeSystem, ISystem
{
    readonly Contexts contexts;
    IGameConfigService Service;

    public RegisterGameConfigServiceSystem(Contexts contexts, IGameConfigService service)
    {
        this.contexts = contexts;
        this.Service = service;
    }

    public void Initialize()
    {
        this.contexts.meta.ReplaceGameConfigService(this.Service);
    }
}
