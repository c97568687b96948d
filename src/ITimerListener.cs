/// <summary>
/// Callback that receives a core entity and its new float timer value.
/// </summary>
public interface ITimerListener
{
    void OnTimer(CoreEntity entity, float value);
}
