/*
 * Gives each card that player 2 now holds a hand slot. The system reacts when the Player component
 * is set on an entity and keeps only player 2's cards. Slots are numbered from 1 in the order the
 * collector gathered the entities.
 */
using System.Collections.Generic;
using Entitas;
using Random = UnityEngine.Random;

public class AddHandPositionWithPlayer2System : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;

    public AddHandPositionWithPlayer2System(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
    }
    protected override Entitas.ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Player);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.player.playerID == 2;

    }

    protected override void Execute(List<GameEntity> entities)
    {
        for (int i = 0; i < entities.Count; i++)
        {
            // Numbering starts at 1 to match the pos 1 to 4 branches in
            // CardView.OnCardPoseInPlayerHand; a fifth collected card gets pos 5 and stays where
            // it is.
            entities[i].ReplaceCardPoseInPlayerHand(i + 1);
        }
    }
}
