/*
 * Contract for the Unity scene side that systems call: creating card objects, switching the turn
 * and chat buttons, rotating the camera, reading frame delta time, hiding the menu, and running or
 * hiding the rate-coin animation.
 */
using System;
using System.Collections.Generic;
using Entitas;

public interface IUnityViewService
{
    List<SceneListener> SceneListenersList { get; set; }
    Action<bool> MyTurnConfirmedAction { get; set; }
    IPlayerListener InstantiateCardFabs(Entity entity, int cardNumber, CardType type);
    void SetTurnButtonsIntractable(bool isOn);
    void TurnChatButton(bool isOn);
    void RotateCamera(int rotationZ);
    float GiveDeltaTime();
    void SetMenuOff();
    void TurnCardbackNotificationToggle(bool isOn);
    void MoveRateCoin(Action onCmpltAction);
    void TurnOffRateCoin();
}
