using Entitas;

/// <summary>
/// Order matters: the bot delay is advanced before the bot brain reads it, and the brain's
/// WonByBot and BotChangeTurnDelay start counting in the frame they are made.
/// </summary>
public class BotFeature : Feature
{
    public BotFeature(Contexts contexts) : base("BotFeature")
    {
        Add(new StartVsBotGameWithMatchMakingTimerSystem(contexts));
        Add(new StartGameWithVsBotGameSystem(contexts));
        Add(new SetNameForBotSystem(contexts));
        Add(new SetBotDelayTimerWithTurnSystem(contexts));
        Add(new AddDeltaTimeToBotDelayTimerSystem(contexts));
        Add(new PlayCardWithBotDelayTimerAkaBotBrainSystem(contexts));
        Add(new CreateWonByPlayerWithWonByBotSystem(contexts));
        Add(new ChangeTurnWithBotChangeTurnDelaySystem(contexts));
    }

    public override void Execute()
    {
        base.Execute();
    }
}
