/*
 * Single core-context local player name; changes notify every Any listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Unique]
[Event(EventTarget.Any)]
public class PlayerNameComponent : IComponent
{
    public string value;
}
