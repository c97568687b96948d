/*
 * Stores the game config service as a unique component in the meta context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Meta]
[Unique]
public sealed class GameConfigService : IComponent
{
    public IGameConfigService Service;
}
