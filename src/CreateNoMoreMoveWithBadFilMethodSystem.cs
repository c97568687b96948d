/*
 * When the selected card lands in the middle, checks whether any capture is possible with the
 * other unselected, unwon middle cards, and sets NoMoreMove if none is. Cards below 11 need a
 * subset of middle cards that sums with them to 11. Card 11 needs any middle card below 12. Cards
 * above 11 need a middle card with the same number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;
using Random = UnityEngine.Random;

public class CreateNoMoreMoveWithBadFilMethodSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;
    private IGroup<GameEntity> midNoSelectedCards;

    public CreateNoMoreMoveWithBadFilMethodSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
        midNoSelectedCards = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Mid).NoneOf(GameMatcher.SelectedCard,GameMatcher.WonByPlayer));
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
      return context.CreateCollector(GameMatcher.Mid);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isSelectedCard;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var midSelectedCardEntity in entities) {

            if (midSelectedCardEntity.card.cardNumber < 11) {
                var midCardsNumbers = new List<int>();
                foreach (var gameEntity in midNoSelectedCards.GetEntities()) {
                    midCardsNumbers.Add(gameEntity.card.cardNumber);
                }

                // For example, a selected 4 needs middle cards adding up to 7.
                var target = 11 - midSelectedCardEntity.card.cardNumber;

                var combinations = CalculateCombinations(midCardsNumbers, target);

                if (combinations == 0) {
                    // The flag is cleared first so that setting it is always a new addition that
                    // collectors see.
                    contexts.game.isNoMoreMove = false;
                    contexts.game.isNoMoreMove = true;
                }
            }
            else if (midSelectedCardEntity.card.cardNumber == 11) {

                if (!midNoSelectedCards.GetEntities().ToList().Exists(x=>x.card.cardNumber<12)) {
                    contexts.game.isNoMoreMove = false;
                    contexts.game.isNoMoreMove = true;
                }
            }
            else if (midSelectedCardEntity.card.cardNumber > 11) {

                if (!midNoSelectedCards.GetEntities().ToList().Exists(x=>x.card.cardNumber == midSelectedCardEntity.card.cardNumber)) {
                    contexts.game.isNoMoreMove = false;
                    contexts.game.isNoMoreMove = true;
                }
            }
        }
    }

    /// <summary>
    /// Counts index-distinct subsets of numbers that sum to target, recursing on each later suffix
    /// with the reduced target. Equal values count separately and negative targets aren't pruned,
    /// so the number of calls grows as 2^n. Example: [3,5,2] with target 5 counts {3,2} and {5} and
    /// returns 2.
    /// </summary>
    private static int CalculateCombinations(List<int> numbers, int target) {

        if (numbers.Count == 0) {
            return 0;
        }

        var combinations = 0;

        for (int i = 0; i < numbers.Count; i++) {
            if (numbers[i] == target) {
                combinations++;
            }

            var remainingNumbers = numbers.Skip(i + 1).ToList();
            combinations += CalculateCombinations(remainingNumbers, target - numbers[i]);
        }

        return combinations;
    }
}
