/// <summary>
/// Callback raised on a core entity when UnlockingCardBackAllowed is added.
/// </summary>
public interface IUnlockingCardBackAllowedListener
{
    void OnUnlockingCardBackAllowed(CoreEntity entity);
}
