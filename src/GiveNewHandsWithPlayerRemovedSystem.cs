/*
 * When the turn changes while no card has a Player and the deck is partly used, shuffles the deck
 * cards and gives four each to players 1 and 2.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using Random = UnityEngine.Random;

public class GiveNewHandsWithPlayerRemovedSystem : ReactiveSystem<GameEntity> {
    private readonly Contexts contexts;
    private IGroup<GameEntity> playerGroup;
    private IGroup<GameEntity> deckCardGroup;
    private List<GameEntity> buffer;

    public GiveNewHandsWithPlayerRemovedSystem(Contexts contexts) : base(contexts.game) {
        this.contexts = contexts;
        playerGroup = contexts.game.GetGroup(GameMatcher.Player);
        deckCardGroup = contexts.game.GetGroup(GameMatcher.Deck);
        buffer = new List<GameEntity>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Turn);
    }

    protected override bool Filter(GameEntity entity) {
        // Zero or exactly 52 deck cards skip dealing, as does any card that still holds a Player.
        return deckCardGroup.count != 0 && deckCardGroup.count != 52 && playerGroup.count == 0;
    }

    protected override void Execute(List<GameEntity> entities) {
        if (!contexts.game.isVsBotGame) {
            // Non-bot games seed from the core onlineRandomSeed before the shuffle draws its
            // indices.
            contexts.meta.gameConfigService.Service.SetRandomSeed(contexts.core.onlineRandomSeed.seed);
        }
        
        buffer.Clear();
        deckCardGroup.GetEntities(buffer);

        // Shuffle cards
        for (var s = 0; s < buffer.Count; s++) {
            var temp = buffer[s];
            // Fisher–Yates shuffle: position s swaps with a random index from s up to Count−1,
            // since the int overload of Random.Range excludes its max.
            var randomIndex = Random.Range(s, buffer.Count);
            buffer[s] = buffer[randomIndex];
            buffer[randomIndex] = temp;
        }

        // Distribute cards to players
        for (var j = 0; j < 4; j++) {
            // Needs at least eight deck cards: indices 0–3 go to player 1 and indices 4–7 go to
            // player 2.
            buffer[j].ReplacePlayer(1);
        }

        for (var j = 4; j < 8; j++) {
            buffer[j].ReplacePlayer(2);
        }
        Contexts.sharedInstance.meta.soundService.Service.PlaySound(Contexts.sharedInstance.meta.soundService.Service.shuffle);
    }
}
