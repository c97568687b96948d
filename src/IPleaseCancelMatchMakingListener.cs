/// <summary>
/// Callback raised on a core entity for PleaseCancelMatchMaking, with no value passed.
/// </summary>
public interface IPleaseCancelMatchMakingListener
{
    void OnPleaseCancelMatchMaking(CoreEntity entity);
}
