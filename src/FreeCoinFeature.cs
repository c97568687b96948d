public class FreeCoinFeature : Feature
{
    public FreeCoinFeature(Contexts contexts) : base("FreeCoinFeature")
    {
    }
}
