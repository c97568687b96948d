/// <summary>
/// Callback raised on a game entity when TestView is set.
/// </summary>
public interface ITestViewListener
{
    void OnTestView(GameEntity entity);
}
