/*
 * Turns the MainMenu flag being set on a game entity into OnMainMenu calls for every listener
 * stored on entities of the MainMenuListener group. The reactive base collects flagged entities,
 * Filter drops stale ones, and Execute sends each one to all listeners.
 */
using System.Collections.Generic;
using Entitas;

public sealed class MainMenuEventSystem : ReactiveSystem<GameEntity> {

    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IMainMenuListener> _listenerBuffer;

    public MainMenuEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.MainMenuListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IMainMenuListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.MainMenu.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isMainMenu;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var e in entities) {
            // Each flagged entity triggers a full pass. With 2 flagged entities and 3 listener
            // entities holding 2 listeners each, 12 OnMainMenu calls are made.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.mainMenuListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnMainMenu(e);
                }
            }
        }
    }
}
