/// <summary>
/// Runs the card-back systems in the order they are added here; each Execute and Cleanup call on
/// the feature passes through them in that order.
/// </summary>
public class CardBackFeature : Feature
{
    public CardBackFeature(Contexts contexts) : base("CardBackFeature")
    {
        Add(new SetOwnedCardBackOnInitializeSystem(contexts));
        Add(new SetCurrentCardBackOnInitializeSystem(contexts));
        Add(new SetPrefsWithCurrentCardBackSystem(contexts));
        Add(new SetUnlockingCardBackAllowedWithCardBackPanelSystem(contexts));
        Add(new AddOwnedCardBackWithCardBackRewardedFromVideoSystem(contexts));
        Add(new SendCardBackWithMatchFoundRecievedSystem(contexts));
    }
}
