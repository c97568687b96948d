/// <summary>
/// Callback raised on a core entity when ReMatchRequest is added.
/// </summary>
public interface IReMatchRequestListener
{
    void OnReMatchRequest(CoreEntity entity);
}
