/// <summary>
/// Callback contract receiving a CoreEntity and the opponent's Telegram value as a string.
/// </summary>
public interface IOpponentTelegramListener
{
    void OnOpponentTelegram(CoreEntity entity, string value);
}
