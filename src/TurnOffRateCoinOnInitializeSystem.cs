using Entitas;

public class TurnOffRateCoinOnInitializeSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public TurnOffRateCoinOnInitializeSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        // A reward saved by an earlier start hides the coin and counts as given.
        if (contexts.meta.saveLoadService.instance.PlayerPrefsHasKey(PrefsKeys.GetRewardedFromRateKey()))
        {
            contexts.meta.unityViewService.instance.TurnOffRateCoin();
            contexts.core.CreateEntity().isAlreadyRewardedFromRate = true;
        }
    }
}
