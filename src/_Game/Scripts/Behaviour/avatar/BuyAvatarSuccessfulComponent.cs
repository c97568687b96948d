/*
 * Unique marker of a completed avatar purchase; its entity is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
namespace _Game.Scripts.Behaviour.avatar
{
    [Core,Unique]
    [Cleanup(CleanupMode.DestroyEntity)]
    public class BuyAvatarSuccessfulComponent: IComponent
    {
        public int avatarID;
    }
}
