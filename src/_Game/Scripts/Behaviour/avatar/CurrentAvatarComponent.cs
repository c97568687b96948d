/*
 * Unique core id of the player's avatar; Any listeners hear every change.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
namespace _Game.Scripts.Behaviour.avatar
{
    [Core, Unique, Event(EventTarget.Any)]
    public class CurrentAvatarComponent : IComponent
    {
        public int id;
    }

}
