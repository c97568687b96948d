public class ChatFeature : Feature
{
    public ChatFeature(Contexts contexts) : base("ChatFeature")
    {
    }
}
