/// <summary>
/// Callback contract receiving a CoreEntity and the owned card-back indexes held in one string.
/// </summary>
public interface IOwnedCardBackListener
{
    void OnOwnedCardBack(CoreEntity entity, string ownedCardIndexes);
}
