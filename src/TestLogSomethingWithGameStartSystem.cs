/*
 * Collects game entities that gain the GameStart flag and checks the flag again before Execute.
 * Execute does nothing with the collected entities, and the collector is still cleared after each
 * batch.
 */
using Code_Base.GamePlay.Compoonents;
using Entitas;

public class TestLogSomethingWithGameStartSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts contexts;

    public TestLogSomethingWithGameStartSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.GameStart);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isGameStart;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities)
    {
    }
}
