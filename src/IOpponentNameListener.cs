/// <summary>
/// Callback contract receiving a CoreEntity and the opponent's name as a string.
/// </summary>
public interface IOpponentNameListener
{
    void OnOpponentName(CoreEntity entity, string value);
}
