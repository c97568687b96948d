/*
 * Stores the injected input service in the meta context at initialize. EmitInputServiceSystem
 * subscribes to that service's events, so it depends on this having run.
 */
using Entitas;
using UnityEngine;

public class RegisterInputServiceSystem : IInitializeSystem, ISystem
{
    readonly Contexts contexts;
    IInputService Service;

    public RegisterInputServiceSystem(Contexts contexts, IInputService service)
    {
        this.contexts = contexts;
        this.Service = service;
    }

    public void Initialize()
    {
        this.contexts.meta.ReplaceInputService(this.Service);
    }
}
