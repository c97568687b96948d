/*
 * Core list of inventory strings; Any listeners notified on each set.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core, Event(EventTarget.Any)]
public class PlayfabUserInventoryComponent : IComponent
{
    public List<string> value;
}
