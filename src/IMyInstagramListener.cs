/// <summary>
/// Callback contract receiving a CoreEntity and the own Instagram value as a string.
/// </summary>
public interface IMyInstagramListener
{
    void OnMyInstagram(CoreEntity entity, string value);
}
