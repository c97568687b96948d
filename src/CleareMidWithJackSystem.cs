/*
 * Once a JackDelayTimer passes 0.7, sweeps every unselected, unwon middle card numbered below 12,
 * together with the selected card, to the selected card's owner and marks them isWonByJack. If no
 * such card exists, it raises NoMoreMove instead.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

public class CleareMidWithJackSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;
    private IGroup<GameEntity> midNotSelectedCardGroup;

    public CleareMidWithJackSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
        // Holds the middle cards that are neither selected nor won; cards drop out of it as they
        // gain WonByPlayer below.
        midNotSelectedCardGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Mid).NoneOf(GameMatcher.SelectedCard,GameMatcher.WonByPlayer));
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.JackDelayTimer);
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasJackDelayTimer && entity.jackDelayTimer.timer > .7f;
    }

    protected override void Execute(List<GameEntity> entities) {
        foreach (var entity  in entities) {
            if (entity.hasJackDelayTimer) {
                // Removing the timer keeps the same entity from being collected again unless the
                // timer is added back.
                entity.RemoveJackDelayTimer();
            }
        }

        if (midNotSelectedCardGroup.GetEntities().ToList().Exists(x => x.card.cardNumber < 12)) {
            // The array from GetEntities is taken before the loop, so cards leaving the group as
            // they are won don't disturb the iteration.
            foreach (var midNotSelectedCardEntity in midNotSelectedCardGroup.GetEntities()) {
                if (midNotSelectedCardEntity.card.cardNumber < 12) {
                    midNotSelectedCardEntity.ReplaceWonByPlayer(contexts.game.selectedCardEntity.player.playerID);
                    midNotSelectedCardEntity.isWonByJack = true;
                }
            }

            // Requires the selected card to still carry Player, because its owner's ID becomes the
            // winner of every swept card.
            contexts.game.selectedCardEntity.ReplaceWonByPlayer(contexts.game.selectedCardEntity.player.playerID);
            contexts.game.selectedCardEntity.isWonByJack = true;
            Contexts.sharedInstance.meta.soundService.Service.PlaySound(Contexts.sharedInstance.meta.soundService.Service.jack);
        } else {
            // Clearing the flag before setting it makes NoMoreMove a fresh addition even if it was
            // already set, so its collectors react.
            contexts.game.isNoMoreMove = false;
            contexts.game.isNoMoreMove = true;
            Debug.Log("from jack");
        }
    }
}
