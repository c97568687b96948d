/// <summary>
/// Single-callback contract handed the CoreEntity for the opponent-profile-public case.
/// </summary>
public interface IOpponentProfilePublicListener
{
    void OnOpponentProfilePublic(CoreEntity entity);
}
