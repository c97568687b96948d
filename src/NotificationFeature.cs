public class NotificationFeature : Feature
{
    public NotificationFeature(Contexts contexts) : base("NotificationFeature")
    {
    }
}
