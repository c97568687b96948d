/// <summary>
/// Callback that receives a core entity and its ReferraledByPlayer string.
/// </summary>
public interface IReferraledByPlayerListener
{
    void OnReferraledByPlayer(CoreEntity entity, string value);
}
