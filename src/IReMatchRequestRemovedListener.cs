/// <summary>
/// Callback raised on a core entity when ReMatchRequest is removed.
/// </summary>
public interface IReMatchRequestRemovedListener
{
    void OnReMatchRequestRemoved(CoreEntity entity);
}
