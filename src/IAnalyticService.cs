/// <summary>
/// Analytics contract; SendAnalyticEvent's params array lets callers pass zero or more
/// AnalycticData values after the event name.
/// </summary>
public interface IAnalyticService
{
    void SendLoginEvent(string loginMethod);
    void SendShareEvent(string content);
    void SendAnalyticEvent(string eventName, params AnalycticData[] values);
    void SendPurchaseEvent(string itemName, string coupon, float value, float tax, string transactionId);
    void SendUserProperties(string propertiesName, int value);
}
