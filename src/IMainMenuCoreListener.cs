/// <summary>
/// Main-menu callback for CoreEntity; IMainMenuListener is the GameEntity counterpart.
/// </summary>
public interface IMainMenuCoreListener
{
    void OnMainMenuCore (CoreEntity entity);
}
