/*
 * Unique meta component holding the ILifeCycleService implementation for shared access.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta, Unique]
public class LifeCycleService : IComponent
{
    public ILifeCycleService Service;
}
