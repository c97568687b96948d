/// <summary>
/// Callback raised on a core entity when ReferraledByPlayer is removed.
/// </summary>
public interface IReferraledByPlayerRemovedListener
{
    void OnReferraledByPlayerRemoved(CoreEntity entity);
}
