/*
 * Unique core request carrying an avatar id; listeners hear it when it is added, and cleanup
 * destroys its entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace _Game.Scripts.Behaviour.avatar
{
    [Core,Unique]
    [Event(EventTarget.Any, EventType.Added)]
    [Cleanup(CleanupMode.DestroyEntity)]
    public class BuyAvatarRequestComponent: IComponent
    {
        public int avatarID;
    }
}
