/*
 * A scene view that turns on a panel through UiManager when a Bluetooth partner disconnect is
 * raised.
 */
using UnityEngine;

public class BluetoothPartnerDisconnectedView : SceneListener, IBluetoothPartnerDisconnectedListener
{
    public CanvasGroup panel;
    public override void CreateListener()
    {
        // Registering on a new game entity lets the view hear the event from any entity, as the
        // Any event target requires.
        Contexts.sharedInstance.game.CreateEntity().AddBluetoothPartnerDisconnectedListener(this);
    }

    public void OnBluetoothPartnerDisconnected(GameEntity entity)
    {
        UiManager.instance.TurnOnCanvasGroup(panel);
    }
}
