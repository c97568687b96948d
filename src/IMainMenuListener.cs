/// <summary>
/// Main-menu callback for GameEntity; IMainMenuCoreListener is the CoreEntity counterpart.
/// </summary>
public interface IMainMenuListener
{
    void OnMainMenu(GameEntity entity);
}
