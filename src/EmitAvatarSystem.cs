/*
 * RegisterAvatarService puts the avatar service into the meta context. EmitAvatarSystem then hooks
 * the service's purchase callback, so each reported id becomes a BuyAvatarSuccessful replacement
 * in the core context. Registration must initialize first, because the hook reads the service from
 * meta.
 */
using Entitas;
using UnityEngine;
public class EmitAvatarSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public EmitAvatarSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        // Each call to Initialize adds another handler, and nothing here removes it.
        contexts.meta.avatarService.instance.AvatarPurchaseSuccessfulAction += (int id) => { contexts.core.ReplaceBuyAvatarSuccessful(id); };

    }

}
public class RegisterAvatarService : IInitializeSystem
{
    readonly Contexts contexts;
    IAvatarService service;

    public RegisterAvatarService(Contexts contexts, IAvatarService service)
    {
        this.contexts = contexts;
        this.service = service;
    }

    public void Initialize()
    {
        contexts.meta.ReplaceAvatarService(service);
    }

}
