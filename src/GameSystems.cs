/// <summary>
/// Cleanup systems that clear per-pass game state. Entities flagged WinerExitClicked are destroyed
/// outright, while CardPoseInPlayerHand and Clicked are only stripped, so those entities survive
/// with their other components. Each system copies its group into a reused buffer before looping,
/// because removing the matched component drops the entity from the group during the loop.
/// </summary>
public sealed class DestroyWinerExitClickedGameSystem : Entitas.ICleanupSystem, Entitas.ISystem
{
    readonly Entitas.IGroup<GameEntity> _group;
    readonly System.Collections.Generic.List<GameEntity> _buffer = new System.Collections.Generic.List<GameEntity>();

    public DestroyWinerExitClickedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.WinerExitClicked);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
/// <summary>
/// Keeps the entity alive and takes away only its card pose component.
/// </summary>
public sealed class RemoveCardPoseInPlayerHandGameSystem : Entitas.ICleanupSystem, Entitas.ISystem
{
    readonly Entitas.IGroup<GameEntity> _group;
    readonly System.Collections.Generic.List<GameEntity> _buffer = new System.Collections.Generic.List<GameEntity>();

    public RemoveCardPoseInPlayerHandGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.CardPoseInPlayerHand);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.RemoveCardPoseInPlayerHand();
        }
    }
}

/// <summary>
/// Setting the flag to false removes the component, unlike the destroy systems, which remove the
/// whole entity.
/// </summary>
public sealed class RemoveClickedGameSystem : Entitas.ICleanupSystem, Entitas.ISystem
{
    readonly Entitas.IGroup<GameEntity> _group;
    readonly System.Collections.Generic.List<GameEntity> _buffer = new System.Collections.Generic.List<GameEntity>();

    public RemoveClickedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.Clicked);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.isClicked = false;
        }
    }
}
