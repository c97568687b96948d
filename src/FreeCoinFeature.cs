/// <summary>
/// Groups TurnOffRateCoinOnInitializeSystem and MoveRateCoinWithRateFreeCoinSystem, added in that
/// order.
/// </summary>
public class FreeCoinFeature : Feature
{
    public FreeCoinFeature(Contexts contexts) : base("FreeCoinFeature")
    {
        Add(new TurnOffRateCoinOnInitializeSystem(contexts));
        Add(new MoveRateCoinWithRateFreeCoinSystem(contexts));
    }
}
