/// <summary>
/// Single-callback contract handed the CoreEntity for the already-rewarded-from-rate case.
/// </summary>
public interface IAlreadyRewardedFromRateListener
{
    void OnAlreadyRewardedFromRate (CoreEntity entity);
}
