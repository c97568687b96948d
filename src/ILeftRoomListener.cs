/// <summary>
/// Single-callback contract handed the GameEntity for the left-room case.
/// </summary>
public interface ILeftRoomListener
{
    void OnLeftRoom(GameEntity entity);
}
