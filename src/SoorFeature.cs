using Entitas;

/// <summary>
/// A soor is counted before the systems that send the new count.
/// </summary>
public class SoorFeature : Feature
{
    public SoorFeature(Contexts contexts) : base("SoorFeature")
    {
        Add(new AddSoorWithWonByPlayerSystem(contexts));
        Add(new SendPlayer1OnlilneSoorWithSoorSystem(contexts));
        Add(new SendPlayer2OnlilneSoorWithSoorSystem(contexts));
        Add(new SyncSoorsWithOnlineRandomSoorSystem(contexts));
    }

    public override void Execute()
    {
        base.Execute();
    }
}
