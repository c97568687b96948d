/// <summary>
/// Single-callback contract handed the GameEntity when a participant leaves.
/// </summary>
public interface IParticipantLeftListener
{
    void OnParticipantLeft(GameEntity entity);
}
