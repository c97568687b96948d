/*
 * Unique meta component holding the IMatchMakingService implementation for shared access.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta, Unique]
public class MatchMakingServiceComponent : IComponent
{
    public IMatchMakingService instance;
}
