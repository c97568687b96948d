using DG.Tweening;
using UnityEngine;

public class LeftGameView : SceneListener, ILeftRoomListener, IParticipantLeftListener
{
    public CanvasGroup leftRoomPanel;
    public CanvasGroup participantLeftPanel;
    public override void CreateListener()
    {
        var value = Contexts.sharedInstance.game.CreateEntity();
        value.AddLeftRoomListener(this);
        value.AddParticipantLeftListener(this);
    }

    public void OnLeftRoom(GameEntity entity)
    {
        ShowAndExit(leftRoomPanel);
    }

    public void OnParticipantLeft(GameEntity entity)
    {
        ShowAndExit(participantLeftPanel);
    }

    /// <summary>
    /// When a running online game loses its room or its opponent, the panel shows, then the game
    /// is left as by the menu's exit. A bot game has left its room on purpose.
    /// </summary>
    void ShowAndExit(CanvasGroup panel)
    {
        var game = Contexts.sharedInstance.game;
        if (game.isGameStart && !game.isMatchFinish && !game.isVsBotGame)
        {
            panel.gameObject.SetActive(true);
            panel.DOFade(1f, 0.4f).OnComplete(() =>
            {
                if (game.isGameStart)
                {
                    UiManager.instance.ExitGame();
                }
            });
        }
    }
}
