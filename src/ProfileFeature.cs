/// <summary>
/// Runs profile setup at initialize, then the Instagram, Telegram, state, public-profile prefs and
/// send-after-match systems, in add order.
/// </summary>
public class ProfileFeature : Feature
{
    public ProfileFeature(Contexts contexts) : base("ProfileFeature")
    {
        Add(new SetProfileOnInitializeSystem(contexts));
        Add(new SetMyInstagramWithInstagramClickedSystem(contexts));
        Add(new SetMyTelegramWithTelegramClickedSystem(contexts));
        Add(new SetMyStateWithStateClickedSystem(contexts));
        Add(new SetPrefsForMyProfilePublicSystem(contexts));
        Add(new SendProfileWithMatchFoundRecievedSystem(contexts));
    }
}
