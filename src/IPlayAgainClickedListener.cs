/// <summary>
/// Single-callback contract handed the GameEntity when play-again is clicked.
/// </summary>
public interface IPlayAgainClickedListener
{
    void OnPlayAgainClicked(GameEntity entity);
}
