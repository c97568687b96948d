/// <summary>
/// The id members name the sounds PlaySound takes.
/// </summary>
public interface ISoundService
{
    string notify { get; }
    string chat { get; }
    string button { get; }
    string click { get; }
    string win { get; }
    string lose { get; }
    string shuffle { get; }
    string jack { get; }
    string chips { get; }
    string panelCards { get; }

    void PlaySound(string sound);
    void PlayCardDropSFX();
    void PlayCardPlaceSFX();
    void PlayWonByPlayerSFX();
}
