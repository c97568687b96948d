public class ProfileFeature : Feature
{
    public ProfileFeature(Contexts contexts) : base("ProfileFeature")
    {
    }
}
