/// <summary>
/// Callback contract receiving a CoreEntity and the opponent's wins count as an int.
/// </summary>
public interface IOpponentWinsListener
{
    void OnOpponentWins(CoreEntity entity, int value);
}
