/*
 * Places the ad service on a meta entity, which other systems reach through
 * contexts.meta.adHandlerService.
 */
using Entitas;
using UnityEngine;

public class RegisterAdHandlerServiceSystem : IInitializeSystem
{
    Contexts contexts;
    IAdHandlerService AdHandlerService;
    public RegisterAdHandlerServiceSystem(Contexts contexts, IAdHandlerService adHandlerService)
    {
        this.contexts = contexts;
        this.AdHandlerService = adHandlerService;
    }
    public void Initialize()
    {
        contexts.meta.CreateEntity().AddAdHandlerService(AdHandlerService);
    }
}
