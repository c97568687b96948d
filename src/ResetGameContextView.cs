using UnityEngine;

public class ResetGameContextView : MonoBehaviour, IResetGameContextListener
{
    void Start()
    {
        Contexts.sharedInstance.core.CreateEntity().AddResetGameContextListener(this);
    }

    /// <summary>
    /// Ends the game that is not offline: the game is reset first, so leaving the room afterwards
    /// finds no running game, and the menu comes back.
    /// </summary>
    public void OnResetGameContext(CoreEntity entity)
    {
        GameManager.instance.ResetGameContext();
        Contexts.sharedInstance.meta.matchMakingService.instance.LeaveRoom();
        UiManager.instance.FadeCanvasGroupAndTurnMenu(UiManager.instance.ExitGameCanvasGroup);
    }
}
