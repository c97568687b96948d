/// <summary>
/// Callback contract receiving a CoreEntity and the opponent's state as a StatesEnum.
/// </summary>
public interface IOpponentStateListener
{
    void OnOpponentState(CoreEntity entity, StatesEnum value);
}
