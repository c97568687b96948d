/// <summary>
/// Callback contract receiving a GameEntity, a player ID and a number of khajs for HaftKhaj.
/// </summary>
public interface IHaftKhajListener
{
    void OnHaftKhaj(GameEntity entity, int playerID, int numberOfKhajs);
}
