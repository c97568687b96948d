using System.Collections.Generic;
using Entitas;

/// <summary>
/// A selected card is played to the table at once; a played jack starts its sweep delay.
/// </summary>
public class SetMidWithSelectedCardSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;

    public SetMidWithSelectedCardSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.SelectedCard);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isSelectedCard;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var entity in entities) {
            entity.isMid = true;
            if (entity.card.cardNumber == 11) {
                entity.ReplaceJackDelayTimer(0f);
            }
        }
    }
}
