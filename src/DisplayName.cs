/*
 * Entitas component holding a name string; generates events for any entity's change.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Event(EventTarget.Any)]
public class DisplayName : IComponent
{
    public string value;
}
