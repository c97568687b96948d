/*
 * Unique meta-context component holding the shared ad handler service instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta, Unique]
public class AdHandlerServiceComponent : IComponent
{
    public IAdHandlerService instance;
}
