/*
 * Unique meta component holding the IMultiPlayerService implementation for shared access.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta, Unique]
public class MultiPlayerServiceComponent : IComponent
{
    public IMultiPlayerService instance;
}
