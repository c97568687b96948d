/// <summary>
/// Callback raised on a core entity when UnlockingCardBackAllowed is removed.
/// </summary>
public interface IUnlockingCardBackAllowedRemovedListener
{
    void OnUnlockingCardBackAllowedRemoved(CoreEntity entity);
}
