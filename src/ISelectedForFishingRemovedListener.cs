/// <summary>
/// Callback raised on a game entity when SelectedForFishing is removed.
/// </summary>
public interface ISelectedForFishingRemovedListener
{
    void OnSelectedForFishingRemoved(GameEntity entity);
}
