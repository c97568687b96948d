/// <summary>
/// Callback contract receiving a CoreEntity and the opponent's card-back index as an int.
/// </summary>
public interface IOpponentCardBackListener
{
    void OnOpponentCardBack(CoreEntity entity, int cardBackIndex);
}
