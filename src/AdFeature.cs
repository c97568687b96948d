/*
 * Groups the ad systems so they run together; each frame they execute in the order they are added,
 * and Execute adds nothing beyond the base Feature.
 */
using UnityEngine;

public class AdFeature : Feature
{
    public AdFeature(Contexts contexts) : base("AdFeature")
    {
        Add(new ShowBannerAfterGameSystem(contexts));
        Add(new PlayVideoAdWithVideoAdComponent(contexts));
        Add(new ShowHamnamaBannerAdSystem(contexts));
        Add(new PlayVideoAdWithPlayVideoAdForCardBackSystem(contexts));
        Add(new CreateBannerAdPriorityWithPlayfabSystem(contexts));
    }

    public override void Execute()
    {
        base.Execute();
    }

}
