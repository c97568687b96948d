/// <summary>
/// Callback raised on a core entity when Winner is set, with no value passed.
/// </summary>
public interface IWinnerListener
{
    void OnWinner(CoreEntity entity);
}
