/// <summary>
/// Callback contract receiving a CoreEntity and the own wins count as an int.
/// </summary>
public interface IMyWinsListener
{
    void OnMyWins(CoreEntity entity, int value);
}
