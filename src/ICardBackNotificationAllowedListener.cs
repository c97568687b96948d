/// <summary>
/// Single-callback contract handed the CoreEntity when card-back notifications are allowed.
/// </summary>
public interface ICardBackNotificationAllowedListener
{
    void OnCardBackNotificationAllowed(CoreEntity entity);
}
