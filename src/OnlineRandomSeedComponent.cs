/*
 * Unique core-context holder for one integer random seed value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique]
public class OnlineRandomSeedComponent : IComponent
{
    public int seed;
}
