/*
 * Stores the input service as a unique component in the meta context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Meta]
[Unique]
public sealed class InputServiceComponent : IComponent
{
    public IInputService instance;
}
