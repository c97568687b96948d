/*
 * Single game-wide float delay time for the bot, held on one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class BotDelayTimerComponent : IComponent
{
    public float delayTime;
}
