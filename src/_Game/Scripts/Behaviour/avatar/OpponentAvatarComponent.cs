/*
 * Unique core id of the opponent's avatar, broadcast to Any listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
namespace _Game.Scripts.Behaviour.avatar
{
    [Core,Unique,Event(EventTarget.Any)]
    public class OpponentAvatarComponent: IComponent
    {
        public int id;
    }
}
