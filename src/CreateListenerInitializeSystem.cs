/*
 * Raises the unique CreateSceneListener flag on the game context once, at initialization, so the
 * system collecting that flag reacts.
 */
using UnityEngine;
using Entitas;

public class CreateListenerInitializeSystem : IInitializeSystem
{
    private readonly Contexts contexts;

    public CreateListenerInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }
    public void Initialize()
    {
        contexts.game.isCreateSceneListener = true;
    }
}
