/*
 * Meta-context singleton holding the avatar service that views read avatar data from.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace _Game.Scripts.Behaviour.avatar
{
    [Meta, Unique]
    public class AvatarServiceComponent : IComponent
    {
        public IAvatarService instance;
    }
}
