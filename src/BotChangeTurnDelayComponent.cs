/*
 * Per-entity seconds count, grown each frame until it reaches one second.
 */
using Entitas;

[Game]
public class BotChangeTurnDelayComponent : IComponent
{
    public float value;
}
