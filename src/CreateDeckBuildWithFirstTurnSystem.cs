/*
 * Sets the unique DeckBuilt flag when a Turn component is first added. Once the flag is set, the
 * filter rejects every later Turn change, so Execute runs at most while the flag is still off.
 */
using System.Collections.Generic;
using Entitas;
using Random = UnityEngine.Random;

public class CreateDeckBuildWithFirstTurnSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public CreateDeckBuildWithFirstTurnSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }
    protected override Entitas.ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasTurn && !contexts.game.isDeckBuilt;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        contexts.game.isDeckBuilt = true;
    }
}
