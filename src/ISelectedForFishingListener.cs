/// <summary>
/// Callback raised on a game entity when SelectedForFishing is added.
/// </summary>
public interface ISelectedForFishingListener
{
    void OnSelectedForFishing(GameEntity entity);
}
