/*
 * Settles the match when nothing is left to play: the trigger is the removal of any Player
 * component, but Filter ignores that entity and checks global state, needing empty Deck and Player
 * groups and no finish mark yet. Execute then writes counts, bonus holders, scores and the winner
 * to the game context, where listeners pick them up.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// When the deck and both hands are empty, the table goes to the last capturer, the won cards are
/// counted and scored (7 for seven or more clubs, 3 for the ten of diamonds, 2 for the two of
/// clubs, 1 per ace and per jack, 5 per soor) and the winner is set.
/// </summary>
public class FinishMatchWithPlayerRemovedSystem : ReactiveSystem<GameEntity>
{
    private readonly Contexts contexts;
    private IGroup<GameEntity> playerGroup, deckGroup, midGroup, wonGroup;

    public FinishMatchWithPlayerRemovedSystem(Contexts contexts) : base(contexts.game)
    {
        this.contexts = contexts;
        playerGroup = contexts.game.GetGroup(GameMatcher.Player);
        deckGroup = contexts.game.GetGroup(GameMatcher.Deck);
        midGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Mid).NoneOf(GameMatcher.WonByPlayer));
        wonGroup = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Card, GameMatcher.WonByPlayer));
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Player.Removed());
    }

    protected override bool Filter(GameEntity entity)
    {
        return deckGroup.count == 0 && playerGroup.count == 0 && !contexts.game.isMatchFinish;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        // Marked before anything else so further Player removals fail Filter and the scoring does
        // not run a second time.
        contexts.game.isMatchFinish = true;
        foreach (var midCard in midGroup.GetEntities())
        {
            midCard.ReplaceWonByPlayer(contexts.game.lastWinerPlayer.playerID);
        }

        // Indexed by player id, 1 or 2.
        var clubs = new int[3];
        var aces = new int[3];
        var jacks = new int[3];
        // Read after the table cards got their owner, so those cards are counted here too.
        foreach (var card in wonGroup.GetEntities())
        {
            var id = card.wonByPlayer.playerID;
            if (card.card.type == CardType.Clubs) clubs[id]++;
            if (card.card.cardNumber == 1) aces[id]++;
            if (card.card.cardNumber == 11) jacks[id]++;
            if (card.card.type == CardType.Diamonds && card.card.cardNumber == 10) contexts.game.ReplaceDahLoo(id);
            if (card.card.type == CardType.Clubs && card.card.cardNumber == 2) contexts.game.ReplaceDoLoo(id);
        }

        // Player 1 gets the club bonus only with seven or more clubs, otherwise player 2 gets it:
        // clubs 6 and 7 give 2, and so do 5 and 3.
        var khaj = clubs[1] >= 7 ? 1 : 2;
        contexts.game.ReplacePlayer1Clubs(clubs[1]);
        contexts.game.ReplacePlayer2Clubs(clubs[2]);
        contexts.game.ReplaceHaftKhaj(khaj, clubs[khaj]);
        contexts.game.ReplacePlayer1Aces(aces[1]);
        contexts.game.ReplacePlayer2Aces(aces[2]);
        contexts.game.ReplacePlayer1Jacks(jacks[1]);
        contexts.game.ReplacePlayer2Jacks(jacks[2]);

        var scores = new int[3];
        for (var id = 1; id < 3; id++)
        {
            // For example 2 aces, 1 jack, the club bonus and the ten of diamonds give 2 + 1 + 7 +
            // 3 = 13.
            scores[id] = aces[id] + jacks[id] + (khaj == id ? 7 : 0) + (contexts.game.dahLoo.playerID == id ? 3 : 0) + (contexts.game.doLoo.playerID == id ? 2 : 0);
        }
        scores[1] += contexts.game.hasPlayer1Soors ? contexts.game.player1Soors.value * 5 : 0;
        scores[2] += contexts.game.hasPlayer2Soors ? contexts.game.player2Soors.value * 5 : 0;
        contexts.game.ReplacePlayer1Score(scores[1]);
        contexts.game.ReplacePlayer2Score(scores[2]);
        // Ties go to player 2: 13 against 13 sets Winer to 2.
        contexts.game.ReplaceWiner(scores[1] > scores[2] ? 1 : 2);
    }
}
