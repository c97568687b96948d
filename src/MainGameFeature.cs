/*
 * Groups the delta-time and timer systems into one feature. Children run in add order, so delta
 * time is set before the timer systems read it each frame.
 */
using Entitas;

public class MainGameFeature : Feature
{
    public MainGameFeature(Contexts contexts) : base("MainGameFeature")
    {
        Add(new ReplaceDeltaTimeOnInitializeSystem(contexts));
        Add(new ReplaceDeltaTimeWithDeltaTimeSystem(contexts));
        Add(new ReplaceTimerOnInitializeSystem(contexts));
        Add(new SetTimerWithTurnSystem(contexts));
        Add(new PutDeltaTimeInTimerSystem(contexts));
        Add(new ReplaceDeltaTimeWithCreateSceneListenerSystem(contexts));
    }

    /// <summary>
    /// Only defers to the base, which runs each child system in add order.
    /// </summary>
    public override void Execute()
    {
        base.Execute();
    }
}
