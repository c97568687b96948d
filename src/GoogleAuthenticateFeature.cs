/// <summary>
/// Groups the matchmaking-button system with the system that sets the player name after Google
/// sign-in.
/// </summary>
public class GoogleAuthenticateFeature : Feature
{
   public GoogleAuthenticateFeature(Contexts contexts) : base("GoogleAuthenticateFeature")
   {
      
      Add(new GoogleAuthenticateButtonWithMatchMakingClickedSystem(contexts));
      Add(new SetPlayerNameOnGoogleAuthenticateSystem(contexts));
   }
}
