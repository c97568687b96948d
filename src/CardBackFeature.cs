public class CardBackFeature : Feature
{
    public CardBackFeature(Contexts contexts) : base("CardBackFeature")
    {
    }
}
