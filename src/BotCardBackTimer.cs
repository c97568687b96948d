/*
 * Single game-wide float timer, reached through the game context's unique accessors.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique]
public class BotCardBackTimer : IComponent
{
    public float value;
}
