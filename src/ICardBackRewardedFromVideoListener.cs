/// <summary>
/// Callback contract receiving a CoreEntity and the int index of a card back.
/// </summary>
public interface ICardBackRewardedFromVideoListener
{
    void OnCardBackRewardedFromVideo(CoreEntity entity,int index);
}
