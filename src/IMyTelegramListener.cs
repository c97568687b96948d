/// <summary>
/// Callback contract receiving a CoreEntity and the own Telegram value as a string.
/// </summary>
public interface IMyTelegramListener
{
    void OnMyTelegram(CoreEntity entity, string value);
}
