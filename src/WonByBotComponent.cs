/*
 * Game component holding one float value and no other data.
 */
using Entitas;

[Game]
public class WonByBotComponent : IComponent
{
    public float value;
}
