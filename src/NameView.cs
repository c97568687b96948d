/*
 * Shows and hides the name panel: Start subscribes to both name events through a core listener
 * entity, while CreateListener adds game-context listeners that hide the panel when a winner is
 * set or the match-found flag is removed.
 */
using UnityEngine;
using Entitas;
using TMPro;

public class NameView : SceneListener, IPlayerNameListener, IOpponentNameListener, IWinerListener,
    IMatchFoundMessageReceivedRemovedListener
{
    public TextMeshProUGUI PlayerNameTextMeshProUgui;
    public TextMeshProUGUI OpponentNameTextMeshProUgui;
    public GameObject ParentGameObject;

    CoreEntity listenerEntity;
    private void Start()
    {
        // This Start hides SceneListener's, so it registers as a scene listener itself.
        Contexts.sharedInstance.meta.unityViewService.instance.SceneListenersList.Add(this);
        listenerEntity = Contexts.sharedInstance.core.CreateEntity();
        listenerEntity.AddOpponentNameListener(this);
        listenerEntity.AddPlayerNameListener(this);
    }

    void OnDestroy()
    {
        // Removes the core listener entity so that name events stop reaching this destroyed view.
        listenerEntity.Destroy();
    }

    public override void CreateListener()
    {
        var gameEntity = Contexts.sharedInstance.game.CreateEntity();
        gameEntity.AddWinerListener(this);
        gameEntity.AddMatchFoundMessageReceivedRemovedListener(this);
    }

    public void OnPlayerName(CoreEntity entity, string value)
    {
        // The panel is turned on before the text is set, so a name that arrives after a win has
        // hidden the panel brings it back.
        ParentGameObject.SetActive(true);
        PlayerNameTextMeshProUgui.text = value;
    }

    public void OnOpponentName(CoreEntity entity, string value)
    {
        ParentGameObject.SetActive(true);
        OpponentNameTextMeshProUgui.text = value;
    }

    public void OnWiner(GameEntity entity, int winerPlayerID)
    {
        ParentGameObject.SetActive(false);
    }

    public void OnMatchFoundMessageReceivedRemoved(GameEntity entity)
    {
        ParentGameObject.SetActive(false);
    }
}
