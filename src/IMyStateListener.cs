/// <summary>
/// Callback contract receiving a CoreEntity and the own state as a StatesEnum.
/// </summary>
public interface IMyStateListener
{
    void OnMyState(CoreEntity entity, StatesEnum value);
}
