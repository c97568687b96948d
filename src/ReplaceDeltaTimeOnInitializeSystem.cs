/*
 * Seeds core DeltaTime with 0 at initialize, giving the DeltaTime-triggered reactive systems their
 * first replacement to react to.
 */
using Entitas;
using UnityEngine;

public class ReplaceDeltaTimeOnInitializeSystem : IInitializeSystem, ISystem
{
    readonly Contexts contexts;

    public ReplaceDeltaTimeOnInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        this.contexts.core.ReplaceDeltaTime(0f);
    }
}
