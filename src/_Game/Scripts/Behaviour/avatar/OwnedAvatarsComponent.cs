/*
 * Unique comma-separated list of owned avatar ids, broadcast to Any listeners when it changes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace _Game.Scripts.Behaviour.avatar
{
    [Core, Unique, Event(EventTarget.Any)]
    public class OwnedAvatarsComponent: IComponent
    {
        public string value;
    }
}
