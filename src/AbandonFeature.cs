/*
 * Groups the abandon-counter systems; each tick runs them in the order added, so a change made by
 * an earlier system is seen by later ones in the same frame.
 */
using UnityEngine;

public class AbandonFeature : Feature
{
    public AbandonFeature(Contexts contexts) : base("AbandonFeature")
    {
        Add(new SetStartingAbandonOnitializeSystem(contexts));
        Add(new RemoveAbandonFromWinnerPlayerSystem(contexts));
        Add(new RemoveAbandonWithOpponentDCSystem(contexts));
        Add(new IncreaseAbandonWithOnlineRandomSeedSystem(contexts));
        Add(new SetPrefsOnAbandonSystem(contexts));
        Add(new RemoveAbandonOnWinerExitClickSystem(contexts));
    }
    public override void Execute()
    {
        base.Execute();
    }
}
