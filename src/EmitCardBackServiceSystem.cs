using Entitas;

/// <summary>
/// Adds each card back the service grants to the comma-separated owned list.
/// </summary>
public class EmitCardBackServiceSystem : IInitializeSystem
{
    readonly Contexts contexts;

    public EmitCardBackServiceSystem(Contexts contexts)
    {
        this.contexts = contexts;
    }

    public void Initialize()
    {
        contexts.meta.cardBackService.instance.addCardBackToOwnedCardBacksAction += id =>
        {
            contexts.core.ReplaceOwnedCardBack(contexts.core.ownedCardBack.ownedCardIndexes + "," + id);
        };
    }
}
