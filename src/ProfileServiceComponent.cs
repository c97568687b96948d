/*
 * Unique meta holder for the profile service instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta,Unique]
public class ProfileServiceComponent : IComponent
{
    public IProfileService instance;
}
