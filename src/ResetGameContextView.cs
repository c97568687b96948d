using UnityEngine;

public class ResetGameContextView : MonoBehaviour, IResetGameContextListener
{
    CoreEntity listenerEntity;
    void Start()
    {
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddResetGameContextListener(this);
    }

    void OnDestroy()
    {
        listenerEntity.Destroy();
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
