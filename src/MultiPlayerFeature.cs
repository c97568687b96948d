public class MultiPlayerFeature : Feature
{
    public MultiPlayerFeature(Contexts contexts) : base("MultiPlayerFeature")
    {
        Add(new SendPlayerNameWithMatchFoundRecievedSystem(contexts));
        Add(new RotateCameraForPlayer2WithSelfSystem(contexts));
        Add(new SendWonByPlayerMessageSystem(contexts));
        Add(new CreateLoserWithTimerAndNoMoreMoveSystem(contexts));
        Add(new LeaveRoomWithLoserWithTimeSystem(contexts));
    }
}
