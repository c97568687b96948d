/*
 * Groups the system that picks the own number with the system that starts a friend match on click.
 * Execute only defers to the base.
 */
using Entitas;

public class PlayWithFriendFeature: Feature
{
    public PlayWithFriendFeature(Contexts contexts) : base("PlayWithFriendFeature")
    {
        Add(new CreateMyPlayWithFriendNumberSystem(contexts));
        Add(new StartMatchMakingWithPlayWithFriendClickedSystem(contexts));
        
    }

    public override void Execute() {
        base.Execute();
    }
}
