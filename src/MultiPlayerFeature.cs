/// <summary>
/// Registers ten systems that run each frame in the order added: sending names, rotating player 2's
/// camera, sending and applying mid and won messages, online turn changes, timeout losses and
/// leaving the room, and finally resetting the context from the main menu.
/// </summary>
public class MultiPlayerFeature : Feature
{
    public MultiPlayerFeature(Contexts contexts) : base("MultiPlayerFeature")
    {
        Add(new SendPlayerNameWithMatchFoundRecievedSystem(contexts));
        Add(new RotateCameraForPlayer2WithSelfSystem(contexts));
        Add(new SendWonByPlayerMessageSystem(contexts));
        Add(new SendMidMessageSystem(contexts));
        Add(new SetMidWithOnlineMidSystem(contexts));
        Add(new CreateWonByPlayerWithOnlineWonByPlayerSystem(contexts));
        Add(new ChangeTurnWithOnlineChangeTurnSystem(contexts));
        Add(new CreateLoserWithTimerAndNoMoreMoveSystem(contexts));
        Add(new LeaveRoomWithLoserWithTimeSystem(contexts));
        Add(new ResetGameContextWithMainMenuClickedSystem(contexts));
    }
}
