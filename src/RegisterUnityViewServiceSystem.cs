/*
 * Stores the injected view service in the meta context at initialize. The delta-time systems and
 * EmitUnityViewServiceSystem read it from there, so they depend on this having run.
 */
using Entitas;
using UnityEngine;

public class RegisterUnityViewServiceSystem : IInitializeSystem, ISystem
{
    readonly Contexts contexts;
    IUnityViewService Service;

    public RegisterUnityViewServiceSystem(Contexts contexts, IUnityViewService service)
    {
        this.contexts = contexts;
        this.Service = service;
    }

    public void Initialize()
    {
        this.contexts.meta.ReplaceUnityViewService(this.Service);
    }
}
