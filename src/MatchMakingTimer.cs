/*
 * Unique core component storing a single float timer value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique]
public class MatchMakingTimer : IComponent
{
    public float value;
}
