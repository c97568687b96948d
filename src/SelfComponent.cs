/*
 * Unique core component holding the local player's id, compared with card owners' ids.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique]
public class SelfComponent : IComponent
{
    public int playerID;
}
