/// <summary>
/// Runs the opponent-timer systems in this order: countdown, reset on turn change, then the timeout
/// check. Because of that order, a value that was just counted down is tested in the same frame.
/// </summary>
public class BakhiyehFeature : Feature
{
    public BakhiyehFeature(Contexts contexts) : base("BakhiyehFeature")
    {
        Add(new AddDeltaTimeToOpponentTimerComponentSystem(contexts));
        Add(new ResetOpponentTurnTimerOnOpponentTurnSystem(contexts));
        Add(new AddParticipantLeftWithOpponentTimerSystem(contexts));
    }
    public override void Execute()
    {
        base.Execute();
    }
}
