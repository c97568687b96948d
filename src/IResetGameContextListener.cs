/// <summary>
/// Callback raised on a core entity when ResetGameContext is set.
/// </summary>
public interface IResetGameContextListener
{
    void OnResetGameContext(CoreEntity entity);
}
