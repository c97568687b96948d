/*
 * Unique core string for the opponent's Telegram entry, and its changes notify any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core,Unique,Event(EventTarget.Any)]
public class OpponentTelegramComponent : IComponent
{
    public string value;
}
