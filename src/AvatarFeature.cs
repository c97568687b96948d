/*
 * Groups the avatar systems so they run as one unit. The two initialize systems load the current
 * and owned avatars during Initialize, and the reactive ones run on each Execute in the order they
 * were added.
 */
using UnityEngine;
public class AvatarFeature : Feature
{
    public AvatarFeature(Contexts contexts) : base("AvatarFeature")
    {
        Add(new EditOwnedAvatarsWithBuyAvatarSuccessfulSystem(contexts));
        Add(new SendMyAvatarIdWithOnlineRandomSeedSystem(contexts));
        Add(new SetCurrentAvatarsOnInitializeSystem(contexts));
        Add(new SetOwnedAvatarsOnInitializeSystem(contexts));
        Add(new SetOpponentAvatarWithVsBotGameSystem(contexts));
    }

       public override void Execute()
    {
        base.Execute();
    }
}
