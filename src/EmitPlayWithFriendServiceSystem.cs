/*
 * Wires the two actions of the play-with-friend service held in the meta context to core state. A
 * completed code entry becomes the unique friend number, and a removal request deletes it. The
 * service must already be registered in the meta context when Initialize runs.
 */
using Entitas;
public class EmitPlayWithFriendServiceSystem : IInitializeSystem
{
    private readonly Contexts contexts;

    public EmitPlayWithFriendServiceSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }
    public void Initialize()
    {
        contexts.meta.playWithFriendService.instance.OnPlayWithFriendInputFieldCompletionAction += value =>
        {
            // PlayWithFriendService invokes this only after CheckEligibleCode accepts exactly
            // three digits, so int.Parse gets a parsable value.
            Contexts.sharedInstance.core.ReplaceFriendPlayWithFriendNumber(int.Parse(value));
        };
        contexts.meta.playWithFriendService.instance.RemovePlayWithFriendNumberAction += () =>
        {
            // The empty-input path also requests removal, so this runs only when a friend number
            // actually exists.
            if (contexts.core.hasFriendPlayWithFriendNumber)
            {
                Contexts.sharedInstance.core.RemoveFriendPlayWithFriendNumber();
            }
        };
    }
}
