/*
 * A unique float in the game context that holds the opponent's remaining turn seconds; listeners
 * are notified of every add or replace.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any)]
public class OpponentTurnTimerComponent : IComponent
{
    public float value;
}
