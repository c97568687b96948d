/*
 * Game-context component holding a single float timer value per entity.
 */
using Entitas;

[Game]
public class JackDelayTimerComponent : IComponent
{
    public float timer;
}
