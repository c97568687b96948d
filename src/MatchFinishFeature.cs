using Entitas;

/// <summary>
/// Runs after GamePlayMechanicsFeature, whose turn change removes the last players, and after
/// SoorFeature, so the last soor is counted.
/// </summary>
public class MatchFinishFeature : Feature
{
    public MatchFinishFeature(Contexts contexts) : base("MatchFinishFeature")
    {
        Add(new FinishMatchWithPlayerRemovedSystem(contexts));
    }

    public override void Execute()
    {
        base.Execute();
    }
}
