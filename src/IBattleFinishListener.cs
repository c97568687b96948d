/// <summary>
/// Single-callback contract handed the GameEntity when a battle finishes.
/// </summary>
public interface IBattleFinishListener{
    void OnBattleFinish(GameEntity entity);
}
