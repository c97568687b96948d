/// <summary>
/// Callback contract receiving a CoreEntity and an int free-coin prize for rating.
/// </summary>
public interface IFreeCoinPanelPrizeForRateListener
{
    void OnFreeCoinPanelPrizeForRate (CoreEntity entity, int value);
}
