/// <summary>
/// Callback raised on a game entity when SelectedCard is set.
/// </summary>
public interface ISelectedCardListener
{
    void OnSelectedCard(GameEntity entity);
}
