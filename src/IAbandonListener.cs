/// <summary>
/// Callback contract receiving a CoreEntity and an int abandon value.
/// </summary>
public interface IAbandonListener
{
    void OnAbandon(CoreEntity entity, int value);
}
