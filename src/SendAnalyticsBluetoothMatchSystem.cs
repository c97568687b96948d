/*
 * Logs a BluetoothMatch level start when the BluetoothGame flag is set on a game entity.
 */
using System.Collections.Generic;
using Entitas;

public class SendAnalyticsBluetoothMatchSystem : ReactiveSystem <GameEntity>
{
    private readonly Contexts contexts;

    public SendAnalyticsBluetoothMatchSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.BluetoothGame);
    }

    protected override bool Filter(GameEntity entity)
    {
        // Entities that lost the flag before execution are dropped, and several entities that kept
        // it still produce only one event.
        return entity.isBluetoothGame;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        Fabric.Answers.Answers.LogLevelStart("BluetoothMatch");
    }
}
