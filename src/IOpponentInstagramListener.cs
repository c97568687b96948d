/// <summary>
/// Callback contract receiving a CoreEntity and the opponent's Instagram value as a string.
/// </summary>
public interface IOpponentInstagramListener
{
    void OnOpponentInstagram(CoreEntity entity, string value);
}
