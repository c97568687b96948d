/// <summary>
/// Callback contract receiving a CoreEntity and the display name as a string.
/// </summary>
public interface IDisplayNameListener
{
    void OnDisplayName(CoreEntity entity, string value);
}
