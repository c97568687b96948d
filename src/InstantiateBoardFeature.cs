/// <summary>
/// Groups the board-setup systems, and each Execute runs them in the order they were added. Deck
/// creation runs before dealing, so the dealer's Card collector is filled in the same pass.
/// </summary>
public class InstantiateBoardFeature : Feature
{
    public InstantiateBoardFeature(Contexts contexts) : base("InstantiateBoardFeature")
    {
        Add(new CreateCardDeckWithGameStartSystem(contexts));
        // These two run before dealing, so the Player and Mid changes made by
        // SetStartingHandsSystem reach them on the next Execute.
        Add(new RemoveDeckFromCardWithPlayerSystem(contexts));
        Add(new RemoveDeckFromCardWithMidSystem(contexts));
        Add(new SetStartingHandsSystem(contexts));
        Add(new SetStartingTurnSystem(contexts));
        Add(new AddHandPositionWithPlayer1System(contexts));
        Add(new AddHandPositionWithPlayer2System(contexts));
        Add(new TestLogSomethingWithGameStartSystem(contexts));
        Add(new UpdateRemainingCardsInDeckSystem(contexts));
        Add(new CreateDeckBuildWithFirstTurnSystem(contexts));
    }
    public override void Execute()
    {
        base.Execute();
    }
}
