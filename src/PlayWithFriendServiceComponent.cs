/*
 * Unique meta holder for the play-with-friend service that systems call.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Meta,Unique]
public class PlayWithFriendServiceComponent : IComponent
{
    public IPlayWithFriendService instance;
}
