using System.Collections.Generic;
using System.Linq;
using Entitas;

/// <summary>
/// The marked table cards are won with the played card once they sum to 11 with it, or, for a
/// queen or king, when the one marked card has the same number.
/// </summary>
public class CreateWonByPlayerWithSelectedForFishingSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;
    private IGroup<GameEntity> selectedForFishingGroup;

    public CreateWonByPlayerWithSelectedForFishingSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
        selectedForFishingGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Mid, GameMatcher.SelectedForFishing).NoneOf(GameMatcher.WonByPlayer));
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.SelectedForFishing);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isSelectedForFishing && contexts.game.isSelectedCard;
    }

    protected override void Execute(List<GameEntity> entities) {
        var playedCard = contexts.game.selectedCardEntity;
        var number = playedCard.card.cardNumber;
        var fishes = selectedForFishingGroup.GetEntities();
        if (number < 11 && fishes.Sum(x => x.card.cardNumber) + number == 11 ||
            number > 11 && fishes.Length == 1 && fishes[0].card.cardNumber == number) {
            foreach (var fish in fishes) {
                fish.ReplaceWonByPlayer(playedCard.player.playerID);
            }
            playedCard.ReplaceWonByPlayer(playedCard.player.playerID);
        }
    }
}
