using Entitas;

/// <summary>
/// Order matters: a card is played before the checks that react to the table, captures come
/// before the systems that react to WonByPlayer, and those before the turn-change systems, so one
/// frame carries a play through to the next turn. Removing players comes before new hands.
/// </summary>
public class GamePlayMechanicsFeature : Feature
{
    public GamePlayMechanicsFeature(Contexts contexts) : base("GamePlayMechanicsFeature")
    {
        Add(new SetMidWithSelectedCardSystem(contexts));
        Add(new RemoveHiddenWithMidSystem(contexts));
        Add(new CreateNoMoreMoveWithBadFilMethodSystem(contexts));
        Add(new AddDeltaTimeToJackDelayTimerSystem(contexts));
        Add(new CleareMidWithJackSystem(contexts));
        Add(new CreateWonByPlayerWithSelectedForFishingSystem(contexts));
        Add(new SetChangeTurnButtonOnWithNoMoreMoveSystem(contexts));
        Add(new ChangeTurnWithChangeTurnTimerSystem(contexts));

        Add(new CreateLastWinerPlayerWithWonByPlayerSystem(contexts));
        Add(new RemoveMidWithWonByPlayerSystem(contexts));
        Add(new RemoveSelectedForFishingWithWonSystem(contexts));
        Add(new RemoveSelectedFromCardsWithWonSystem(contexts));
        Add(new ChangeTurnWithWonSystem(contexts));

        Add(new RemoveJackDelayTimerWithTurnSystem(contexts));
        Add(new RemoveNoMoreMoveWithTurnSystem(contexts));
        Add(new RemoveSelectedCardWithTurnSystem(contexts));
        Add(new RemoveSelectedForFishingWithTurnSystem(contexts));
        Add(new RemovePlayerFromEligibleCardWithTurnSystem(contexts));
        Add(new GiveNewHandsWithPlayerRemovedSystem(contexts));
        Add(new SetHiddenCardWithPlayerSystem(contexts));
        Add(new SetChangeTurnButtonOffWithTurnSystem(contexts));
    }

    public override void Execute()
    {
        base.Execute();
    }
}
