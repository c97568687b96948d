/*
 * Unique core flag marking a play-with-friend click, and its entity is destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Core,Unique,Cleanup(CleanupMode.DestroyEntity)]
public class PlayWithFriendClickedComponent : IComponent {

}
