/*
 * Stores the Unity view service as a unique component in the meta context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Meta]
[Unique]
public class UnityViewServiceComponent : IComponent
{
    public IUnityViewService instance;
}
